using UnityEngine;

/// <summary>
/// The input side of the player: the keys are read from the legacy Input, and the last direction
/// moved is kept for the interactables.
/// </summary>
public class PlayerInput : MonoBehaviour
{
    public static PlayerInput instance;
    public string InteractKey = "e";
    public Vector2 LastDirTraveled = new Vector2(0, -1); //The player starts facing down
    int UsedInteractFrame = -1;

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// True in the frame the interact key is pressed, for the first caller only, so one press never
    /// both closes a dialogue and opens it again.
    /// </summary>
    public bool Interact()
    {
        if (Input.GetKeyDown(InteractKey) && UsedInteractFrame != Time.frameCount)
        {
            UsedInteractFrame = Time.frameCount;
            return true;
        }
        return false;
    }

    public static bool GetKey(string key)
    {
        return Input.GetKey(key);
    }
    public static bool GetKey(KeyCode key)
    {
        return Input.GetKey(key);
    }
    public static bool GetKeyUp(string key)
    {
        return Input.GetKeyUp(key);
    }
    public static bool GetKeyUp(KeyCode key)
    {
        return Input.GetKeyUp(key);
    }
}
