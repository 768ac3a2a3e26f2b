/*
 * On a click, writes O into the Canvas/TextX (1) label, but only while XBool reports O as the
 * chosen mark; Start first blanks that label to a single space.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO2 : MonoBehaviour
{
    Text text2O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text2O = GameObject.Find("Canvas/TextX (1)").GetComponent<Text>();
            text2O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // The blank check keeps an existing X or O from being overwritten.
            if (text2O.text == " ")
            {
                text2O.text = "O";
            }
        }
    }
}
