/*
 * Reacts to a 2D collision with this wall by running its Interactable. It then waits until the
 * DialogueManager stops displaying. After that it moves the colliding object away along one axis
 * until it is MinDistToWalkAway units from the wall. GoLeftRight is checked before GoUpDown, so
 * only one axis is used. The mover is stopped at the end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GoBackWall : MonoBehaviour
{
    public Interactable interactable;
    public bool GoUpDown;
    public bool GoLeftRight;
    public int MinDistToWalkAway = 2;
    void OnCollisionEnter2D(Collision2D col)
    {
        // Each collision starts its own coroutine for whatever object hit the wall.
        StartCoroutine(BringBackPlayer(col.gameObject.transform));
    }
    IEnumerator BringBackPlayer(Transform player)
    {
        interactable.Interact();
        while(DialogueManager.instance.isDisplaying())
        {
            yield return null;
        }
        PlayerBehavior PB = player.GetComponent<PlayerBehavior>();
        if (GoLeftRight)
        {
            // Example: wall at x = 0, player at x = 0.5, MinDistToWalkAway = 2. The player is
            // moved right each frame until the gap reaches 2.
            while(Mathf.Abs(player.position.x - this.transform.position.x) < MinDistToWalkAway)
            {
                if(player.position.x > this.transform.position.x)
                {
                    PB.Move(new Vector2(1, 0));
                }
                else if (player.position.x < this.transform.position.x)
                {
                    PB.Move(new Vector2(-1, 0));
                }
                yield return null;
            }
        }
        else if (GoUpDown)
        {
            while (Mathf.Abs(player.position.y - this.transform.position.y) < MinDistToWalkAway)
            {
                if (player.position.y > this.transform.position.y)
                {
                    PB.Move(new Vector2(0, 1));
                }
                else if (player.position.y < this.transform.position.y)
                {
                    PB.Move(new Vector2(0, -1));
                }
                yield return null;
            }
        }
        // Clears movement once the loop ends. This also runs when neither axis flag is set.
        PB.Move(Vector2.zero);
    }
}
