using UnityEngine;

/// <summary>
/// The player characteristics: movement speed and the walk and idle animations.
/// </summary>
public class PlayerBehavior : MonoBehaviour
{
    public static bool Enabled = false; //The game opens on the menu, so the player can't move until ContinueIntoGame
    public float Speed = 3;
    Rigidbody2D RB;
    ImprovedGenericCharacterBehavior GCB;

    void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        GCB = GetComponent<ImprovedGenericCharacterBehavior>();
    }

    /// <summary>
    /// Sets the velocity to the direction times the speed. Zero input stops the player. While the
    /// player is disabled or a dialogue shows, the player doesn't move.
    /// </summary>
    public void Move(Vector2 direction)
    {
        if (!Enabled || DialogueManager.instance.isDisplaying() || direction == Vector2.zero)
        {
            Idle();
            return;
        }
        RB.velocity = direction * Speed;
        PlayerInput.instance.LastDirTraveled = direction;
        ShowState("Walk" + Facing(direction));
    }

    public void Idle()
    {
        RB.velocity = Vector2.zero;
        ShowState("Idle" + Facing(PlayerInput.instance.LastDirTraveled));
    }

    string Facing(Vector2 direction)
    {
        if (direction.x > 0)
            return "Right";
        if (direction.x < 0)
            return "Left";
        if (direction.y > 0)
            return "Up";
        return "Down";
    }

    /// <summary>
    /// Every state setter restarts the animation loop, so it is only called when the state changes.
    /// </summary>
    void ShowState(string state)
    {
        if (GCB.AnimationState != state)
        {
            GCB.SendMessage(state);
        }
    }
}
