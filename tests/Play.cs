using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's airport scene as a player would, through the example's own input lines.
/// </summary>
static class Play
{
    public static DialogueManager Dialogue => DialogueManager.instance;
    public static Vector3 PlayerAt => PlayerInput.instance.transform.position;

    /// <summary>The airport scene, past the menu.</summary>
    public static void Airport()
    {
        Program.Start();
        Program.Run("continue");
    }

    public static T Find<T>(string name) where T : Component =>
        Object.FindObjectsOfType<T>().First(c => c.gameObject.name == name);

    public static bool IconShows(string name) =>
        Find<Interactable>(name).GetComponentsInChildren<TMPro.TextMeshPro>().Any(t => t.gameObject.activeSelf);

    /// <summary>Stands just before the named person's interaction point, steps onto it and presses E.</summary>
    public static void TalkTo(string name)
    {
        PlayerInput.instance.transform.position = Find<Interactable>(name).transform.position - new Vector3(1.05f, 0, 0);
        Program.Run("d 1");
        Program.Run("e");
    }

    /// <summary>Reads on to each question and chooses the answer at that index.</summary>
    public static void Choose(params int[] choices)
    {
        foreach (int choice in choices)
        {
            for (int i = 0; !Dialogue.isShowingQuestion(); i++)
            {
                Assert.True(i < 40, "no question came");
                Program.Run("e");
            }
            for (int i = 0; i < choice; i++)
                Program.Run("d");
            Program.Run("e");
        }
    }

    /// <summary>Chooses the answers, then reads on until no dialogue shows.</summary>
    public static void Answer(params int[] choices)
    {
        Choose(choices);
        for (int i = 0; Dialogue.isDisplaying(); i++)
        {
            Assert.True(i < 40, "the dialogue did not close");
            Program.Run("e");
        }
    }
}
