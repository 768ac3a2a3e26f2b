/*
 * When XBool reports X, Start blanks Canvas/TextX (6) to a single space, and a later click on this
 * object writes X there.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX7 : MonoBehaviour
{
    Text text7X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text7X = GameObject.Find("Canvas/TextX (6)").GetComponent<Text>();
            text7X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // Filled cells keep their mark, because only a space is replaced.
            if (text7X.text == " ")
            {
                text7X.text = "X";
            }
        }
    }
}
