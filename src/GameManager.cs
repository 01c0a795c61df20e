using UnityEngine;

/// <summary>
/// On the object tagged GameController. Counts the player's kind choices and ends the game.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public GameObject GameCanvas;
    public MainMenu Menu;
    public TimeManager timeManager;
    public int Niceness;

    void Awake()
    {
        instance = this;
    }

    public void AddNiceness()
    {
        Niceness++;
    }

    /// <summary>
    /// The clock reached the flight time: the player stops and the game over screen shows.
    /// </summary>
    public void EndGame()
    {
        PlayerBehavior.Enabled = false;
        Menu.EndGame(Strings.GameOverLose);
    }

    /// <summary>
    /// Waiting in line for as long as it takes runs the clock up to the flight time.
    /// </summary>
    public void TimeOut()
    {
        timeManager.AddMinutesToCurrentTime(timeManager.MaxMinutes - timeManager.TotalMinutes);
    }
}
