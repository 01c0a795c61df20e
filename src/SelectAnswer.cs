/*
 * Hides the highlight image when no answer is set; otherwise, every frame, it follows that
 * answer's local position plus the offset.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectAnswer : MonoBehaviour {
    public DisplayAnswer answer;

    [SerializeField]
    private Image image;

    public Vector3 AnswerPositionOffset = new Vector3(0, 0, 0);

    void Update() {
        if (answer == null) {
            image.enabled = false;
        }
        else {
            image.enabled = true;
            GetComponent<RectTransform>().localPosition = answer.GetComponent<RectTransform>().localPosition + AnswerPositionOffset;
        }
    }
}
