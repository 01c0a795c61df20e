using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Interactable : MonoBehaviour //This is a legacy script
{
    //This script is on most objects that the player interacts with. The stuff on the Pot and the people
    [SerializeField]
    private GameObject InteractableIcon;
    private GameObject _InteractableIcon;
    public Vector2 RelativePosition = new Vector2(0,0); //Position you want the actionable to appear. Handles an offest from the gameobject position
    public Vector2 LookDirection = new Vector2(0, -1); //I do not use an enum. I handle the look direction by simplifying it to a Vector2. The actual vector remains useless. I only use right, left, up and down I guess. The rest just does not do anything
    public Vector2[] LookDirections = {}; //Useful if we want to make it possible to interact from any direction. Important: LookDirections is an array
    public string DialogueChoice = "test"; //The choice of dialogue from the dictionary on master script. Vital for dialogue options for interactions
    public Vector2 RelativeIconPosition = new Vector2(0, 1); //Position of the icon relative to the entity. This position will override the standard behavior of above the head
    public AudioClip[] SpeakNoises = {}; //M aybe useful if we want a wwitch or something to make a funny noise every time the player interacts with said entity
    public string CharacterName = string.Empty;
    float MinDistFromPlayerToInteract = .6f; //This dude hated me when he had a really big collider

    // Start is called before the first frame update
    void Start()
    {
        _InteractableIcon = Instantiate(InteractableIcon, (Vector2)transform.position + RelativePosition + RelativeIconPosition, Quaternion.identity); //Instantiats the icon above the entity at the start
        _InteractableIcon.transform.parent = transform; //Makes the icon a child to the entity. This allows us to have the icon move with the entity
        _InteractableIcon.SetActive(false); //Deactivates it on start so we don't see the icon on start
    }

    
    public void Interact()
    {
        // The speaker fields are set before ShowDialogue so the dialogue starts with this entity's
        // noises and name.
        DialogueManager dmr = DialogueManager.instance; 
        dmr.SpeakNoises = SpeakNoises;
        dmr.SpeakingEntity = gameObject;
        dmr.SpeakerName = CharacterName;
        DialogueManager.instance.ShowDialogue(MasterDialogue.instance.dict[DialogueChoice]); //Handling of getting the dialogue from the dictionary and showing it
        PostDialogueBehavior pdb = this.GetComponent<PostDialogueBehavior>();
        // Without a PostDialogueBehavior on this object, DialogueManager.PDB is left as it was.
        if (pdb != null){
            DialogueManager.instance.PDB = pdb; //Handling of getting the post dialogue behavior from the script. All entities that have this script should have this script
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The icon is only shown while the player stands at an interaction point, so a press
        // elsewhere does nothing.
        if (CanInteract())
        {
            _InteractableIcon.SetActive(true); //Shows the icon if we can interact
            if (PlayerInput.instance.Interact())
            {
                Interact();
            }
        }
        else if (_InteractableIcon != null)
        {
            _InteractableIcon.SetActive(false); //Hides the icon
        }
    }

    bool CanInteract()
    {
        if (DialogueManager.instance.isDisplaying()) //Do not display the icon if dialogue is on display
        {
            return false;
        }
        Vector2 CharPos = (Vector2)PlayerInput.instance.transform.position - new Vector2(0,.7f); //The position of the player, for some reason nudged downward a little bit to make comparison easier
        Vector2 ActionPos = transform.position; //The location of the entity. A lambda position if you will
        // This subtracts the same 0.7 as the player offset, so for circle-collider entities the
        // two offsets cancel.
        if (gameObject.GetComponent<CircleCollider2D>() != null)
        {
            ActionPos-= new Vector2(0, .7f); //Once again nudge downward if we are using a circle collider. Not fully sure why we do this
        }

        // Worked example: entity at (0,0), no circle collider, zero RelativePosition and
        // LookDirection (0,-1). The interaction point is (0,-1). A player at (0,-0.3) gives
        // CharPos (0,-1), so the distance is 0.
        Vector2 NonRelativeDistVector = ActionPos + RelativePosition + LookDirection - CharPos; //The non relative distance vector. Relative meaning that it is relative to the action position

        if (LookDirections.Length == 0) //If the entity has a singular look direction. Shouldn't be using this, but just incase
        {
            // Both sides are normalized, so a running player (a direction of length 1.5) still
            // matches. The player must have last moved toward the entity, opposite to
            // LookDirection.
            if ((NonRelativeDistVector.magnitude < MinDistFromPlayerToInteract) 
                && (PlayerInput.instance.LastDirTraveled.normalized == (LookDirection * -1).normalized)) 
                //The above equation checks two things. If the Vector to the player is less than the interaction distance must be true AND if the direction that
                //The entity is travelling to is the opposite of the direction the player went to arrive where they are must also be true. To put it plainly.
                //If the player is in the direction the entity is looking they can interact. If the player approaches the entity from the entity's forward direction they can interact
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else //This handles the list of directions the entity is allowed to be interacted with. This list is named LookDirections. This was just added because we wanted diagonal interactions
        {
            // A non-empty LookDirections ignores LookDirection completely. The first direction
            // that matches wins.
            foreach (Vector2 v in LookDirections) //Loop through all of the directions
            {
                NonRelativeDistVector = ActionPos + RelativePosition + v - CharPos;
                if (NonRelativeDistVector.magnitude < MinDistFromPlayerToInteract)
                {
                    if (PlayerInput.instance.LastDirTraveled.normalized == (v*-1).normalized)
                    {
                        return true;
                    }
                }
            }
            return false; //If no direction is given, do not show the icon and do not allow interaction
        }
    }
    //These were added as a way for us to quickly define the direction the entity is facing
    public void LookRight()
    {
        LookDirection = new Vector2(1, 0);
    }
    public void LookLeft()
    {
        LookDirection = new Vector2(-1, 0);
    }
    public void LookDown()
    {
        LookDirection = new Vector2(0, -1);
    }
    public void LookUp()
    {
        LookDirection = new Vector2(0, 1);
    }
}
