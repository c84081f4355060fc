/*
 * Toggles a pause menu with Escape, freezing game time by setting the time scale to zero and
 * restoring it on resume.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class PauseMenu : MonoBehaviour
{
    /// <summary>
    /// Static, so the paused state is shared by every instance.
    /// </summary>
    public static bool gameIsPaused = false;
    public GameObject pauseMenuUI;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            if(gameIsPaused)
            {
                Resume();
            }
            else
            {
                Pause();
            }
        }   
    }
    public void Resume()
    {
        pauseMenuUI.SetActive(false);
        Time.timeScale = 1f;
        gameIsPaused = false;
    }
    void Pause()
    {
        pauseMenuUI.SetActive(true);
        // With a time scale of zero, movement scaled by Time.deltaTime stops.
        Time.timeScale = 0f;
        gameIsPaused = true;
    }
    public void Quit()
    {
        Application.Quit();
    }
}
