using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Menu buttons: start moves to the next scene in build order.
/// </summary>
public class MainMenu : MonoBehaviour
{
    public void PlayGame()
    {
        // Relies on the mark-choice scene directly following this one in the build list.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
    public void QuitGame()
    {
        Debug.Log("Quit!");
        Application.Quit();
    }
}
