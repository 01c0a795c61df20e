/*
 * Animates a character's sprites and moves it along one axis at a time. One animation coroutine,
 * held in CR, reads AnimationState each cycle and shows fixed slots of the sprites array through
 * SR. Each public state method writes a new state and restarts that coroutine, so the new cycle
 * starts at once. MoveObject is a separate coroutine: it picks the walk state for the direction,
 * slides the transform over a number of frames proportional to the distance, then picks the
 * matching idle state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ImprovedGenericCharacterBehavior : MonoBehaviour
{
    //Every single one of these variables are not public for a good reason. Do not make them public
    [SerializeField] private Sprite[] sprites; //Ok this one can be Serialized
    [SerializeField] private SpriteRenderer SR; //Keep this variable Serialized
    /// <summary>
    /// Handle to the running animation coroutine. RestartCoroutine and the default branch of
    /// animatechar stop it through this field, so it has to point at the current enumerator.
    /// </summary>
    IEnumerator CR;
    public float NumStepsForMove = 20; //How many frames does it take for an entity that is moving to arrive at their destination
    /// <summary>
    /// About 0.083 s per frame, so a four-frame walk or speak cycle lasts about a third of a
    /// second.
    /// </summary>
    float MovingSpriteSwitchtime = 1.0f/12.0f;
    public float SpriteSwitchTime = .5f; //Frame change when idle and speaking
    public string AnimationState = "IdleDown";

    private void Start()
    {
        // With the default of .5 this lands between .2 and .8 seconds, and it is used only by the
        // idle cycles.
        SpriteSwitchTime += UnityEngine.Random.Range(-.3f, .3f); //Make sure every character isn'tvdoing the exact same thing at the same time
        CR = animatechar();
        StartCoroutine(CR);
    }
    
    public void IdleDown()
    {
        AnimationState = "IdleDown";
        // Every state method follows this pattern. Restarting drops any pending wait, so the new
        // state shows on the next frame instead of after the old cycle.
        RestartCoroutine();
    }
    public void IdleUp()
    {
        AnimationState = "IdleUp";
        RestartCoroutine();
    }
    public void Speak()
    {
        AnimationState = "Speak";
        RestartCoroutine();
    }
    public void WalkDown()
    {
        AnimationState = "WalkDown";
        RestartCoroutine();
    }
    public void WalkUp()
    {
        AnimationState = "WalkUp";
        RestartCoroutine();
    }
    public void WalkLeft()
    {
        AnimationState = "WalkLeft";
        RestartCoroutine();
    }
    public void WalkRight()
    {
        AnimationState = "WalkRight";
        RestartCoroutine();
    }
    public void IdleLeft()
    {
        AnimationState = "IdleLeft";
        RestartCoroutine();
    }
    public void IdleRight()
    {
        AnimationState = "IdleRight";
        RestartCoroutine();
    }

    /// <summary>
    /// Needs at least 20 sprites: 0 and 1 idle down, 2 and 3 extra speaking frames mixed with 0 and
    /// 1, then blocks of four for walking down (4-7), up (8-11), right (12-15) and left (16-19).
    /// Idle up, left and right reuse two frames of their walk block.
    /// </summary>
    IEnumerator animatechar()
    //Please never multi-thread this. That will make everything shit itself. Do not fuck around with this
    //Add sprites in numerical order. IE, the first one defined in the animation should pick a number that is smaller than the second one
    //For example, IdleDown is defined in the image sprites as 0 and 1. So their spots in the sprite array are 0 and 1
    {
        while (true)
        {
            yield return null;

            switch (AnimationState) // I know this is ugly af but I didn't think of a better way
            {
                default:
                    break;
                case ("IdleDown"):
                        SR.sprite = sprites[0];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                        SR.sprite = sprites[1];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                    // continue returns to the while loop, so the cycle repeats while the state is
                    // unchanged. Only the default case reaches the log below.
                    continue;
                case ("IdleUp"):
                        SR.sprite = sprites[8];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                        SR.sprite = sprites[10];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                    continue;
                case ("Speak"):
                        SR.sprite = sprites[2];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[1];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[3];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[0];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                    continue;
                case ("WalkDown"):
                        // Walk cycles start on a block's second frame and end on its first, e.g.
                        // 5, 6, 7, 4.
                        SR.sprite = sprites[5];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[6];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[7];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[4];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                    continue;
                case ("WalkUp"):
                        SR.sprite = sprites[9];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[10];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[11];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[8];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                    continue;
                case ("WalkRight"):
                        SR.sprite = sprites[13];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[14];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[15];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[12];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                    continue;
                case ("WalkLeft"):
                        SR.sprite = sprites[17];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[18];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[19];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                        SR.sprite = sprites[16];
                        yield return new WaitForSeconds(MovingSpriteSwitchtime);
                    continue;
                case ("IdleLeft"):
                        SR.sprite = sprites[16];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                        SR.sprite = sprites[18];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                    continue;
                case ("IdleRight"):
                        SR.sprite = sprites[12];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                        SR.sprite = sprites[14];
                        yield return new WaitForSeconds(SpriteSwitchTime);
                    continue;
            }
            Debug.Log("AnimationState: " + AnimationState + " not found in " + this.gameObject.name);
            // Stops the coroutine running this very line, so the character keeps its last sprite
            // until a state method restarts it.
            StopCoroutine(CR);
        }
    }

    public void RestartCoroutine()
    {
        // Stop before replacing the handle, or two loops would both write SR.sprite.
        StopCoroutine(CR);
        CR = animatechar();
        StartCoroutine(CR);
    }

    public void Move(int x, int y)
    {
        // This coroutine is not stored, so RestartCoroutine never stops it, and overlapping Move
        // calls both add their offsets each frame.
        StartCoroutine(MoveObject(x, y));
    }

    public IEnumerator MoveObject(float x, float y)
    {
        // Parented so the sound follows the character. It is destroyed on both exit paths below.
        GameObject footsteps = AudioManager.instance.createTemporaryAudio.MakeFootSteps();
        footsteps.transform.parent = transform;
        if (x != 0 && y != 0)
        {
            Debug.LogWarning("Cannot move characters diagonally. Set either x or y to 0");
            Destroy(footsteps);
            yield break;
        }

        // If x and y are both 0, this default stays: the loop runs NumStepsForMove frames with a
        // zero offset, and no walk or idle state is set.
        float steps = NumStepsForMove;
        if (x != 0)
        {
            // Longer moves take more frames: with NumStepsForMove 20 and x = -3, steps is 60 and
            // WalkLeft is chosen.
            steps = NumStepsForMove * Mathf.Abs(x);
            if (x > 0)
                WalkRight();
            else
                WalkLeft();
        }
        else if (y != 0)
        {
            steps = NumStepsForMove * Mathf.Abs(y);
            if (y > 0)
                WalkUp();
            else
                WalkDown();
        }
        for (int i = 0; i < steps; i++)
        {
            // Each frame adds 1/steps of the full offset, e.g. -3/60 = -0.05 on x. Speed is per
            // frame, not per second, so it depends on frame rate.
            transform.position += new Vector3(x, y, 0) / steps;
            yield return null;
        }

        // The idle state faces the same way as the walk that just finished.
        if (x != 0)
        {
            steps = NumStepsForMove * Mathf.Abs(x);
            if (x > 0)
                IdleRight();
            else
                IdleLeft();
        }
        else if (y != 0)
        {
            steps = NumStepsForMove * Mathf.Abs(y);
            if (y > 0)
                IdleUp();
            else
                IdleDown();
        }

        Destroy(footsteps);
    }
    

}
