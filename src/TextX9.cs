/*
 * Handles the Canvas/TextX (8) cell for the X player: Start blanks the label, and a click writes X
 * if XBool's X flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX9 : MonoBehaviour
{
    Text text9X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text9X = GameObject.Find("Canvas/TextX (8)").GetComponent<Text>();
            text9X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // Only a blank cell takes the mark.
            if (text9X.text == " ")
            {
                text9X.text = "X";
            }
        }
    }
}
