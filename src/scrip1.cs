/*
 * On a click, writes O into the Canvas/TextX label when XBool reports O as the chosen mark; Start
 * first blanks that label to a single space.
 */
using UnityEngine;
using UnityEngine.UI;

public class scrip1 : MonoBehaviour
{
    Text text;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text = GameObject.Find("Canvas/TextX").GetComponent<Text>();
            text.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // The blank check keeps an existing mark in place.
            if (text.text == " ")
            {
                text.text = "O";
            }
        }
    }
}
