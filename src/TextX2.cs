/*
 * On a click, writes X into Canvas/TextX (1), but only while XBool reports X as the chosen mark;
 * Start first blanks that label to a single space.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX2 : MonoBehaviour
{
    Text text2x;
    void Start ()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text2x = GameObject.Find("Canvas/TextX (1)").GetComponent<Text>();
            text2x.text = " ";
        }

    }
	void Update () {}
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // The blank check keeps an existing mark from being overwritten.
            if (text2x.text == " ")
            {
                text2x.text = "X";
            }
        }
    }
}
