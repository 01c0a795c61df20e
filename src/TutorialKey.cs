using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TutorialKey : MonoBehaviour
{
    public string KeyToPress;
    public bool pressed;
    SpriteRenderer SR;
    IEnumerator flicker;
    /// <summary>
    /// Index 0 is the idle key, 1 the flash and 2 the pressed state, so the array needs all three.
    /// </summary>
    public Sprite[] KeyStates = new Sprite[3]; //Key, Key Flash, Pressed State
    public float StartDelay = 1;
    public float KeyOffTime = 2;
    public float KeyOnTime = 1;
    
    void Start()
    {
        SR = GetComponent<SpriteRenderer>();
        flicker = FlickerUntilPressed();
        StartCoroutine(flicker);
    }

    void Update()
    {
        if (pressed)
        {
            SR.sprite = KeyStates[2];
        }
        else
        {
            if (PlayerInput.GetKey(KeyToPress))
            {
                pressed = true;
                StopCoroutine(flicker);
                SR.sprite = KeyStates[2];
            }
        }
    }

    /// <summary>
    /// After StartDelay, shows the flash for KeyOnTime and the idle key for KeyOffTime, until Update
    /// stops it when the key is pressed.
    /// </summary>
    IEnumerator FlickerUntilPressed()
    {

        yield return new WaitForSeconds(StartDelay);
        while(pressed == false)
        {
            SR.sprite = KeyStates[1];
            yield return new WaitForSeconds(KeyOnTime);
            SR.sprite = KeyStates[0];
            yield return new WaitForSeconds(KeyOffTime);
        }

        SR.sprite = KeyStates[2];
    }
}
