using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

/// <summary>
/// Tracks the clock and the flight deadline as minutes after midnight. For example, 300 is 5:00 and
/// 360 is 6:00.
/// </summary>
public class TimeManager : MonoBehaviour
{
    //Current time uses TotalMinutes to update time in 12:00 AM/PM
    public TextMeshProUGUI CurrentTimeTMP;
    public TextMeshProUGUI FlightTimeTMP;
    GameManager gameManager;
    public int TotalMinutes = 300;

    string hours = "6";
    string minutes = "00";

    //Max Minutes before the game ends
    public int MaxMinutes = 360;

    //Sound Effects
    [SerializeField] private GameObject LoseTimeAS;
    [SerializeField] private GameObject GainTimeAS; 

    //Colors the texts go back to after a flash
    Color CurrentTimeColor;
    Color FlightTimeColor;


    void Start()
    {
        gameManager = GameObject.FindGameObjectWithTag("GameController").GetComponent<GameManager>();
        CurrentTimeColor = CurrentTimeTMP.color;
        FlightTimeColor = FlightTimeTMP.color;
        //Initialize Text
        AddMinutesToCurrentTime(0);
        AddMinutesToFlightTime(0);
    }

    /// <summary>
    /// Gives the hour on a 12-hour face. For example, 785 minutes is hour 13, shown as 1.
    /// </summary>
    string ConvertToHours(int TotalMinutes)
    {
        int hour = TotalMinutes / 60;
        return string.Empty + (hour % 12);
    }

    /// <summary>
    /// Pads the minutes to two digits, so 305 gives "05".
    /// </summary>
    string ConvertToMinutes(int TotalMinutes)
    {
        int minutes = TotalMinutes % 60;
        string Minutes = string.Empty;

        if (minutes < 10)
        {
            Minutes = "0" + minutes;
        }
        else
        {
            Minutes = "" + minutes; 
        }

        return Minutes;
    }

    /// <summary>
    /// Reaching the deadline exactly already counts as overtime.
    /// </summary>
    public bool isOvertime()
    {
        return TotalMinutes >= MaxMinutes;
    }

    public void AddMinutesToCurrentTime(int min)
    {
        TotalMinutes += min;

        if (min != 0)
        {
            // Moving the current time forward loses time, so it flashes red with the loss sound.
            StartCoroutine(AddTimeEffect(CurrentTimeTMP, TotalMinutes - min, TotalMinutes, Color.red, false));
        }
        else //If the user isnt adding time
        {
            CurrentTimeTMP.text = ConvertToHours(TotalMinutes) + ":" + ConvertToMinutes(TotalMinutes);
        }

        //If Current Time is greater than Max Time, call game over
        if (TotalMinutes >= MaxMinutes)
        {
            gameManager.EndGame();
        }
    }


    public void AddMinutesToFlightTime(int min)
    {
        MaxMinutes += min;
        if (min != 0)
        {
            // Pushing the deadline later gains time, so it flashes green with the gain sound.
            StartCoroutine(AddTimeEffect(FlightTimeTMP, MaxMinutes - min, MaxMinutes, Color.green, true));
        }
        else
        {
            FlightTimeTMP.text = ConvertToHours(MaxMinutes) + ":" + ConvertToMinutes(MaxMinutes);
        }
    }


    public void PlaySoundEffect(bool GainingTime, float pitch)
    {
        if(GainingTime)
        {
            GameObject gainSound = Instantiate(GainTimeAS);
            gainSound.GetComponent<AudioSource>().pitch = pitch;
        }
        else
        {
            GameObject lossSound = Instantiate(LoseTimeAS);
            lossSound.GetComponent<AudioSource>().pitch = pitch;
        }
    }

    /// <summary>
    /// Counts the text up one minute per tick, and the waits grow as the end nears. Adding 3
    /// minutes waits 1/4, 1/3, then 1/2 second, about 1.08 seconds in all.
    /// </summary>
    IEnumerator AddTimeEffect(TextMeshProUGUI TMP, int StartTime, int EndTime, Color changecolor, bool GainingTime)
    {
        Animator anim = TMP.GetComponent<Animator>();

        // Another count may still be flashing this text, so the color to restore is the one it had at
        // the start, and the text ends on the time as it is now rather than this count's end.
        Color color = TMP == CurrentTimeTMP ? CurrentTimeColor : FlightTimeColor;
        TMP.color = changecolor;
        float pitch = 1;

        while (StartTime < EndTime)
        {
            float TotalTime = 1f;
            StartTime = StartTime + 1;
            yield return new WaitForSeconds(TotalTime / ((EndTime - StartTime) + 2));

            TMP.text = ConvertToHours(StartTime) + ":" + ConvertToMinutes(StartTime);
            anim.SetTrigger("Burst");


            PlaySoundEffect(GainingTime, pitch);
            
            if(GainingTime)
            {
                // Gain pitch climbs 1.01, 1.02 and so on toward 2, then wraps back to about 1.
                pitch = Mathf.Max(((pitch + 0.01f) % 1) + 1, 1);
            }
            else
            {
                // Loss pitch falls 0.9, 0.8 and so on, and resets to 1 once it reaches zero or
                // below.
                pitch = (pitch - 0.1f) % 1;
                if(pitch <= 0)
                {
                    pitch = 1;
                }
            }

            // A question on screen cuts the count short, and the text then jumps straight to the
            // final value.
            if(DialogueManager.instance.isShowingQuestion())
            {
                break;
            }
        }

        EndTime = TMP == CurrentTimeTMP ? TotalMinutes : MaxMinutes;
        TMP.text = ConvertToHours(EndTime) + ":" + ConvertToMinutes(EndTime);

        // Holds the flash color for half a second on the final value before restoring the original
        // color.
        yield return new WaitForSeconds(0.5f);

        TMP.color = color;
    }


}
