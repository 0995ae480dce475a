/*
 * Public actions that switch scenes by name or quit the application; starting the game also asks
 * the shared music manager to play the assigned section.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneManagement : MonoBehaviour
{
    /// <summary>
    /// Section handed to the music manager when the tutorial is loaded.
    /// </summary>
    public anStemMusicMag TutorialMag;
    public void LoadMainMenu()
    {
        // Load Main Menu
        SceneManager.LoadScene("MainMenu");
        Debug.Log("Loaded MainMenu Scene");
    }
    public void LoadGame()
    {
        new WaitForSeconds(5);

        // Load Tutorial
        SceneManager.LoadScene("Tutorial");
        Debug.Log("Loaded Tutorial Scene");
        MusicManager.Instance.PlaySection(TutorialMag);
    }

    public void QuitGame()
    {
        // Exit Program
        Application.Quit();

        Debug.Log("Game Quit");
    }
}
