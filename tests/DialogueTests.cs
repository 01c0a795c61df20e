/*
 * Drives the airport scene's dialogue through input lines and checks what it shows: which side
 * opens a talk, how a line types out and advances, how answers are picked, how a closing press
 * ends a talk without reopening it, how a dialogue's minutes reach the clock, and how the walkway
 * stops and talks. Each test begins with Play.Airport, runs lines such as "d 1" or "e" through
 * Program.Run, and reads the result from DialogueManager's fields.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DialogueTests
{
    static string Text => Play.Dialogue.DialogueText.text;

    [Fact]
    public void IconAndEOpenTheDialogueOnlyFromTheFacingSide()
    {
        Play.Airport();
        // At x 4.95, one step right brings the player onto the BagCheck point while facing it. The
        // step left then turns the player away, so the icon hides and E opens nothing.
        PlayerInput.instance.transform.position = new Vector3(4.95f, 0, 0);
        Program.Run("d 1");
        Assert.True(Play.IconShows("BagCheck"));
        Assert.False(Play.IconShows("Sign"));
        Program.Run("a 1");
        Assert.False(Play.IconShows("BagCheck"));
        Program.Run("e");
        Assert.False(Play.Dialogue.isDisplaying());

        Play.TalkTo("BagCheck");
        Assert.Equal("Izzy", Play.Dialogue.NameText.text);
        // Right after the press, only the first one to three characters have typed out, so the
        // shown text is still a prefix of the full line.
        Assert.InRange(Text.Length, 1, 3);
        Assert.StartsWith(Text, Strings.BagCheckD01[0]);
        Assert.Equal("BagCheckNoise", Play.Dialogue.SpeakSource.clip.name);
        Assert.Equal("Speak", Play.Find<ImprovedGenericCharacterBehavior>("BagCheck").AnimationState);
        Assert.False(Play.IconShows("BagCheck"));
    }

    [Fact]
    public void LinesTypeOutAndEFinishesThenAdvances()
    {
        Play.Airport();
        Play.TalkTo("BagCheck");
        int typed = Text.Length;
        Host.Step(10);
        // After ten steps the shown text must still be an exact prefix of the first line, and
        // longer than before.
        Assert.Equal(Strings.BagCheckD01[0].Substring(0, Text.Length), Text);
        Assert.True(Text.Length > typed);
        // The first E completes the line in place. Only the second E moves on, and the next line
        // restarts typing with fewer than five characters.
        Program.Run("e");
        Assert.Equal(Strings.BagCheckD01[0], Text);
        Program.Run("e");
        Assert.StartsWith(Text, Strings.BagCheckD01[1]);
        Assert.True(Text.Length < 5);
    }

    [Fact]
    public void AnswersAreSelectedWithAAndDAndChosenWithE()
    {
        Play.Airport();
        Play.TalkTo("BagCheck");
        while (!Play.Dialogue.isShowingQuestion())
            Program.Run("e");
        Assert.Equal(Strings.BagCheckQ01, Text);
        DisplayAnswer[] slots = Play.Dialogue.AnswerSlots;
        SelectAnswer selection = Play.Dialogue.Selection;
        Assert.Equal(Strings.BagCheckA1_3, slots[2].AnswerText.text);
        Assert.Same(slots[0], selection.answer);
        // Each pair is a key and the slot the selector should land on. d moves right, a second d
        // at the last slot (index 2) stays there, and a moves back to slot 1. Each time, the
        // selector sits at the slot's position plus AnswerPositionOffset.
        foreach ((string key, int slot) in new[] { ("d", 1), ("d", 2), ("d", 2), ("a", 1) })
        {
            Program.Run(key);
            Assert.Same(slots[slot], selection.answer);
            Assert.Equal(slots[slot].transform.localPosition + selection.AnswerPositionOffset, selection.transform.localPosition);
        }
        // Choosing hides the question and the selector image. The next E shows the line that
        // follows this answer.
        Program.Run("e");
        Assert.False(Play.Dialogue.isShowingQuestion());
        Assert.False(selection.GetComponent<UnityEngine.UI.Image>().enabled);
        Program.Run("e");
        Assert.Equal(Strings.BagCheckD02_1, Text);
    }

    [Fact]
    public void TheEndGivesItsBehaviorToThePostDialogueBehaviorAndTheClosingPressDoesNotReopen()
    {
        Play.Airport();
        // The pref set to 1 here must read 0 at the end, so finishing this dialogue clears it.
        PlayerPrefs.SetInt("NeutralEnding", 1);
        Play.TalkTo("Sign");
        Play.Choose(1);
        Program.Run("e");
        Assert.Equal(Strings.SignGoodbye, Text);
        Program.Run("e");
        Assert.False(Play.Dialogue.isDisplaying());
        Assert.False(Play.Dialogue.DialogueBox.activeSelf);
        // Sixty steps after the closing press the dialogue is still shut, so that same E was not
        // taken as a new talk on the Sign. By then the Sign has moved up to a y between 1 and
        // 1.05.
        Host.Step(60);
        Assert.False(Play.Dialogue.isDisplaying());
        Assert.InRange(Play.Find<Interactable>("Sign").transform.position.y, 1f, 1.05f);
        Assert.Equal(0, PlayerPrefs.GetInt("NeutralEnding", 1));
    }

    [Fact]
    public void ADialoguesMinutesReachTheClock()
    {
        Play.Airport();
        Play.TalkTo("Announcer");
        Play.Answer();
        Host.Step(300);
        TimeManager clock = GameManager.instance.timeManager;
        // The clock started at 5:00 with a 6:00 flight. After the Announcer's dialogue the current
        // time stays at 300 minutes (5:00), while the flight time is 420 minutes, shown as 7:00,
        // one hour later.
        Assert.Equal((300, 420), (clock.TotalMinutes, clock.MaxMinutes));
        Assert.Equal("7:00", clock.FlightTimeTMP.text);
    }

    [Fact]
    public void WalkwayPushesThenBreaksWithItsDialogue()
    {
        Play.Airport();
        PlayerInput.instance.transform.position = new Vector3(26.6f, 0, 0);
        Program.Run("d 5");
        WalkWay walkway = Play.Find<WalkWay>("WalkWay");
        float x = Play.PlayerAt.x;
        // Once the player is on the walkway, ten steps carry the player 0.2 further right. After
        // forty more steps PushSpeed is zero and the broken message is typing, and the open
        // dialogue then holds the player still.
        Host.Step(10);
        Assert.Equal(x + 0.2f, Play.PlayerAt.x, 3);
        Host.Step(40);
        Assert.Equal(0f, walkway.PushSpeed);
        Assert.Equal(Strings.BrokenWalkway.Substring(0, Text.Length), Text);
        x = Play.PlayerAt.x;
        Host.Step(10);
        Assert.Equal(x, Play.PlayerAt.x);
    }
}
