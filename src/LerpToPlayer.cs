using UnityEngine;

public class LerpToPlayer : MonoBehaviour
{
    public Transform Player; //We are given a transform instead of setting it on start because I think that this script is attached to the main camera
    public float smoothness = 1f; //Harder to reach because the number is bigger (or maybe it is the other way around actually)
    public float MaxSpeed = 10f; //Finite value so that we don't see this guy teleport when it goes really fast
    public float XClamp = 3; //Clamps the x value to 3
    public float YClamp = 3; //Clamps the y value to 3
    Vector3 velocity = Vector3.zero;

    /// <summary>
    /// LateUpdate runs after the player has moved this frame, so the camera follows the player's
    /// new position.
    /// </summary>
    void LateUpdate()
    {
        // smoothness is the SmoothDamp smooth time: about how long it takes to catch up, so a
        // bigger value is slower.
        transform.position = Vector3.SmoothDamp(transform.position, Player.position, ref velocity, smoothness, MaxSpeed, Time.deltaTime);
        Vector3 Clamped = transform.position;
        float PX = Player.position.x;
        float PY = Player.position.y;
        // The clamp runs after damping and can snap the camera past MaxSpeed. With XClamp 3 and
        // the player at x = 10, the camera x is forced into 7 to 13.
        Clamped.x = Mathf.Clamp(Clamped.x, PX-XClamp, PX+XClamp);
        Clamped.y = Mathf.Clamp(Clamped.y, PY-YClamp, PY+YClamp);

        transform.position = Clamped;
    }
}
