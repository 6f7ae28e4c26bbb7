/*
 * Holds the score and the game over and pause screens, which other scripts drive through these
 * methods. addScore counts only while neither screen is active. Restarting reloads the active
 * scene by its name.
 */
using UnityEngine.UI;
using UnityEngine;

// needed for scene management
using UnityEngine.SceneManagement;


public class UIManagerScript : MonoBehaviour
{
    public int playerScore;
    public Text scoreText;
    public GameObject gameOverScreen;
    public GameObject pauseScreen;

    [ContextMenu("Increase Score")]

    public void addScore()

    {
        // check to see whether the game over screen is active
        if (gameOverScreen.activeInHierarchy || pauseScreen.activeInHierarchy)
        {
            Debug.Log("game over or pause screen active");
        }
        else
        {
            playerScore = playerScore + 1;
            scoreText.text = playerScore.ToString();
        }
    }


    public void restartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void gameOver()
    {
        // A game over that comes while paused is ignored, so the pause screen stays the only
        // screen shown.
        if (!pauseScreen.activeInHierarchy)
        {
            gameOverScreen.SetActive(true);
        }

    }

    public void ExitGame()
    {
        Application.Quit();
    }

    public void pauseGame()
    {
        pauseScreen.SetActive(true);
    }

    

}
