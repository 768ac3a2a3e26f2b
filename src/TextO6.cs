/*
 * Click handler for the Canvas/TextX (5) cell: with O chosen, Start blanks the label to a space
 * and a click fills it with O.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO6 : MonoBehaviour
{
    Text text6O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text6O = GameObject.Find("Canvas/TextX (5)").GetComponent<Text>();
            text6O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // The cell fills only while it still holds a space, so a mark already placed stays.
            if (text6O.text == " ")
            {
                text6O.text = "O";
            }
        }
    }
}
