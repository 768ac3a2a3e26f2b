/*
 * A click writes O into the Canvas/TextX (2) label when XBool's O flag is set; Start sets that
 * label to a single space, which marks it as empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO3 : MonoBehaviour
{
    Text text3O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text3O = GameObject.Find("Canvas/TextX (2)").GetComponent<Text>();
            text3O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // The O goes in only while the cell still holds the blank space.
            if (text3O.text == " ")
            {
                text3O.text = "O";
            }
        }
    }
}
