/*
 * Moves one scene forward or back in the build list, counted from the active scene's index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class XandOmenu : MonoBehaviour
{
    public void LoadGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
    public void BackGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);
    }
}
