using System.Collections;
using TMPro;
using UnityEngine;

/// <summary>
/// Shows one dialogue at a time: each line types out letter by letter, E shows the whole line and
/// then goes on to the next, and a question's answers are chosen with A and D, then E.
/// </summary>
public class DialogueManager : MonoBehaviour
{
    public static DialogueManager instance;

    //Set by Interactable before ShowDialogue
    public AudioClip[] SpeakNoises = {};
    public GameObject SpeakingEntity;
    public string SpeakerName = string.Empty;
    public PostDialogueBehavior PDB;

    public GameObject DialogueBox;
    public TextMeshProUGUI NameText;
    public TextMeshProUGUI DialogueText;
    public DisplayAnswer[] AnswerSlots = {};
    public SelectAnswer Selection;
    public AudioSource SpeakSource;
    public TimeManager timeManager;
    public float LetterTime = 0.02f; //Seconds between two letters

    Dialogue current;
    int line;
    int selected;
    bool typing;
    bool question;
    IEnumerator TypingCR;
    ImprovedGenericCharacterBehavior speaker;
    string speakerState;

    void Awake()
    {
        instance = this;
    }

    public bool isDisplaying()
    {
        return current != null;
    }

    public bool isShowingQuestion()
    {
        return question;
    }

    public void ShowDialogue(Dialogue d)
    {
        if (current == null) //Opens the box, and the speaker speaks until it closes
        {
            DialogueBox.SetActive(true);
            // The speaker is taken only when the box opens, so answers that lead on keep the first
            // speaker and its saved state.
            speaker = SpeakingEntity == null ? null : SpeakingEntity.GetComponent<ImprovedGenericCharacterBehavior>();
            if (speaker != null)
            {
                speakerState = speaker.AnimationState;
                speaker.Speak();
            }
        }
        current = d;
        NameText.text = SpeakerName;
        ShowAnswers(false);
        // Times are added every time a dialogue is shown, so a dialogue reached again adds them
        // again.
        if (d.Minutes != 0)
        {
            timeManager.AddMinutesToCurrentTime(d.Minutes);
        }
        if (d.FlightMinutes != 0)
        {
            timeManager.AddMinutesToFlightTime(d.FlightMinutes);
        }
        ShowLine(0);
    }

    void Update()
    {
        if (current == null)
        {
            return;
        }
        // A and D are read before E, so pressing both in one frame chooses the newly selected
        // answer.
        if (question && Input.GetKeyDown("a"))
        {
            Select(selected - 1);
        }
        else if (question && Input.GetKeyDown("d"))
        {
            Select(selected + 1);
        }
        if (!PlayerInput.instance.Interact())
        {
            return;
        }
        if (typing) //Shows the whole line at once
        {
            StopCoroutine(TypingCR);
            DialogueText.text = current.Lines[line];
            typing = false;
        }
        else if (question)
        {
            Dialogue next = current.AnswerDialogues[selected];
            // Only one check: the NotNice dialogue is shown without testing its own
            // NicenessNeeded.
            if (GameManager.instance.Niceness < next.NicenessNeeded)
            {
                next = next.NotNice;
            }
            ShowDialogue(next);
        }
        else if (line < current.Lines.Length - 1)
        {
            ShowLine(line + 1);
        }
        else if (current.Answers.Length > 0)
        {
            if (current.Question != null) //Without a question the last line stays above the answers
            {
                DialogueText.text = current.Question;
            }
            ShowAnswers(true);
        }
        else
        {
            Close();
        }
    }

    void ShowLine(int i)
    {
        line = i;
        if (typing)
        {
            StopCoroutine(TypingCR);
        }
        // The IEnumerator is kept because StopCoroutine finds the running routine by this same
        // object.
        TypingCR = TypeLine(current.Lines[i]);
        StartCoroutine(TypingCR);
    }

    IEnumerator TypeLine(string s)
    {
        typing = true;
        DialogueText.text = string.Empty;
        foreach (char c in s)
        {
            DialogueText.text += c;
            // The noise is picked by the count of letters typed so far: with three noises the
            // fifth letter plays noise 2. A letter typed while a noise still plays makes none.
            if (SpeakNoises.Length > 0 && !SpeakSource.isPlaying) //One noise at a time, in turn
            {
                SpeakSource.clip = SpeakNoises[DialogueText.text.Length % SpeakNoises.Length];
                SpeakSource.Play();
            }
            yield return new WaitForSeconds(LetterTime);
        }
        typing = false;
    }

    void ShowAnswers(bool show)
    {
        question = show;
        for (int i = 0; i < AnswerSlots.Length; i++)
        {
            // Slots past the dialogue's answers are hidden, and answers past the last slot are
            // never shown.
            bool used = show && i < current.Answers.Length;
            AnswerSlots[i].gameObject.SetActive(used);
            AnswerSlots[i].Show(used ? current.Answers[i] : string.Empty);
        }
        if (show)
        {
            Select(0);
        }
        else
        {
            Selection.answer = null;
        }
    }

    void Select(int i)
    {
        // No wrapping: A on the first answer keeps it. ShowAnswers(true) is reached only with at
        // least one answer, so the upper bound is never below 0.
        selected = (int)Mathf.Clamp(i, 0, current.Answers.Length - 1);
        Selection.answer = AnswerSlots[selected];
    }

    /// <summary>
    /// Closes the box, gives the dialogue's Behavior to the PostDialogueBehavior and lets it act.
    /// </summary>
    void Close()
    {
        Dialogue d = current;
        // Cleared before Act, so Act can open a new dialogue. ShowAnswers(false) does not read
        // current.
        current = null;
        ShowAnswers(false);
        DialogueBox.SetActive(false);
        if (speaker != null)
        {
            // speakerState holds the name of a method on the speaker.
            speaker.SendMessage(speakerState); //Back to what it was doing
        }
        if (PDB != null)
        {
            // A dialogue without a Behavior leaves the one already set, such as Kevin's Pace.
            if (d.Behavior != null)
            {
                PDB.Behavior = d.Behavior;
            }
            PDB.Act();
        }
    }
}
