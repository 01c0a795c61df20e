// Plays the airport scene from standard input, one line at a time: the keys held and for how many
// frames ("d 30", "shift d 20", "e"), "wait N", or a menu button (start, continue, quit, restart,
// restart-from-menu). After each line it prints what the screen shows.
// "Benchmark03" as the argument runs the TMPro example's scene instead.
using System;
using System.Linq;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// With "Benchmark03" as the first argument only that scene is built and printed once;
    /// otherwise each input line runs until standard input ends or a quit is requested.
    /// </summary>
    static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "Benchmark03")
        {
            Benchmark();
            return;
        }
        Start();
        Print();
        string line;
        while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
        {
            Run(line);
            Print();
        }
    }

    public static void Start()
    {
        Host.RegisterScene("Airport", Airport.Build);
        SceneManager.LoadScene("Airport");
        // LoadScene only records the scene, so this frame clears the old objects, builds the
        // Airport and runs its Start methods before Run or Print look anything up.
        Host.Step();
    }

    /// <summary>
    /// Holds the keys of the line for its frames, or clicks its button, then lets a frame pass.
    /// </summary>
    public static void Run(string line)
    {
        // RemoveEmptyEntries turns a blank line into an empty array, so FirstOrDefault gives null
        // and the line is skipped without any frame passing.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        MainMenu menu = GameManager.instance.Menu;
        switch (words.FirstOrDefault())
        {
            case null:
                return;
            case "start":
                menu.StartGame();
                break;
            case "continue":
                menu.ContinueIntoGame();
                break;
            case "quit":
                menu.QuitGame();
                // Quit returns at once with no extra frame; the loop in Main stops if the click
                // set Host.QuitRequested.
                return;
            case "restart":
                menu.RestartGame();
                break;
            case "restart-from-menu":
                menu.RestartGameFromMenu();
                break;
            case "wait":
                Host.Hold();
                // "wait 10" releases every key and passes exactly 10 frames, returning before the
                // closing frame below; a missing or non-numeric count throws.
                Host.Step(int.Parse(words[1]));
                return;
            default:
                // For "shift d 20" the last word gives 20 frames; for "e" it is no number, so one
                // frame. Numeric words are left out of the held keys.
                int frames = int.TryParse(words.Last(), out int n) ? n : 1;
                Host.Hold(words.Where(w => !int.TryParse(w, out _)).Select(w => w == "shift" ? "left shift" : w).ToArray());
                Host.Step(frames);
                // Releasing before the closing frame means "shift d 20" takes 21 frames in all,
                // the last with nothing held.
                Host.Hold();
                break;
        }
        Host.Step();
    }

    static void Print()
    {
        TimeManager clock = GameManager.instance.timeManager;
        Console.WriteLine($"Clock {clock.CurrentTimeTMP.text}  Flight {clock.FlightTimeTMP.text}");
        DialogueManager dm = DialogueManager.instance;
        if (dm.isDisplaying())
        {
            Console.WriteLine($"[{dm.NameText.text}] {dm.DialogueText.text}");
            foreach (DisplayAnswer answer in dm.AnswerSlots.Where(a => a.gameObject.activeSelf))
                Console.WriteLine((dm.Selection.answer == answer ? "  > " : "    ") + answer.AnswerText.text);
        }
        Animator menu = GameManager.instance.Menu.GetComponent<Animator>();
        // Only the last trigger is checked, so a later trigger on the menu's Animator hides the
        // game over line.
        if (menu.Triggers.LastOrDefault() == "EndGame")
            Console.WriteLine("Game over: " + GameManager.instance.Menu.GameOverText.text.Replace("\n", " "));
        // An interactable counts as showing its E when any TextMeshPro in it or its children sits
        // on an active object.
        string[] icons = UnityEngine.Object.FindObjectsOfType<Interactable>()
            .Where(i => i.GetComponentsInChildren<TextMeshPro>().Any(t => t.gameObject.activeSelf)).Select(i => i.gameObject.name).ToArray();
        if (icons.Length > 0)
            Console.WriteLine("E above: " + string.Join(", ", icons));
        Console.WriteLine("Player at " + PlayerInput.instance.transform.position);
    }

    /// <summary>
    /// One spawner keeps the default SpawnType; the other uses SpawnType 1 and gets a Font named
    /// Arial, whose name the TextMesh lines print.
    /// </summary>
    static void Benchmark()
    {
        Host.RegisterScene("Benchmark03", () =>
        {
            new GameObject("TextMeshPro labels").AddComponent<Benchmark03>().NumberOfNPC = 3;
            Benchmark03 legacy = new GameObject("TextMesh labels").AddComponent<Benchmark03>();
            legacy.SpawnType = 1;
            legacy.NumberOfNPC = 3;
            legacy.TheFont = new Font { name = "Arial" };
        });
        SceneManager.LoadScene("Benchmark03");
        // One frame builds the scene and starts both spawners; the labels are listed right after,
        // with no further frames.
        Host.Step();
        foreach (TextMeshPro label in UnityEngine.Object.FindObjectsOfType<TextMeshPro>())
            Console.WriteLine($"TextMeshPro '{label.text}' at {label.transform.position}, size {label.fontSize}, {label.color}");
        foreach (TextMesh label in UnityEngine.Object.FindObjectsOfType<TextMesh>())
            Console.WriteLine($"TextMesh '{label.text}' at {label.transform.position}, size {label.fontSize}, {label.color}, font {label.font.name}");
    }
}
