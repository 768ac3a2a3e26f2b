/*
 * With X selected in XBool, this cell clears Canvas/TextX (7) to a space in Start and puts X there
 * on a click.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextX8 : MonoBehaviour
{
    Text text8X;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            text8X = GameObject.Find("Canvas/TextX (7)").GetComponent<Text>();
            text8X.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisXtrue())
        {
            // A click on a cell that is not blank changes nothing.
            if (text8X.text == " ")
            {
                text8X.text = "X";
            }
        }
    }
}
