using UnityEngine;
using UnityEngine.UI;

public class SnapUIToGameObject : MonoBehaviour {
    public Transform obj;
    public bool SnapToPlayer = false;

    // Start is called before the first frame update
    void Start() {
        if (SnapToPlayer) {
            obj = PlayerInput.instance.transform;
        }
        // Reparented under the game canvas so the screen position set in Update is in the canvas
        // space.
        transform.parent = GameManager.instance.GameCanvas.transform;
    }

    // Update is called once per frame
    void Update() {
        // Converts the world position to screen pixels every frame; obj must be set unless
        // SnapToPlayer is on.
        transform.position = Camera.main.WorldToScreenPoint(obj.position);
    }
}
