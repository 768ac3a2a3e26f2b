/*
 * When the O flag in XBool is set, a click writes O into Canvas/TextX (4), and Start clears that
 * label to a single space.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO5 : MonoBehaviour
{
    Text text5O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text5O = GameObject.Find("Canvas/TextX (4)").GetComponent<Text>();
            text5O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // A single space is the only value treated as empty.
            if (text5O.text == " ")
            {
                text5O.text = "O";
            }
        }
    }
}
