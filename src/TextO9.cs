/*
 * Handles the Canvas/TextX (8) cell for the O player: Start blanks the label, and a click writes O
 * if XBool's O flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO9 : MonoBehaviour
{
    Text text9O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text9O = GameObject.Find("Canvas/TextX (8)").GetComponent<Text>();
            text9O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // Only a blank cell takes the mark.
            if (text9O.text == " ")
            {
                text9O.text = "O";
            }
        }
    }
}
