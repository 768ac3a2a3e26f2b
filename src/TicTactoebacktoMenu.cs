/*
 * Loads the scene two build indexes before the active one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TicTactoebacktoMenu : MonoBehaviour
{
    public void BacktoMainMenu()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 2);
    }
}
