/*
 * Plays airport conversations through the Play helpers and checks their results: niceness, each
 * Interactable's next DialogueChoice, walls, where people end up and the text shown. TalkTo starts
 * a conversation, and Answer gives the option index for each prompt in turn. Each scenario reloads
 * the airport first, so niceness and choices start again; the test at 555 shows niceness back at
 * 0. Choice, At and Niceness read live state each time they are called.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ConversationTests
{
    static string Choice(string name) => Play.Find<Interactable>(name).DialogueChoice;
    static Vector3 At(string name) => Play.Find<Interactable>(name).transform.position;
    static int Niceness => GameManager.instance.Niceness;

    [Fact]
    public void BagCheckOpensTheWallAndOnlyTheTalkAboutAnxietyIsKind()
    {
        Play.Airport();
        Play.TalkTo("BagCheck");
        // One option index per prompt, in the order the prompts come.
        Play.Answer(2, 0, 1, 0);
        Assert.False(Play.Find<PostDialogueBehavior>("BagCheck").BagCheckWall.activeSelf);
        Assert.Equal((1, "BagCheck_GoodEnding"), (Niceness, Choice("BagCheck")));

        Play.Airport();
        Play.TalkTo("BagCheck");
        Play.Answer(0, 0);
        // Going straight for the bag leaves the BagCheckD03 line on screen, yet the wall still
        // opens.
        Assert.Equal(Strings.BagCheckD03, Play.Dialogue.DialogueText.text);
        Assert.Equal((0, "BagCheck_BadEnding"), (Niceness, Choice("BagCheck")));
        Assert.False(Play.Find<PostDialogueBehavior>("BagCheck").BagCheckWall.activeSelf);
    }

    [Fact]
    public void TsaGuardStepsAsideAndOnlyTheGunGivenAwayIsKind()
    {
        Play.Airport();
        Play.TalkTo("TSA");
        Play.Answer(1, 1, 1, 2);
        Assert.Equal(Strings.TSA_Post_D8, Play.Dialogue.DialogueText.text);
        // 200 frames give the guard time to finish stepping aside; the position is rounded to two
        // places, so it must end at (26.5, 1).
        Host.Step(200);
        Vector3 guard = Play.Find<ImprovedGenericCharacterBehavior>("Gilian").transform.position;
        Assert.Equal((26.5f, 1f), ((float)System.Math.Round(guard.x, 2), (float)System.Math.Round(guard.y, 2)));
        Assert.Equal((1, "TSA_GoodEnding"), (Niceness, Choice("TSA")));

        Play.Airport();
        Play.TalkTo("TSA");
        Play.Answer(0);
        Host.Step(200);
        Assert.Equal(26.5f, Play.Find<ImprovedGenericCharacterBehavior>("Gilian").transform.position.x, 2);
        Assert.Equal((0, "TSA_BadEnding"), (Niceness, Choice("TSA")));
    }

    [Fact]
    public void LineGuardLetsThePlayerThroughAndShowingTheGunIsKind()
    {
        // Each pair is an answer index and the niceness it should leave; both answers move the
        // guard to x 15, and talking again with "e" gives "Go right ahead".
        foreach ((int answer, int niceness) in new[] { (1, 0), (2, 1) })
        {
            Play.Airport();
            Play.TalkTo("LineGuard");
            Play.Answer(answer);
            Host.Step(30);
            Assert.Equal(15f, At("LineGuard").x, 2);
            Program.Run("e");
            Assert.Equal("Go right ahead", Play.Dialogue.DialogueText.text);
            Assert.Equal((niceness, "TSA_GoodEnding"), (Niceness, Choice("LineGuard")));
        }
    }

    [Fact]
    public void ShampooOfficerStepsAsideAndTheAntiDandruffAnswerIsKind()
    {
        // Each entry lists the answers, the expected niceness and the choice that follows; both
        // branches put the officer at x 24, looking right.
        foreach ((int[] answers, int niceness, string choice) in new[] { (new[] { 1, 0, 0 }, 1, "Shampoo_Good"), (new[] { 0 }, 0, "Shampoo_Bad") })
        {
            Play.Airport();
            Play.TalkTo("Shampoo");
            Play.Answer(answers);
            Host.Step(30);
            Assert.Equal(24f, At("Shampoo").x, 2);
            Assert.Equal((niceness, choice), (Niceness, Choice("Shampoo")));
            // Compared with Vector2's ==, which allows a difference of 1e-5.
            Assert.Equal(new Vector2(1, 0), Play.Find<Interactable>("Shampoo").LookDirection);
        }
    }

    [Fact]
    public void PastaCostsHalfAnHourThenTheCookPacesAndCallsThePlayerBack()
    {
        Play.Airport();
        Play.TalkTo("Pizza");
        Play.Answer(0, 1);
        PostDialogueBehavior cook = Play.Find<PostDialogueBehavior>("Pizza");
        Assert.True(cook.PizzaWalls.activeSelf);
        Assert.Equal("Pizza_Exit", Choice("Pizza"));
        // 400 frames are 6.25 seconds, and the clock reads 5:30 by then.
        Host.Step(400);
        Assert.Equal("5:30", GameManager.instance.timeManager.CurrentTimeTMP.text);
        Host.Step(700);
        Assert.True(Play.Dialogue.isDisplaying());
        // The arguments are reversed so that the text shown, which may still be typing out, only
        // has to be a prefix of Pizza_Stay.
        Assert.StartsWith(Play.Dialogue.DialogueText.text, Strings.Pizza_Stay);
        Assert.False(cook.PizzaWalls.activeSelf);
        Assert.Equal("Pizza_Get", Choice("Pizza"));
        Assert.Equal(32f, At("Pizza").x, 2);
        // An empty Answer moves on through the dialogue without picking an option.
        Play.Answer();

        Play.TalkTo("Pizza");
        Play.Answer();
        Assert.False(cook.PizzaExitWall.activeSelf);
        Assert.Equal((1, "Pizza_Good"), (Niceness, Choice("Pizza")));

        Play.Airport();
        Play.TalkTo("Pizza");
        Play.Answer(2);
        Assert.False(Play.Find<PostDialogueBehavior>("Pizza").PizzaExitWall.activeSelf);
        Assert.Equal((0, "Pizza_Bad"), (Niceness, Choice("Pizza")));
    }

    [Fact]
    public void GateAgentRefusesHelpFromAPlayerWhoWasNotKindEnough()
    {
        Play.Airport();
        Play.TalkTo("Gate");
        Play.Choose(1, 1, 1, 1);
        Program.Run("e");
        Assert.Equal(Strings.Gate_NotNice, Play.Dialogue.DialogueText.text);
        for (int i = 0; i < 5; i++)
            GameManager.instance.AddNiceness();
        Play.Answer(1);
        Assert.Equal(Strings.Gate_Winner.Last(), Play.Dialogue.DialogueText.text);
        Host.Step(5);
        Assert.Equal(6, Niceness);
        Assert.Equal(new[] { "FadeOut" }, Play.Find<Animator>("BlackOutPanel").Triggers);
        Assert.Equal("GoodEndingMusic", AudioManager.instance.MusicSource.clip.name);
        // Uses the overloaded !=, so the gate's Interactable has to be destroyed, not just
        // disabled.
        Assert.False(Play.Find<PostDialogueBehavior>("Gate").GetComponent<Interactable>() != null);
        // Three seconds later the good-ending people are shown.
        Host.Step(64 * 3);
        Assert.True(Play.Find<TriggerEndings>("Endings").GoodEndingPeople.activeSelf);
    }

    [Fact]
    public void GoingOffAtTheGateAgentGivesTheNeutralEnding()
    {
        Play.Airport();
        Program.Run("start");
        Play.TalkTo("Gate");
        Play.Answer(0, 0);
        Host.Step(5);
        Assert.False(AudioManager.instance.MusicSource.isPlaying);
        Assert.Equal(new[] { "FadeOut" }, Play.Find<Animator>("BlackOutPanel").Triggers);
        Host.Step(64 * 3);
        Assert.False(Play.Find<TriggerEndings>("Endings").GoodEndingPeople.activeSelf);
        Assert.True(Play.Find<TriggerEndings>("Endings").EndOfGameWall.activeSelf);
    }

    [Fact]
    public void StayingInTheLongLineRunsOutTheClock()
    {
        Play.Airport();
        Play.TalkTo("LongLine");
        Play.Answer(0);
        Assert.False(PlayerBehavior.Enabled);
        // Staying in the line sets the clock to 360 minutes, disables the player and fires EndGame
        // last on the menu's Animator.
        Assert.Equal(360, GameManager.instance.timeManager.TotalMinutes);
        Assert.Equal(Strings.GameOverLose, GameManager.instance.Menu.GameOverText.text);
        Assert.Equal("EndGame", GameManager.instance.Menu.GetComponent<Animator>().Triggers.Last());
    }

    [Fact]
    public void OtherReactionsDoWhatTheirCodeSays()
    {
        Play.Airport();
        Play.TalkTo("AirportCar");
        Play.Answer();
        // 1000 frames, about 15.6 seconds, for the car to reach x 3 within 0.05.
        Host.Step(1000);
        Assert.Equal(3f, At("AirportCar").x, 1);
        Assert.Equal("Airport_Car_2", Choice("AirportCar"));

        Play.TalkTo("BagMachine");
        Play.Answer();
        Assert.Equal("Bag_Machine_Off", Choice("BagMachine"));

        Play.TalkTo("GenericPerson");
        Play.Answer();
        Host.Step(40);
        Assert.Equal(46f, At("GenericPerson").x, 2);
        // The person is at x 46 after 40 frames and back at 44 after 168 more, with Behavior then
        // cleared to an empty string.
        Host.Step(128 + 40);
        Assert.Equal(44f, At("GenericPerson").x, 2);
        Assert.Equal("", Play.Find<PostDialogueBehavior>("GenericPerson").Behavior);
    }
}
