using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    //Handles the menu logic. It is attached to the GameMenu gameobject
    Animator anim;
    public TextMeshProUGUI GameOverText;
    // Start is called before the first frame update
    void Start()
    {
        anim = this.GetComponent<Animator>();
    }

    public void StartGame()
    {
        // Trigger names must match the Animator parameters exactly.
        anim.SetTrigger("StartGame");
        AudioManager.instance.createTemporaryAudio.MakeAirplaneGoodSound(); //This plays the airplane intro. It also plays because we unpause the airspace
        AudioManager.instance.SwitchMusic("MainMusic", true); //Plays the main soundtrack
    }

    public void QuitGame()
    {
        Application.Quit();
        Debug.Log("GameQuitted");
    }

    public void EndGame()
    {
        anim.SetTrigger("EndGame");
    }
    public void EndGame(string s)
    {
        // The text is set before the trigger so the game over screen never shows old text.
        GameOverText.text = s; //Sets the text of the game over screen
        anim.SetTrigger("EndGame");
    }

    public void RestartGame()
    {
        anim.SetTrigger("RestartGame");
        ResetGame();
    }
    public void RestartGameFromMenu()
    {
        anim.SetTrigger("RestartGameFromMenu");
        ResetGame();
    }

    public void ContinueIntoGame()
    {
        anim.SetTrigger("Continue");
        PlayerBehavior.Enabled = true; //This deactivates the menu collider. Avoiding a bug that could have the player move but the menu scroll instead
    }

    public void ResetGame()
    {
        StartCoroutine(Resetgame());
    }

    /// <summary>
    /// The one-second wait gives the restart animation time to play before the scene reloads.
    /// Reloading does not reset static members such as PlayerBehavior.Enabled.
    /// </summary>
    IEnumerator Resetgame() //Waits and then restarts the game
    {
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

}
