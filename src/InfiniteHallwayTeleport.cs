using UnityEngine;

public class InfiniteHallwayTeleport : MonoBehaviour
{
    Transform Player;
    public Transform Camera;
    public int JumpSpace = -20;
    // Start is called before the first frame update
    void Start()
    {
        Player = PlayerInput.instance.transform;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // The player and the camera are shifted by the same amount, so the camera's offset from
        // the player is kept and the jump is not visible. Any 2D collider entering the trigger
        // fires it, not only the player's. With the default of -20, both move 20 units to the
        // left.
        Player.transform.position += new Vector3(JumpSpace, 0, 0); //Move the player position
        Camera.transform.position += new Vector3(JumpSpace, 0, 0); //Move the camera position
    }
    
}
