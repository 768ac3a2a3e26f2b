/*
 * When XBool reports O, Start blanks Canvas/TextX (6) to a single space, and a later click on this
 * object writes O there.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextO7 : MonoBehaviour
{
    Text text7O;
    void Start()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            text7O = GameObject.Find("Canvas/TextX (6)").GetComponent<Text>();
            text7O.text = " ";
        }
    }
    void Update() { }
    void OnMouseDown()
    {
        if (GameObject.Find("Quads").GetComponent<XBool>().CheckisOtrue())
        {
            // Filled cells keep their mark, because only a space is replaced.
            if (text7O.text == " ")
            {
                text7O.text = "O";
            }
        }
    }
}
