/*
 * A click writes X into the Canvas/TextX (2) label when XBool's X flag is set; Start sets that
 * label to a single space, which marks it as empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX3 : MonoBehaviour
{
    Text text3X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text3X = GameObject.Find("Canvas/TextX (2)").GetComponent<Text>();
            text3X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // X goes in only while the cell still holds the blank space.
            if (text3X.text == " ")
            {
                text3X.text = "X";
            }
        }
    }
}
