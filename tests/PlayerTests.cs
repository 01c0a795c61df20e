/*
 * Checks player movement and its animation state through held keys: moving on one axis at a time,
 * running with shift, idling on release, standing still while disabled or during a dialogue, and
 * being pushed back by the GoBack wall.
 */
using UnityEngine;
using Xunit;

public class PlayerTests
{
    static ImprovedGenericCharacterBehavior Animation => PlayerInput.instance.GetComponent<ImprovedGenericCharacterBehavior>();

    [Fact]
    public void WalksOneAxisAtATimeRunsWithShiftAndIdlesOnRelease()
    {
        Play.Airport();
        // Holding d and w together for 64 steps moves the player only along y, 3 units, while x
        // stays 0.
        Program.Run("d w 64");
        Assert.Equal(0f, Play.PlayerAt.x, 3);
        Assert.Equal(3f, Play.PlayerAt.y, 1);
        Assert.Equal(Vector2.zero, PlayerInput.instance.GetComponent<Rigidbody2D>().velocity);
        Assert.Equal("IdleUp", Animation.AnimationState);

        // Running with shift for 64 steps covers 4.5 units, against the 3 units that walking
        // covered in the same number of steps.
        Program.Run("shift right 64");
        Assert.Equal(4.5f, Play.PlayerAt.x, 1);
        Assert.Equal("IdleRight", Animation.AnimationState);
        Program.Run("a 10");
        Assert.Equal(new Vector2(-1, 0), PlayerInput.instance.LastDirTraveled);
        Assert.Equal("IdleLeft", Animation.AnimationState);
    }

    [Fact]
    public void StandsStillWhileDisabledOrWhileADialogueShows()
    {
        Play.Airport();
        PlayerBehavior.Enabled = false;
        Program.Run("d 30");
        Assert.Equal(Vector3.zero, Play.PlayerAt);
        PlayerBehavior.Enabled = true;
        // A shown dialogue alone stops movement even with the player enabled, and the idle state
        // stays facing down.
        Play.Dialogue.ShowDialogue(new Dialogue("Hello"));
        Program.Run("d 30");
        Assert.Equal(Vector3.zero, Play.PlayerAt);
        Assert.Equal("IdleDown", Animation.AnimationState);
    }

    [Fact]
    public void GoBackWallShowsItsDialogueThenPushesThePlayerAway()
    {
        Play.Airport();
        PlayerInput.instance.transform.position = new Vector3(6.5f, 0, 0);
        // Walking right from x 6.5 reaches the wall's dialogue. Once it closes, sixty steps push
        // the player left to an x between 5.4 and 5.5 and leave it idle facing left.
        Program.Run("d 20");
        Assert.True(Play.Dialogue.isDisplaying());
        Play.Answer();
        Assert.Equal(Strings.GoBack_BagCheck, Play.Dialogue.DialogueText.text);
        Host.Step(60);
        Assert.InRange(Play.PlayerAt.x, 5.4f, 5.5f);
        Assert.Equal(Vector2.zero, PlayerInput.instance.GetComponent<Rigidbody2D>().velocity);
        Assert.Equal("IdleLeft", Animation.AnimationState);
    }
}
