/*
 * Starts one looping movement routine or a one-off sign setup on an NPC, chosen by the Behavior
 * string when the scene starts. The walking routines hand each leg to the sibling
 * ImprovedGenericCharacterBehavior's MoveObject, and the sign setup writes the sibling
 * Interactable's DialogueChoice, so both components must sit on the same object. Each walk loop
 * runs until the object is disabled or destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//This class is for npcs to start a type of behavior when the game starts
public class StartingBehavior : MonoBehaviour
{
    /// <summary>
    /// Matched exactly against the case labels in Start; a value matching no label starts nothing.
    /// </summary>
    public string Behavior;
    ImprovedGenericCharacterBehavior GCB;
    Interactable interactable;

    static Dictionary<string, int> br;
    // Start is called before the first frame update
    void Start()
    {
        GCB = GetComponent<ImprovedGenericCharacterBehavior>();
        interactable = GetComponent<Interactable>();
        //Determines animation to play 
        switch (Behavior)
        {
            case "WalkLR":
            {
                    StartCoroutine(WalkLR(20));
                    break;
            }
            case "WalkLR2":
            {
                    StartCoroutine(WalkLR(30));
                    break;
            }
            case "WalkUD":
            {
                    StartCoroutine(WalkUD(5));
                    break;
            }
            case "WalkUD2":
            {
                    StartCoroutine(WalkUD(10));
                    break;
            }
            case "WalkLRShort":
            {
                    // Short variants cover 2 units and pause 1 second instead of the default 5.
                    StartCoroutine(WalkLR(2, 1));
                    break;
            }
            case "WalkUDShort":
            {
                    StartCoroutine(WalkUD(2, 1));
                    break;
            }
            case "Figure8":
            {
                    StartCoroutine(Figure8());
                    break;
            }
            case "WelcomeSign":
            {
                    SetWelcomeSign();
                    break;
            }
        }
    }

    /// <summary>
    /// Waits 1 second, then goes +dist along x and back by -dist, pausing waitTime after each leg,
    /// so the NPC returns to its start every cycle.
    /// </summary>
    IEnumerator WalkLR(int dist, int waitTime = 5)
    {
        yield return new WaitForSeconds(1);
        while (true)
        {
            // Each leg is yielded, so the pause that follows starts after this step of the
            // coroutine.
            yield return GCB.MoveObject(dist, 0);
            yield return new WaitForSeconds(waitTime);
            yield return GCB.MoveObject(-dist, 0);
            yield return new WaitForSeconds(waitTime);
        }
    }

    /// <summary>
    /// Same as WalkLR but along y.
    /// </summary>
    IEnumerator WalkUD(int dist, int waitTime = 5)
    {
        yield return new WaitForSeconds(1);
        while (true)
        {
            yield return GCB.MoveObject(0, dist);
            yield return new WaitForSeconds(waitTime);
            yield return GCB.MoveObject(0, -dist);
            yield return new WaitForSeconds(waitTime);
        }
    }

    /// <summary>
    /// Eight legs with no pauses; x sums to 4+3-4-3=0 and y to -4+4-4+4=0, so each loop ends where
    /// it began.
    /// </summary>
    IEnumerator Figure8()
    {
        yield return new WaitForSeconds(1);
        while (true)
        {
            yield return GCB.MoveObject(0, -4);
            yield return GCB.MoveObject(4, 0);
            yield return GCB.MoveObject(0, 4);
            yield return GCB.MoveObject(3, 0);
            yield return GCB.MoveObject(0, -4);
            yield return GCB.MoveObject(-4, 0);
            yield return GCB.MoveObject(0, 4);
            yield return GCB.MoveObject(-3, 0);
        }
    }

    void SetWelcomeSign()
    {
        // Only a stored value of exactly 1 picks the neutral text; a missing key reads as 0 and
        // shows the ordinary sign.
        int isNeutralEnding = PlayerPrefs.GetInt("NeutralEnding", 0);
        if (isNeutralEnding == 1)
        {
            interactable.DialogueChoice = "NeutralEnding";
        }
        else
        {
            interactable.DialogueChoice = "Sign";
        }
    }

}
