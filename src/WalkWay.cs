/*
 * Pushes any collider inside its trigger along x each physics step and animates while running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WalkWay : MonoBehaviour
{
    public Sprite[] WalkwaySprites;
    public float PushSpeed = 1;
    public SpriteRenderer SR;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(AnimateWalk());
    }

    private void OnTriggerStay2D(Collider2D other)
    {
        // Moves by PushSpeed per call, not scaled by time; at 0 nothing moves.
        other.transform.position += new Vector3(PushSpeed, 0, 0);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Entering while running starts the 0.8-second countdown that stops the walkway.
        if(PushSpeed != 0)
        {
            StartCoroutine(Break(other)); 
        }
    }

    IEnumerator AnimateWalk()
    {
        while(true)
        {
            // Once PushSpeed is 0 the sprite stays put but the loop keeps polling every 0.25
            // seconds.
            if(PushSpeed != 0)
            {
                SR.sprite = WalkwaySprites[0];
                yield return new WaitForSeconds(.25f);
                SR.sprite = WalkwaySprites[1];
            }

            yield return new WaitForSeconds(.25f);
        }
    }

    IEnumerator Break(Collider2D other)
    {
        yield return new WaitForSeconds(.8f);
        PushSpeed = 0;
        DialogueManager.instance.ShowDialogue(new Dialogue(Strings.BrokenWalkway, 0, 0));
        other.attachedRigidbody.velocity = Vector2.zero;
    }
}
