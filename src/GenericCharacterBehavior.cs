/*
 * Animates a character by swapping the sprites on its SpriteRenderer in a loop. The loop is a
 * coroutine started once in Start. IdleDown, IdleUp and Speak only set the AnimationState string.
 * The loop reads that string once per cycle, so a change shows only after the current cycle ends.
 * An unknown state logs a message and ends the loop for good.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GenericCharacterBehavior : MonoBehaviour
{
    /// <summary>
    /// Needs at least eight entries: indices 0–1 for idle down, 2–3 for idle up and 4–7 for
    /// speaking.
    /// </summary>
    [SerializeField] private Sprite[] sprites;
    [SerializeField] private SpriteRenderer SR;
    public float SpriteSwitchTime = 0.5f;
    public string AnimationState = "IdleDown";
    // Start is called before the first frame update
    void Start()
    {
        // Offsets each instance's interval by up to 0.1 s either way, so 0.5 becomes something
        // between 0.4 and 0.6. Characters with the same setting then drift out of step.
        SpriteSwitchTime += Random.Range(-0.1f, 0.1f);
        StartCoroutine(animatechar());
    }
    public void IdleDown()
    {
        AnimationState = "IdleDown";
    }
    public void IdleUp()
    {
        AnimationState = "IdleUp";
    }
    public void Speak()
    {
        AnimationState = "Speak";
    }
    private IEnumerator animatechar()
    {
        while (true)
        {
            // A one-frame wait before each cycle, after which the state is checked again.
            yield return null;
            switch (AnimationState)
            {
                case "IdleDown":
                    SR.sprite = sprites[0];
                    yield return new WaitForSeconds(SpriteSwitchTime);
                    SR.sprite = sprites[1];
                    yield return new WaitForSeconds(SpriteSwitchTime);
                    break;
                case "IdleUp":
                    SR.sprite = sprites[2];
                    yield return new WaitForSeconds(SpriteSwitchTime);
                    SR.sprite = sprites[3];
                    yield return new WaitForSeconds(SpriteSwitchTime);
                    break;
                // Four frames at half the interval, so one speaking cycle lasts 2 ×
                // SpriteSwitchTime, the same as an idle cycle.
                case "Speak":
                    SR.sprite = sprites[4];
                    yield return new WaitForSeconds(SpriteSwitchTime / 2.0f);
                    SR.sprite = sprites[5];
                    yield return new WaitForSeconds(SpriteSwitchTime / 2.0f);
                    SR.sprite = sprites[6];
                    yield return new WaitForSeconds(SpriteSwitchTime / 2.0f);
                    SR.sprite = sprites[7];
                    yield return new WaitForSeconds(SpriteSwitchTime / 2.0f);
                    break;
                default:
                    Debug.Log("AnimationState: " + AnimationState + " not found in " + this.gameObject.name);
                    // Ends the coroutine. Setting a valid state afterwards does not restart the
                    // animation.
                    yield break;
            }
        }
    }

}
