/*
 * Builds, in Awake, the table of every Dialogue the game can show, keyed by name. Reflection first
 * turns each public field of Strings into a plain Dialogue under the field's name, and the later
 * assignments add keys or replace entries with branching conversations. Answers point straight at
 * Dialogue objects, which are shared and sometimes lead back to earlier ones, so a key names only
 * the entry point of a graph that DialogueManager walks by answer index.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Every dialogue by its key. Each Strings field can be shown under its own name; the other keys are
/// the conversations and the lines that PostDialogueBehavior switches to.
/// </summary>
public class MasterDialogue : MonoBehaviour
{
    public static MasterDialogue instance;
    public Dictionary<string, Dialogue> dict = new Dictionary<string, Dialogue>();
    /// <summary>
    /// Used as the winning gate line's NicenessNeeded: with Niceness 4 the player gets its NotNice
    /// line instead, with 5 or more the win.
    /// </summary>
    const int NicenessToWin = 5; //Every kind choice before the gate

    void Awake()
    {
        instance = this;
        // GetFields without flags returns only public fields, read here as statics; a string[]
        // becomes a multi-line dialogue, and any other non-string type fails the cast.
        foreach (FieldInfo field in typeof(Strings).GetFields())
        {
            object text = field.GetValue(null);
            dict[field.Name] = text is string[] lines ? new Dialogue(lines) : new Dialogue((string)text);
        }
        // These keys differ from the field names, and the indexer replaces an entry of the same
        // key rather than throwing.
        dict["Airport_Car_2"] = new Dialogue(Strings.AirportCar_D02);
        dict["Bag_Machine_Off"] = new Dialogue(Strings.BagMachine_D2);
        dict["Shampoo_Good"] = new Dialogue(Strings.Shampoo_End_Good);
        dict["Shampoo_Bad"] = new Dialogue(Strings.Shampoo_End_Bad);
        dict["Pizza_Get"] = new Dialogue(Strings.Pizza_D1_1).Ends("Pizza_Good");

        Dialogue sign = new Dialogue(Strings.TutorialSign);
        // Answering NoRepeat leads back to the sign itself, so the tutorial plays again from its
        // first line; YesStop ends in MoveSign.
        sign.Ask(Strings.SignQ, new[] { Strings.NoRepeat, Strings.YesStop }, sign, new Dialogue(Strings.SignGoodbye).Ends("MoveSign"));
        dict["Sign"] = sign;
        AddConversations();
    }

    void AddConversations()
    {
        //Bag check: only the whole talk about anxiety is the kind way through
        Dialogue bagThanks = new Dialogue(Strings.BagCheckD03).Ends("BagCheck_Bad");
        // Only the third opening answer reaches BagCheck_Good, through okay, then notOkay's second
        // answer, then anxiety; every other path ends in BagCheck_Bad. A null question keeps the
        // last line shown above the answers.
        Dialogue bagGood = new Dialogue(Strings.BagCheckD07).Ends("BagCheck_Good");
        Dialogue anxiety = new Dialogue(Strings.BagCheckD06).Ask(null, new[] { Strings.BagCheckA6_1 }, bagGood);
        Dialogue notOkay = new Dialogue(Strings.BagCheckD05).Ask(null, new[] { Strings.BagCheckA5_1, Strings.BagCheckA5_2 },
            new Dialogue(Strings.BagCheckD03_1).Ends("BagCheck_Bad"), anxiety);
        Dialogue okay = new Dialogue(Strings.BagCheckD04).Ask(null, new[] { Strings.BagCheckA4_1 }, notOkay);
        dict["BagCheck"] = new Dialogue(Strings.BagCheckD01).Ask(Strings.BagCheckQ01,
            new[] { Strings.BagCheckA1_1, Strings.BagCheckA1_2, Strings.BagCheckA1_3 },
            new Dialogue(Strings.BagCheckD02).Ask(Strings.BagCheckQ011, new[] { Strings.BagCheckA2_2 }, bagThanks),
            new Dialogue(Strings.BagCheckD02_1).Ask(Strings.BagCheckQ02, new[] { Strings.BagCheckA2_2 }, bagThanks),
            okay);

        //TSA: the gun given away is the kind way through
        Dialogue tsaBad = new Dialogue(Join(Strings.TSA_D2, Strings.TSA_D2_2)).Ends("TSA_Bad");
        Dialogue tsaGood = new Dialogue(Strings.TSA_D7).Ends("TSA_Good");
        Dialogue goHome = new Dialogue(Strings.TSA_D5);
        string[] gunAnswers = { Strings.TSA_A3_1, Strings.TSA_A3_2, Strings.TSA_A3_3 };
        Dialogue throwAway = new Dialogue(Strings.TSA_D6);
        // throwAway offers itself as the second answer, so that choice repeats it until the player
        // picks the first or third answer.
        throwAway.Ask(null, gunAnswers, goHome, throwAway, tsaGood);
        Dialogue gun = new Dialogue(Strings.TSA_D4).Ask(null, gunAnswers, goHome, throwAway, tsaGood);
        Dialogue phone = new Dialogue(Strings.TSA_D3).Ask(Strings.TSA_Q2, new[] { Strings.TSA_A1_1, Strings.TSA_A1_3 }, tsaBad, gun);
        dict["TSA"] = new Dialogue(Strings.TSA_D1).Ask(Strings.TSA_Q1,
            new[] { Strings.TSA_A1_1, Strings.TSA_A1_2, Strings.TSA_A1_3 }, tsaBad, phone, gun);

        // The first answer sets no Behavior, so on closing the PostDialogueBehavior acts with the
        // one it already has.
        dict["LineGuard"] = new Dialogue(Strings.LineGuard_D0).Ask(Strings.LineGuard_Q1,
            new[] { Strings.LineGuard_A1, Strings.LineGuard_A2, Strings.LineGuard_A3 },
            new Dialogue(Strings.LineGuard_D1),
            new Dialogue(Strings.LineGuard_D2).Ends("TSA_MoveLeft"),
            new Dialogue(Strings.LineGuard_D3).Ends("TSA_MoveLeft_Nice"));

        dict["LongLine"] = new Dialogue(Strings.LongLine_D1).Ask(Strings.LongLine_Q1,
            new[] { Strings.LongLine_A1, Strings.LongLine_A2 },
            new Dialogue(Strings.LongLine_D2).Ends("Time_Out"),
            new Dialogue(Strings.LongLine_D3));

        dict["Airport_Car"] = new Dialogue(Strings.AirportCar_D01).Ends("Airport_Car");
        dict["Bag_Machine"] = new Dialogue(Strings.BagMachine_D1).Ends("Bag_Machine");

        //Shampoo: handing the shampoo over is the kind way through
        Dialogue shampooBad = new Dialogue(Strings.Shampoo_D7).Ends("Shampoo_Bad");
        Dialogue flakes = new Dialogue(Strings.Shampoo_D5).Ask(Strings.Shampoo_Q3,
            new[] { Strings.Shampoo_A3_1, Strings.Shampoo_A3_2 },
            new Dialogue(Strings.Shampoo_D6).Ends("Shampoo_Good"), shampooBad);
        dict["Shampoo"] = new Dialogue(Strings.Shampoo_D1).Ask(Strings.Shampoo_Q1,
            new[] { Strings.Shampoo_A1_1, Strings.Shampoo_A1_2, Strings.Shampoo_A1_3 },
            new Dialogue(new[] { Strings.Shampoo_D2, Strings.Shampoo_D2_2 }).Ends("Shampoo_Bad"),
            new Dialogue(Strings.Shampoo_D3).Ask(Strings.Shampoo_Q2, new[] { Strings.Shampoo_A2_1, Strings.Shampoo_A2_2 }, flakes, shampooBad),
            new Dialogue(Strings.Shampoo_D4).Ends("Shampoo_Bad"));

        //Pizza: asking for pizza shows the menu again
        Dialogue pizza = new Dialogue(Strings.Pizza_D1);
        string[] menu = { Strings.Pizza_A1_1, Strings.Pizza_A1_2, Strings.Pizza_A1_3 };
        // orders[0] asks the same menu with the same array, so its first answer loops back to it;
        // the second order adds 30 minutes to the clock when shown and ends in Pizza_Cook.
        Dialogue[] orders = { new Dialogue(Strings.Pizza_D4), new Dialogue(Strings.Pizza_D3, 30, 0).Ends("Pizza_Cook"), new Dialogue(Strings.Pizza_D2).Ends("Pizza_Bad") };
        orders[0].Ask(Strings.Pizza_Q1, menu, orders);
        dict["Pizza"] = pizza.Ask(Strings.Pizza_Q1, menu, orders);

        //Gate: the kind answer wins only for a player who has been kind enough
        Dialogue goOff = new Dialogue(Strings.Gate_D4).Ends("Finish_Game");
        Dialogue noOne = new Dialogue(Strings.Gate_D3);
        Dialogue winner = new Dialogue(Strings.Gate_Winner).Ends("Win_Game");
        string[] helpAnswers = { Strings.Gate_A4_1, Strings.Gate_A4_2 };
        winner.NicenessNeeded = NicenessToWin;
        // Below NicenessToWin DialogueManager shows NotNice, whose second answer leads to winner
        // and checks the niceness again; its first answer falls back to noOne.
        winner.NotNice = new Dialogue(Strings.Gate_NotNice).Ask(null, helpAnswers, noOne, winner);
        Dialogue upset = new Dialogue(Strings.Gate_D5).Ask(Strings.Gate_Q3, new[] { Strings.Gate_A3_1, Strings.Gate_A3_2 },
            goOff, new Dialogue(Strings.Gate_D7).Ask(null, helpAnswers, noOne, winner));
        string[] insistAnswers = { Strings.Gate_A2_1, Strings.Gate_A2_2 };
        // noOne gets its question only now because goOff and upset must exist first;
        // winner.NotNice and the Gate_D7 line already hold this same object, so they see the
        // change.
        noOne.Ask(Strings.Gate_Q2, insistAnswers, goOff, upset);
        dict["Gate"] = new Dialogue(Strings.Gate_D1).Ask(Strings.Gate_Q1, new[] { Strings.Gate_A1_1, Strings.Gate_A1_2 },
            noOne, new Dialogue(Strings.Gate_D2).Ask(Strings.Gate_Q2, insistAnswers, goOff, upset));

        // Each delay adds 60 minutes to the flight time and none to the clock.
        dict["FlightDelay_0"] = new Dialogue(Strings.FlightDelay_0, 0, 60);
        dict["FlightDelay_1"] = new Dialogue(Strings.FlightDelay_1, 0, 60);
    }

    static string[] Join(string[] lines, string last)
    {
        List<string> all = new List<string>(lines);
        all.Add(last);
        return all.ToArray();
    }
}
