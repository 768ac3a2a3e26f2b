/*
 * On a click, writes X into the Canvas/TextX label when XBool reports X as the chosen mark; Start
 * first blanks that label to a single space.
 */
using UnityEngine;
using UnityEngine.UI;

public class scrip : MonoBehaviour
{
    Text text;
    void Start ()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text = GameObject.Find("Canvas/TextX").GetComponent<Text>();
            text.text = " ";
        }
    }
	void Update () { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // The blank check keeps an existing mark in place.
            if (text.text == " ")
            {
                text.text = "X";
            }
        }
    }
}
