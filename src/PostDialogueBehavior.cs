/*
 * Runs a one-shot follow-up action on an NPC after a conversation, chosen by the Behavior string.
 * Act maps that string to a plain method or a coroutine, then clears it so another call does
 * nothing until Behavior is set again. Most actions swap the Interactable's DialogueChoice key so
 * the next talk differs. Some also add niceness, switch walls on or off, or trigger an ending.
 * Start must run before Act so that GCB and interactable are cached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PostDialogueBehavior : MonoBehaviour {
    /// <summary>
    /// Cached in Start from this object's own components; either may be null, and several actions
    /// check for that before use.
    /// </summary>
    private ImprovedGenericCharacterBehavior GCB;
    private Interactable interactable;

    /// <summary>
    /// Each must be assigned in the Inspector for the behaviors that use it, since those methods
    /// use it without a null check.
    /// </summary>
    [Header("Optional Varibles")]
    public ImprovedGenericCharacterBehavior TSAGuard;
    public GameObject PizzaWalls;
    public TriggerEndings triggerEndings;
    public GameObject BagCheckWall;
    public GameObject PizzaExitWall;

    /// <summary>
    /// Unknown or empty keys fall through to the default case and do nothing.
    /// </summary>
    public string Behavior = "";

    void Start() {
        GCB = GetComponent<ImprovedGenericCharacterBehavior>();
        interactable = GetComponent<Interactable>();
    }

    public void Act() {
        switch (Behavior) {
            case "MoveSign":
                MoveUpBlock();
                break;
            case "Pace":
                StartCoroutine(Pace());
                break;
            case "TSA_Bad":
                TSA_Bad();
                break;
            case "TSA_Good":
                StartCoroutine(TSA(true));
                break;
            case "TSA_MoveLeft":
                StartCoroutine(MoveLeft());
                break;
            case "TSA_MoveLeft_Nice":
                StartCoroutine(MoveLeft());
                GameManager.instance.AddNiceness();
                break;
            case "BagCheck_Bad":
                BagCheck_Bad();
                break;
            case "BagCheck_Good":
                BagCheck_Good();
                break;
            case "Airport_Car":
                StartCoroutine(AirportCar());
                break;
            case "Bag_Machine":
                BagMachine();
                break;
            case "Shampoo_Bad":
                StartCoroutine(Shampoo_Bad());
                break;
            case "Shampoo_Good":
                StartCoroutine(Shampoo_Good());
                break;
            case "Pizza_Bad":
                Pizza_Bad();
                break;
            case "Pizza_Good":
                Pizza_Good();
                break;
            case "Pizza_Cook":
                StartCoroutine(Pizza_Cook());
                break;
            case "Win_Game":
                StartCoroutine(WinGame());
                break;
            case "Finish_Game":
                StartCoroutine(FinishGame());
                break;
            case "Time_Out":
                GameManager.instance.TimeOut();
                break;
            default:
                break;
        }
        // Clearing after dispatch makes each assigned behavior fire once; coroutines already
        // started keep running.
        Behavior = "";
    }

    private void MoveUpBlock() {
        StartCoroutine(MoveUp());
        PlayerPrefs.SetInt("NeutralEnding", 0);
    }
    IEnumerator MoveUp() {
        // Rises 0.02 per frame until one unit above the start, about 50 frames.
        float EndY = transform.position.y + 1f;
        while (transform.position.y < EndY) {
            yield return null;
            transform.position += new Vector3(0, 0.02f, 0);
        }
    }
    IEnumerator Pace() {
        // Loops until GCB is null: two units right, a 2 second pause, two units left, a 2 second
        // pause, so each cycle ends where it began.
        while (GCB != null) {
            yield return GCB.MoveObject(2, 0);
            yield return new WaitForSeconds(2);
            yield return GCB.MoveObject(-2, 0);
            yield return new WaitForSeconds(2);

        }
    }

    private void BagCheck_Bad() {
        BagCheckWall.SetActive(false);
        ChangeDialogueChoice("BagCheck_BadEnding");
    }

    private void BagCheck_Good() {
        BagCheckWall.SetActive(false);
        GameManager.instance.AddNiceness();
        ChangeDialogueChoice("BagCheck_GoodEnding");
    }

    private void TSA_Bad() {
        StartCoroutine(TSA(false));
        ChangeDialogueChoice("TSA_BadEnding");
    }
    /// <summary>
    /// Good defaults to true; the bad path skips the guard's line and the niceness bonus.
    /// </summary>
    IEnumerator TSA(bool Good = true) {
        if (TSAGuard != null) {
            PlayerBehavior.Enabled = false;
            if (Good) {
                DialogueManager.instance.ShowDialogue(new Dialogue(Strings.TSA_Post_D8));
            }
            PlayerBehavior.Enabled = true;
            // Waits for any open dialogue to close before the guard steps one unit up and 3.5
            // units right.
            while (DialogueManager.instance.isDisplaying()) {
                yield return null;
            }
            yield return TSAGuard.MoveObject(0, 1);
            yield return TSAGuard.MoveObject(3.5f, 0);
            if (Good) {
                ChangeDialogueChoice("TSA_GoodEnding");
                GameManager.instance.AddNiceness();
            }
            TSAGuard.IdleLeft();
        }
    }
    IEnumerator MoveLeft() {
        // The choice is set before the walk, so it is already in place while the character moves.
        ChangeDialogueChoice("TSA_GoodEnding");
        PlayerBehavior.Enabled = false;
        yield return GCB.MoveObject(-1, 0);
        GCB.IdleDown();
        DialogueManager.instance.ShowDialogue(new Dialogue("Go right ahead"));
        PlayerBehavior.Enabled = true;
        yield return new WaitForSeconds(2);
        GCB.IdleDown();
    }

    IEnumerator AirportCar() {
        float StartX = transform.position.x;
        // Slides left 0.01 per frame until 10 units from the start, roughly 1000 frames, so how
        // long it takes depends on frame rate.
        while (transform.position.x > StartX - 10f) {
            transform.position += new Vector3(-0.01f, 0, 0);
            yield return null;
        }
        ChangeDialogueChoice("Airport_Car_2");
    }

    /// <summary>
    /// Does nothing when this object has no Interactable.
    /// </summary>
    private void ChangeDialogueChoice(string s) {
        if (interactable != null) {
            interactable.DialogueChoice = s;
        }
    }

    private void BagMachine() {
        ChangeDialogueChoice("Bag_Machine_Off");
    }

    /// <summary>
    /// Steps left one unit and faces right, then records the good choice and adds niceness;
    /// Shampoo_Bad does the same without niceness.
    /// </summary>
    IEnumerator Shampoo_Good() {
        if (GCB != null) {
            yield return GCB.MoveObject(-1, 0f);
            GCB.IdleRight();
        }
        ChangeDialogueChoice("Shampoo_Good");
        GameManager.instance.AddNiceness();
        if (interactable != null) {
            interactable.LookRight();
        }
    }

    IEnumerator Shampoo_Bad() {
        if (GCB != null) {
            yield return GCB.MoveObject(-1, 0f);
            GCB.IdleRight();
        }
        ChangeDialogueChoice("Shampoo_Bad");
        if (interactable != null) {
            interactable.LookRight();
        }
    }

    private void Pizza_Bad() {
        PizzaExitWall.SetActive(false);
        ChangeDialogueChoice("Pizza_Bad");
    }

    private void Pizza_Good() {
        PizzaExitWall.SetActive(false);
        GameManager.instance.AddNiceness();
        ChangeDialogueChoice("Pizza_Good");
    }

    IEnumerator Pizza_Cook() {
        // Pizza_Exit is the choice while cooking, and PizzaWalls stay active until the routine
        // ends.
        ChangeDialogueChoice("Pizza_Exit");
        this.PizzaWalls.SetActive(true);
        // Three rounds of right, left, left, right with 1 second pauses: no net movement and at
        // least 12 seconds in total.
        for (int i = 0; i < 3; i++) {
            yield return GCB.MoveObject(1, 0);
            GCB.IdleUp();
            yield return new WaitForSeconds(1);
            yield return GCB.MoveObject(-1, 0);
            GCB.IdleUp();
            yield return new WaitForSeconds(1);
            yield return GCB.MoveObject(-1, 0);
            GCB.IdleUp();
            yield return new WaitForSeconds(1);
            yield return GCB.MoveObject(1, 0);
            GCB.IdleUp();
            yield return new WaitForSeconds(1);
        }
        GCB.IdleDown();
        while (DialogueManager.instance.isDisplaying()) {
            yield return null;
        }
        // Pizza_Stay is the choice in place during the Interact call; Pizza_Get replaces it once
        // the walls are off.
        ChangeDialogueChoice("Pizza_Stay");
        interactable.Interact();
        this.PizzaWalls.SetActive(false);
        ChangeDialogueChoice("Pizza_Get");
        yield return null;
    }

    IEnumerator WinGame() {
        // Unity destroys components at the end of the frame, so yielding once lets the
        // Interactable go before the bonus, ending and music change.
        Destroy(interactable);
        yield return null;
        GameManager.instance.AddNiceness();
        triggerEndings.TriggerTrueEnding();
        AudioManager.instance.SwitchMusic("GoodEndingMusic", false);
    }

    IEnumerator FinishGame() {
        // Passes an empty track name and removes the Interactable, then triggers the neutral
        // ending on the next frame.
        AudioManager.instance.SwitchMusic("");
        Destroy(interactable);
        yield return null;
        triggerEndings.TriggerNeutralEnding();
    }

}
