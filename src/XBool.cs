/*
 * Holds the chosen mark in two static flags shared by every instance and kept across scene loads.
 * Each setter turns one flag on and the other off; until one is called both are false, so no cell
 * script reacts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class XBool : MonoBehaviour
{
    public static bool isX;
    public static bool isO;

    public void SetisX()
    {
        XBool.isX = true;
        XBool.isO = false;
    }

    public bool CheckisXtrue()
    {
        if (isX)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public void SetisO()
    {
        XBool.isO = true;
        XBool.isX = false;
    }
    public bool CheckisOtrue()
    {
        if (isO)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
