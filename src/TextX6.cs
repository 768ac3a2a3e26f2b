/*
 * Click handler for the Canvas/TextX (5) cell: with X chosen, Start blanks the label to a space
 * and a click fills it with X.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX6 : MonoBehaviour
{
    Text text6X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text6X = GameObject.Find("Canvas/TextX (5)").GetComponent<Text>();
            text6X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // The cell fills only while it still holds a space.
            if (text6X.text == " ")
            {
                text6X.text = "X";
            }
        }
    }
}
