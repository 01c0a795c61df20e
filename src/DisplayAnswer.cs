using TMPro;
using UnityEngine;

/// <summary>
/// The UI slot of one answer. SelectAnswer places its highlight on this slot's RectTransform.
/// </summary>
public class DisplayAnswer : MonoBehaviour
{
    public TextMeshProUGUI AnswerText;

    public void Show(string answer)
    {
        AnswerText.text = answer;
    }
}
