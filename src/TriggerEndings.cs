/*
 * Runs the two ending sequences as coroutines: freeze the player, fade out, swap the scene objects
 * and sun color while faded, fade back in, then unfreeze.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TriggerEndings : MonoBehaviour
{
    public Animator BlackOutPanel;
    public GameObject EndOfGameWall;
    public GameObject PeopleWaiting;
    public GameObject GoodEndingPeople;
    public Light sun;

    public void TriggerNeutralEnding()
    {
        StartCoroutine(NeutralEnding());
    }

    IEnumerator NeutralEnding()
    {
        // Player input stays off for the whole sequence, about 4 seconds in all.
        PlayerBehavior.Enabled = false;
        BlackOutPanel.SetTrigger("FadeOut");
        // Waits for the fade-out before swapping objects.
        yield return new WaitForSeconds(2f);

        //Lights must be changed
        sun.color = new Color(255f / 255f, 182f / 255f, 73f / 255f, 1f);

        PeopleWaiting.SetActive(false);
        EndOfGameWall.SetActive(true);
        BlackOutPanel.SetTrigger("FadeIn");
        yield return new WaitForSeconds(2f);
        PlayerBehavior.Enabled = true;


    }

    //TRUE ENDING --------------------------------------------
    public void TriggerTrueEnding()
    {
        StartCoroutine(TrueEnding());
    }

    /// <summary>
    /// Same steps as NeutralEnding, plus the good-ending crowd and a music switch.
    /// </summary>
    IEnumerator TrueEnding()
    {
        PlayerBehavior.Enabled = false;
        BlackOutPanel.SetTrigger("FadeOut");
        yield return new WaitForSeconds(2f);

        //Lights must be changed
        sun.color = new Color(255f / 255f, 182f / 255f, 73f / 255f, 1f);

        PeopleWaiting.SetActive(false);
        GoodEndingPeople.SetActive(true);
        EndOfGameWall.SetActive(true);
        BlackOutPanel.SetTrigger("FadeIn");
        yield return new WaitForSeconds(2f);

        //Special Music for GoodEnding
        AudioManager.instance.SwitchMusic("GoodEndingMusic", true);

        PlayerBehavior.Enabled = true;

    }
}
