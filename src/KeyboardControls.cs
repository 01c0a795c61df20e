using UnityEngine;

public class KeyboardControls : MonoBehaviour //Deprecated script again
{
    PlayerBehavior PB; //The player characteristics (movement speed, animations, etc)
    public string LeftKey = "a";
    public string RightKey = "d";
    public string UpKey = "w";
    public string DownKey = "s";
    public string InteractKey = "space";

    // Start is called before the first frame update
    void Start()
    {
        PB = this.GetComponent<PlayerBehavior>();
    }

    // Update is called once per frame
    void Update()
    {
        float SpeedMod = 1;

        if (PlayerInput.GetKey(KeyCode.LeftShift))
        {
            SpeedMod = 1.5f;
        }

        // The else-if chain lets only one key count per frame, in the order up, left, right, down,
        // so the player never moves diagonally.
        if (PlayerInput.GetKey(UpKey) || PlayerInput.GetKey(KeyCode.UpArrow)) //Because we are using a hybrid system, we use legacy input. So this works
        {
            PB.Move(SpeedMod * new Vector2(0,1));
        }
        else if (PlayerInput.GetKey(LeftKey) || PlayerInput.GetKey(KeyCode.LeftArrow))
        {
            PB.Move(SpeedMod * new Vector2(-1,0));
        }
        else if (PlayerInput.GetKey(RightKey) || PlayerInput.GetKey(KeyCode.RightArrow))
        {
            PB.Move(SpeedMod * new Vector2(1,0));
        }
        else if (PlayerInput.GetKey(DownKey) || PlayerInput.GetKey(KeyCode.DownArrow))
        {
            PB.Move(SpeedMod * new Vector2(0,-1));
        }
        else if (PlayerInput.GetKeyUp(DownKey) 
            || PlayerInput.GetKeyUp(LeftKey) 
            || PlayerInput.GetKeyUp(RightKey) 
            || PlayerInput.GetKeyUp(UpKey)
            || PlayerInput.GetKeyUp(KeyCode.DownArrow)
            || PlayerInput.GetKeyUp(KeyCode.UpArrow)
            || PlayerInput.GetKeyUp(KeyCode.LeftArrow)
            || PlayerInput.GetKeyUp(KeyCode.RightArrow))
        {
            PB.Idle();
        }
    }
}
