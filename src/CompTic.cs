/*
 * Plays the computer's reply to the first X on a board of nine UI labels. Start looks up the nine
 * Text components once. Update then checks them every frame, and when the board holds exactly one
 * X with the other eight cells blank, it writes one O. Any other board is left alone, and once the
 * O is written the pattern no longer matches, so each reply happens only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class CompTic : MonoBehaviour
{
    /// <summary>
    /// Cached labels for the nine cells, taken in Start from TextX through TextX (8); a single
    /// space in a label means the cell is empty.
    /// </summary>
    Text text;
    Text text1; Text text2; Text text3; Text text4; Text text5; Text text6; Text text7; Text text8;
    void Start()
    {
        text = GameObject.Find("Quads/Canvas/TextX").GetComponent<Text>();
        text1 = GameObject.Find("Quads/Canvas/TextX (1)").GetComponent<Text>();
        text2 = GameObject.Find("Quads/Canvas/TextX (2)").GetComponent<Text>();
        text3 = GameObject.Find("Quads/Canvas/TextX (3)").GetComponent<Text>();
        text4 = GameObject.Find("Quads/Canvas/TextX (4)").GetComponent<Text>();
        text5 = GameObject.Find("Quads/Canvas/TextX (5)").GetComponent<Text>();
        text6 = GameObject.Find("Quads/Canvas/TextX (6)").GetComponent<Text>();
        text7 = GameObject.Find("Quads/Canvas/TextX (7)").GetComponent<Text>();
        text8 = GameObject.Find("Quads/Canvas/TextX (8)").GetComponent<Text>();
    }
    /// <summary>
    /// Returns an integer from a up to but not including b, as Unity's integer Random.Range does,
    /// so srand(1, 5) yields 1, 2, 3 or 4.
    /// </summary>
    int srand(int a, int b)
    {
        return Random.Range(a, b);
    }
    void Update()
    {
        // Each of these eight checks matches one X in a cell other than text4 with every other
        // cell blank, and answers with O in text4; the patterns exclude each other, so at most one
        // fires per frame.
        if (text.text == " " && text1.text == "X" && text2.text == " " && text3.text == " " && text4.text == " " && text5.text == " "
            && text6.text == " " && text7.text == " " && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == " " && text3.text == " " && text4.text == " " && text5.text == " "
            && text6.text == " " && text7.text == "X" && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == " " && text3.text == "X" && text4.text == " " && text5.text == " "
            && text6.text == " " && text7.text == " " && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == " " && text3.text == " " && text4.text == " " && text5.text == "X"
            && text6.text == " " && text7.text == " " && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == " " && text3.text == " " && text4.text == " " && text5.text == " "
            && text6.text == " " && text7.text == " " && text8.text == "X")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == "X" && text3.text == " " && text4.text == " " && text5.text == " "
            && text6.text == " " && text7.text == " " && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == " " && text3.text == " " && text4.text == " " && text5.text == " "
           && text6.text == "X" && text7.text == " " && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == "X" && text1.text == " " && text2.text == " " && text3.text == " " && text4.text == " " && text5.text == " "
            && text6.text == " " && text7.text == " " && text8.text == " ")
        {
            text4.text = "O";
        }
        if (text.text == " " && text1.text == " " && text2.text == " " && text3.text == " " && text4.text == "X" && text5.text == " "
           && text6.text == " " && text7.text == " " && text8.text == " ")
        {
            // Here X sits only in text4; n is always 1 to 4, so exactly one of the four branches
            // runs, e.g. n = 3 writes O into text6.
            int n = srand(1, 5);
            if (n == 1) { text.text = "O"; }
            else if (n == 2) { text2.text = "O"; }
            else if (n == 3) { text6.text = "O"; }
            else if (n == 4) { text8.text = "O"; }
        }
    }
}
