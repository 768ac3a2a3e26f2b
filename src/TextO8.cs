/*
 * With O selected in XBool, this cell clears Canvas/TextX (7) to a space in Start and puts O there
 * on a click.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO8 : MonoBehaviour
{
    Text text8O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text8O = GameObject.Find("Canvas/TextX (7)").GetComponent<Text>();
            text8O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // A click on a cell that is not blank changes nothing.
            if (text8O.text == " ")
            {
                text8O.text = "O";
            }
        }
    }
}
