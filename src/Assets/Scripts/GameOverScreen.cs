/*
 * Shows the game-over panel with the final score; its buttons reload the game or title scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class GameOverScreen : MonoBehaviour
{
    public Text pointsText;
    public void Setup(int score)
    {
        gameObject.SetActive(true);
        pointsText.text = score.ToString() + " POINTS";
    }

    public void Restart()
    {
        SceneManager.LoadScene("Main Game");
        // Restores normal time, which ScoreManager sets to zero at game over.
        Time.timeScale = 1f;
        Debug.Log("G O");
    }
    public void Exit()
    {
        SceneManager.LoadScene("Title");
        Time.timeScale = 1f;
    }
}
