/*
 * When the X flag in XBool is set, a click writes X into Canvas/TextX (4), and Start clears that
 * label to a single space.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX5 : MonoBehaviour
{
    Text text5X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text5X = GameObject.Find("Canvas/TextX (4)").GetComponent<Text>();
            text5X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // A single space is the only value treated as empty.
            if (text5X.text == " ")
            {
                text5X.text = "X";
            }
        }
    }
}
