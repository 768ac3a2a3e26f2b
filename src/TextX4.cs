/*
 * Writes X into Canvas/TextX (3) when this object is clicked and X is the chosen mark; Start
 * resets the label to a blank space beforehand.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX4 : MonoBehaviour
{
    Text text4X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text4X = GameObject.Find("Canvas/TextX (3)").GetComponent<Text>();
            text4X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // A cell that already holds a mark ignores the click.
            if (text4X.text == " ")
            {
                text4X.text = "X";
            }
        }
    }
}
