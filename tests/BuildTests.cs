/*
 * Drives game scripts frame by frame through Host and checks what they leave behind: sprite
 * animation order, walking, camera following, the hallway shift, the tutorial, pitch randomisation
 * and label spawning. Most tests start from Host.Clear or Play.Airport, then advance time with
 * Host.Step or Program.Run before asserting. Frames names sprites by index so that Watch can
 * report which frames were shown, and Animated writes them into a character's private fields by
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using Xunit;

public class BuildTests
{
    /// <summary>
    /// Sprites named "0", "1" and so on, so Watch output reads as frame indices.
    /// </summary>
    static Sprite[] Frames(int count) => Enumerable.Range(0, count).Select(i => new Sprite { name = "" + i }).ToArray();

    /// <summary>The sprite names shown over the frames, one each time the sprite changes.</summary>
    static string Watch(SpriteRenderer sr, int frames)
    {
        // Consecutive repeats are merged and null sprites skipped without resetting, so "0,1,0,1"
        // means four changes, not four frames.
        List<string> seen = new List<string>();
        for (int i = 0; i < frames; i++)
        {
            Host.Step();
            if (sr.sprite != null && (seen.Count == 0 || seen.Last() != sr.sprite.name))
                seen.Add(sr.sprite.name);
        }
        return string.Join(",", seen);
    }

    static SpriteRenderer Animated<T>(T character, int sprites) where T : Component
    {
        SpriteRenderer sr = character.gameObject.AddComponent<SpriteRenderer>();
        // Fills the private fields named "sprites" and "SR" by reflection, so renaming them in the
        // behaviour breaks these tests.
        Host.SetField(character, "sprites", Frames(sprites));
        Host.SetField(character, "SR", sr);
        return sr;
    }

    [Fact]
    public void GenericCharacterCyclesItsSpritesByState()
    {
        Host.Clear();
        GenericCharacterBehavior person = new GameObject("Person").AddComponent<GenericCharacterBehavior>();
        SpriteRenderer sr = Animated(person, 8);
        // 128 frames are two seconds at 1/64 second per frame.
        Assert.StartsWith("0,1,0,1", Watch(sr, 128));
        person.Speak();
        Assert.Contains("4,5,6,7,4", Watch(sr, 128));
        person.IdleUp();
        Assert.Contains("7,2,3,2,3", Watch(sr, 200));
    }

    [Fact]
    public void ImprovedCharacterShowsANewStateAtOnceAndStopsOnAnUnknownOne()
    {
        Host.Clear();
        ImprovedGenericCharacterBehavior person = new GameObject("Person").AddComponent<ImprovedGenericCharacterBehavior>();
        SpriteRenderer sr = Animated(person, 20);
        Host.Step(10);
        person.WalkRight();
        // The first sprite after WalkRight is already 13, not a leftover of the earlier state, and
        // the walk then cycles 12 to 15.
        Assert.StartsWith("13,14,15,12,13", Watch(sr, 40));
        person.IdleUp();
        Assert.StartsWith("8,10", Watch(sr, 64));

        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        // Console is redirected because the stub's Debug.Log writes there, and it is put back
        // before the assertions run.
        Console.SetOut(log);
        person.AnimationState = "Dance";
        person.RestartCoroutine();
        string shown = Watch(sr, 30);
        Console.SetOut(console);
        Assert.Single(log.ToString().Split('\n'), l => l.Contains("AnimationState: Dance not found in Person"));
        // No comma means at most one sprite was seen in 30 frames, so the animation stopped on the
        // unknown state.
        Assert.DoesNotContain(",", shown);
    }

    [Fact]
    public void MoveObjectWalksOneAxisWithFootstepsAndRefusesADiagonal()
    {
        Play.Airport();
        ImprovedGenericCharacterBehavior guard = Play.Find<ImprovedGenericCharacterBehavior>("Gilian");
        guard.Move(2, 0);
        Transform footsteps = guard.GetComponentsInChildren<AudioSource>().Single().transform;
        // Taken before the walk and compared afterwards, to show the footsteps child moves with
        // the guard.
        Vector3 offset = footsteps.position - guard.transform.position;
        Assert.Equal("WalkRight", guard.AnimationState);
        Host.Step(19);
        Assert.Equal(24f, guard.transform.position.x, 2);
        Assert.Equal(offset, footsteps.position - guard.transform.position);
        Assert.True(footsteps.GetComponent<AudioSource>().isPlaying);
        Host.Step(21);
        Assert.Equal(25f, guard.transform.position.x, 3);
        Assert.Equal("IdleRight", guard.AnimationState);
        // The overloaded == treats a destroyed object as null, so this checks the footsteps object
        // was destroyed once the walk ended.
        Assert.True(footsteps == null);

        // A diagonal move leaves x at 25 and y at 0 and creates no footsteps child.
        guard.Move(1, 1);
        Host.Step(30);
        Assert.Equal(25f, guard.transform.position.x, 3);
        Assert.Equal(0f, guard.transform.position.y, 3);
        Assert.Empty(guard.GetComponentsInChildren<AudioSource>());
    }

    [Fact]
    public void StartingWalksReturnToTheirStart()
    {
        Play.Airport();
        foreach (string walker in new[] { "Traveller", "Runner", "Pacer" })
        {
            Transform t = Play.Find<StartingBehavior>(walker).transform;
            Vector3 start = t.position;
            bool left = false, back = false;
            // Up to 700 frames, about eleven seconds; a walker must first get more than one unit
            // away, then its position must equal the start within the Vector3 == tolerance of
            // 1e-5.
            for (int i = 0; i < 700 && !back; i++)
            {
                Host.Step();
                left |= (t.position - start).magnitude > 1;
                back = left && t.position == start;
            }
            Assert.True(back, walker);
        }
    }

    [Fact]
    public void WelcomeSignPicksItsDialogueFromPlayerPrefs()
    {
        // Set before Play.Airport, since the sign's choice is checked right after the airport is
        // built.
        PlayerPrefs.SetInt("NeutralEnding", 1);
        Play.Airport();
        Assert.Equal("NeutralEnding", Play.Find<Interactable>("Sign").DialogueChoice);
        PlayerPrefs.SetInt("NeutralEnding", 0);
        Play.Airport();
        Assert.Equal("Sign", Play.Find<Interactable>("Sign").DialogueChoice);
    }

    [Fact]
    public void CameraFollowsThePlayerWithinItsClamps()
    {
        Play.Airport();
        Transform camera = Camera.main.transform;
        PlayerInput.instance.transform.position = new Vector3(10, 0, 0);
        Host.Step();
        // One frame after the jump the camera is at 7; InRange's lower bound of 7.1 shows it keeps
        // moving, and after 600 more frames it sits near 10.
        Assert.Equal(7f, camera.position.x, 3);
        Host.Step(10);
        Assert.InRange(camera.position.x, 7.1f, 10f);
        Host.Step(600);
        Assert.Equal(10f, camera.position.x, 1);
    }

    [Fact]
    public void InfiniteHallwayShiftsPlayerAndCameraTogether()
    {
        Play.Airport();
        PlayerInput.instance.transform.position = new Vector3(46, 0, 0);
        Host.Step(600);
        Transform camera = Camera.main.transform;
        Vector3 cameraBefore = camera.position;
        Program.Run("d 15");
        Assert.InRange(Play.PlayerAt.x, 42.5f, 43.5f);
        // The player lands near 43 and the camera shifts by between 3 and 4.1 units to the left,
        // so the two move together.
        Assert.InRange(camera.position.x - cameraBefore.x, -4.1f, -3f);
    }

    [Fact]
    public void TutorialKeysFlickerUntilPressedAndTheTutorialGoes()
    {
        Play.Airport();
        TutorialKey w = Play.Find<TutorialKey>("Key w");
        // Replaced by indexed sprites; over four seconds the key flickers 1,0,1, and after w, a
        // and s are pressed only 2 is shown.
        w.KeyStates = Frames(3);
        SpriteRenderer sr = w.GetComponent<SpriteRenderer>();
        Assert.Equal("1,0,1", Watch(sr, 64 * 4));
        foreach (string key in new[] { "w", "a", "s" })
            Program.Run(key);
        Assert.Equal("2", Watch(sr, 64 * 3));
        Animator tutorial = Play.Find<TutorialManager>("Tutorial").GetComponent<Animator>();
        Assert.Empty(tutorial.Triggers);
        Program.Run("d");
        Assert.Equal(new[] { "TutorialComplete" }, tutorial.Triggers);
        // A little over four seconds, after which no TutorialManager is left in the scene.
        Host.Step(64 * 4 + 2);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<TutorialManager>());
    }

    [Fact]
    public void RandomizePitchScalesThePitchWithinItsRange()
    {
        Host.Clear();
        // Repeated five times because the pitch is random; each result must stay within 10% of 2
        // but not be exactly 2.
        for (int i = 0; i < 5; i++)
        {
            GameObject sound = new GameObject("Sound");
            sound.AddComponent<AudioSource>().pitch = 2;
            sound.AddComponent<RandomizePitch>();
            Host.Step();
            Assert.InRange(sound.GetComponent<AudioSource>().pitch, 1.8f, 2.2f);
            Assert.NotEqual(2f, sound.GetComponent<AudioSource>().pitch);
        }
    }

    [Fact]
    public void Benchmark03SpawnsItsLabelsForBothSpawnTypes()
    {
        Host.Clear();
        // The first spawner keeps the default spawn type and makes four TextMeshPro labels of "@"
        // at size 96, while the legacy one makes twelve TextMesh labels that share its font's
        // material.
        new GameObject("TMP").AddComponent<Benchmark03>().NumberOfNPC = 4;
        Benchmark03 legacy = new GameObject("Legacy").AddComponent<Benchmark03>();
        legacy.SpawnType = 1;
        legacy.TheFont = new Font();
        Host.Step();
        TextMeshPro[] labels = UnityEngine.Object.FindObjectsOfType<TextMeshPro>();
        Assert.Equal(4, labels.Length);
        Assert.All(labels, l => Assert.Equal(("@", 96f), (l.text, l.fontSize)));
        TextMesh[] meshes = UnityEngine.Object.FindObjectsOfType<TextMesh>();
        Assert.Equal(12, meshes.Length);
        Assert.All(meshes, m => Assert.Same(legacy.TheFont.material, m.GetComponent<Renderer>().sharedMaterial));
    }
}
