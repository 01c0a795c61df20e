/*
 * Checks the menu, the clock, the endings and the UI labels by running menu commands and input
 * lines and then stepping the host a set number of times. The menu Animator's Triggers list
 * records each trigger fired, and tests read it to see which buttons ran. Sounds counts live
 * clones of a sound prefab by name, so the count rises as sounds start and falls once their
 * objects are gone.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class GameTests
{
    static Animator Menu => GameManager.instance.Menu.GetComponent<Animator>();
    static TimeManager Clock => GameManager.instance.timeManager;
    static int Sounds(string name) => Object.FindObjectsOfType<AudioSource>().Count(s => s.gameObject.name == name + "(Clone)");

    [Fact]
    public void MenuButtonsStartContinueEndRestartAndQuit()
    {
        // The player is disabled before start, and pressing continue must switch it back on. In
        // between, ten steps of d leave the player at the origin.
        PlayerBehavior.Enabled = false;
        Program.Start();
        Program.Run("start");
        Assert.True(Play.Find<AudioSource>("AirplaneGoodSound(Clone)").isPlaying);
        AudioSource music = AudioManager.instance.MusicSource;
        Assert.Equal(("MainMusic", true, true), (music.clip.name, music.loop, music.isPlaying));
        // After 256 steps the start sound's clone is gone, so Sounds reports zero.
        Host.Step(64 * 4);
        Assert.Equal(0, Sounds("AirplaneGoodSound"));
        Program.Run("d 10");
        Assert.Equal(Vector3.zero, Play.PlayerAt);
        Program.Run("continue");
        Assert.True(PlayerBehavior.Enabled);

        GameManager.instance.Menu.EndGame("The end");
        Assert.Equal("The end", GameManager.instance.Menu.GameOverText.text);
        GameManager game = GameManager.instance;
        // Restarting from the menu keeps the old GameManager for 62 steps and replaces it by step
        // 65. The new menu's Animator starts with no triggers, and the player is enabled.
        Program.Run("restart-from-menu");
        Assert.Equal(new[] { "StartGame", "Continue", "EndGame", "RestartGameFromMenu" }, Menu.Triggers);
        Host.Step(62);
        Assert.Same(game, GameManager.instance);
        Host.Step(3);
        Assert.NotSame(game, GameManager.instance);
        Assert.Empty(Menu.Triggers);
        Assert.True(PlayerBehavior.Enabled);

        Program.Run("restart");
        Assert.Equal("RestartGame", Menu.Triggers.Single());
        Program.Run("quit");
        Assert.True(Host.QuitRequested);
        Host.QuitRequested = false;
    }

    [Fact]
    public void ClockCountsAddedMinutesUpWithSoundsAndColour()
    {
        Play.Airport();
        Assert.Equal(("5:00", "6:00"), (Clock.CurrentTimeTMP.text, Clock.FlightTimeTMP.text));
        // Three added minutes count up one at a time. After 17 steps the clock shows 5:01 with one
        // LoseTime sound, and after 77 it shows 5:03 with three, pitched 1, 0.9 and 0.8. By step
        // 117 the red has turned back to white, and the animator got one trigger per minute.
        Clock.AddMinutesToCurrentTime(3);
        Assert.Equal(Color.red, Clock.CurrentTimeTMP.color);
        Host.Step(17);
        Assert.Equal(("5:01", 1), (Clock.CurrentTimeTMP.text, Sounds("LoseTime")));
        Host.Step(60);
        Assert.Equal(("5:03", 3), (Clock.CurrentTimeTMP.text, Sounds("LoseTime")));
        Assert.Equal(new[] { 1f, 0.9f, 0.8f }, Object.FindObjectsOfType<AudioSource>().Where(s => s.gameObject.name == "LoseTime(Clone)")
            .Select(s => (float)System.Math.Round(s.pitch, 2)));
        Host.Step(40);
        Assert.Equal(Color.white, Clock.CurrentTimeTMP.color);
        Assert.Equal(3, Clock.CurrentTimeTMP.GetComponent<Animator>().Triggers.Count);

        // Flight time counts up the same way: green while counting, one GainTime sound per minute,
        // reaching 6:02.
        Clock.AddMinutesToFlightTime(2);
        Assert.Equal(Color.green, Clock.FlightTimeTMP.color);
        Host.Step(100);
        Assert.Equal(("6:02", 2), (Clock.FlightTimeTMP.text, Sounds("GainTime")));

        // Minutes added while a count is still running are not lost. From 5:03, adding 2 and then
        // 1 gives 5:06, and from there adding 1 and then 3 gives 5:10, white again once done.
        foreach ((int first, int second, string shown) in new[] { (2, 1, "5:06"), (1, 3, "5:10") })
        {
            Clock.AddMinutesToCurrentTime(first);
            Host.Step(20);
            Clock.AddMinutesToCurrentTime(second);
            Host.Step(200);
            Assert.Equal((shown, Color.white), (Clock.CurrentTimeTMP.text, Clock.CurrentTimeTMP.color));
        }
    }

    [Fact]
    public void ClockStopsCountingWhileAQuestionShowsAndEndsTheGameAtTheFlightTime()
    {
        Play.Airport();
        Play.TalkTo("BagCheck");
        while (!Play.Dialogue.isShowingQuestion())
            Program.Run("e");
        // With a question showing, thirty minutes jump straight to 5:30 with a single LoseTime
        // sound, instead of counting up one by one.
        Clock.AddMinutesToCurrentTime(30);
        Host.Step(40);
        Assert.Equal("5:30", Clock.CurrentTimeTMP.text);
        Assert.Equal(1, Sounds("LoseTime"));
        Assert.True(PlayerBehavior.Enabled);

        // Another thirty minutes bring the current time to 6:00, the flight time. That at once
        // disables the player, shows the losing text and fires EndGame.
        Clock.AddMinutesToCurrentTime(30);
        Assert.False(PlayerBehavior.Enabled);
        Assert.Equal(Strings.GameOverLose, GameManager.instance.Menu.GameOverText.text);
        Assert.Equal("EndGame", Menu.Triggers.Last());
    }

    [Fact]
    public void EndingsSwapTheSceneBehindTheBlackPanel()
    {
        // Each ending runs on a fresh scene. After 130 steps the black panel has faded out and in
        // and the scene has changed behind it, with GoodEndingPeople shown only for the true
        // ending. The player regains control after 130 more steps, and music plays only for the
        // true ending.
        foreach (bool trueEnding in new[] { false, true })
        {
            Play.Airport();
            TriggerEndings endings = Play.Find<TriggerEndings>("Endings");
            if (trueEnding)
                endings.TriggerTrueEnding();
            else
                endings.TriggerNeutralEnding();
            Assert.False(PlayerBehavior.Enabled);
            Host.Step(130);
            Assert.Equal(new[] { "FadeOut", "FadeIn" }, endings.BlackOutPanel.Triggers);
            Assert.Equal(new Color(1, 182f / 255, 73f / 255), endings.sun.color);
            Assert.False(endings.PeopleWaiting.activeSelf);
            Assert.True(endings.EndOfGameWall.activeSelf);
            Assert.Equal(trueEnding, endings.GoodEndingPeople.activeSelf);
            Assert.False(PlayerBehavior.Enabled);
            Host.Step(130);
            Assert.True(PlayerBehavior.Enabled);
            Assert.Equal(trueEnding, AudioManager.instance.MusicSource.isPlaying);
        }
    }

    [Fact]
    public void UiLabelsFollowTheirObjectAndThePlayer()
    {
        Play.Airport();
        // After thirty steps right and six hundred more, each label must sit under the game canvas
        // at the screen point of the object it follows.
        Program.Run("d 30");
        Host.Step(600);
        foreach ((string label, Transform followed) in new[] { ("PlayerLabel", PlayerInput.instance.transform), ("GateLabel", Play.Find<Interactable>("Gate").transform) })
        {
            Transform ui = Play.Find<SnapUIToGameObject>(label).transform;
            Assert.Same(GameManager.instance.GameCanvas.transform, ui.parent);
            Assert.Equal(Camera.main.WorldToScreenPoint(followed.position), ui.position);
        }
    }
}
