/*
 * Writes O into the Canvas/TextX (3) label when this object is clicked and O is the chosen mark;
 * Start resets the label to the blank space beforehand.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO4 : MonoBehaviour
{
    Text text4O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text4O = GameObject.Find("Canvas/TextX (3)").GetComponent<Text>();
            text4O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // A cell that already holds a mark ignores the click.
            if (text4O.text == " ")
            {
                text4O.text = "O";
            }
        }
    }
}
