// The airport scene, built in code as a Unity scene would hold it. The player starts at (0, 0) and
// walks right along y = 0; each person or thing stands three units after the last, facing the
// player, who talks to it from one unit before it. Sprites and clips are blank placeholders.
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Airport
{
    /// <summary>
    /// Shared by every sprite slot and sprite renderer in the scene, so nothing tells one
    /// placeholder from another.
    /// </summary>
    static readonly Sprite Blank = new Sprite { name = "blank" };
    static GameObject Icon;

    public static void Build()
    {
        // Built before any Person or GoBackWall, which hand this one prefab to their Interactable.
        // Program reports an E above an Interactable by an active TextMeshPro among its children,
        // and this text is that. Each call of Build makes a new prefab, as a scene load builds the
        // scene again.
        Icon = Host.Prefab("InteractableIcon");
        Icon.AddComponent<TextMeshPro>().text = "E"; //The floating E

        GameObject canvas = new GameObject("GameCanvas");
        GameObject manager = new GameObject("GameManager") { tag = "GameController" };
        GameManager game = manager.AddComponent<GameManager>();
        game.GameCanvas = canvas;
        new GameObject("MasterDialogue").AddComponent<MasterDialogue>();
        new GameObject("Singleton").AddComponent<Singleton>();

        AudioManager audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        audio.MusicSource = audio.gameObject.AddComponent<AudioSource>();
        audio.Music = new[] { Clip("MainMusic", 120), Clip("GoodEndingMusic", 90) };
        audio.createTemporaryAudio = audio.gameObject.AddComponent<CreateTemporaryAudio>();
        audio.createTemporaryAudio.FootSteps = Sound("FootSteps", 1, true);
        audio.createTemporaryAudio.AirplaneGoodSound = Sound("AirplaneGoodSound", 4, false);

        GameObject menuObject = new GameObject("GameMenu");
        menuObject.AddComponent<Animator>();
        game.Menu = menuObject.AddComponent<MainMenu>();
        // Program prints this text once the menu's last trigger is EndGame.
        game.Menu.GameOverText = Make("GameOverText", 0, 0, menuObject).AddComponent<TextMeshProUGUI>();

        TimeManager clock = new GameObject("Clock").AddComponent<TimeManager>();
        clock.CurrentTimeTMP = Text("CurrentTime", clock.gameObject);
        clock.FlightTimeTMP = Text("FlightTime", clock.gameObject);
        // LoseTimeAS and GainTimeAS are private, so they are set as the inspector would; these two
        // sounds keep a fixed pitch.
        Host.SetField(clock, "LoseTimeAS", Sound("LoseTime", 0.2f, false, false));
        Host.SetField(clock, "GainTimeAS", Sound("GainTime", 0.2f, false, false));
        game.timeManager = clock;
        // Takes the clock because a dialogue can move both the current and the flight time.
        BuildDialogueBox(clock);

        GameObject tutorial = Make("Tutorial", 0, 3);
        tutorial.AddComponent<Animator>();
        tutorial.AddComponent<TutorialManager>();
        foreach (string key in new[] { "w", "a", "s", "d" })
        {
            GameObject k = Make("Key " + key, 0, 0, tutorial);
            k.AddComponent<SpriteRenderer>();
            TutorialKey tk = k.AddComponent<TutorialKey>();
            tk.KeyToPress = key;
            tk.KeyStates = new[] { Blank, Blank, Blank };
        }

        GameObject player = Make("Player", 0, 0);
        player.tag = "Player";
        player.AddComponent<Rigidbody2D>();
        // The player is the only body with a Rigidbody2D, and contacts are reported only for pairs
        // where one side has one. So every wall, trigger and person reacts only to the player.
        player.AddComponent<BoxCollider2D>().size = new Vector2(0.6f, 0.6f);
        Character(player);
        player.AddComponent<PlayerInput>();
        player.AddComponent<PlayerBehavior>();
        player.AddComponent<KeyboardControls>();

        GameObject camera = Make("Main Camera", 0, 0);
        camera.tag = "MainCamera";
        // At z = -10 the camera stays in front of the sprites, which all stand at z = 0.
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        camera.AddComponent<LerpToPlayer>().Player = player.transform;
        Make("PlayerLabel", 0, 0).AddComponent<SnapUIToGameObject>().SnapToPlayer = true;

        Interactable sign = Person("Sign", 3, "test", "Sign", false);
        // Unlike the others, the sign can also face down.
        sign.LookDirections = new[] { new Vector2(-1, 0), new Vector2(0, -1) };
        sign.gameObject.AddComponent<StartingBehavior>().Behavior = "WelcomeSign";
        Interactable bagCheck = Person("BagCheck", 6, "BagCheck", "Izzy");
        // At 7.5, between the bag check at 6 and the machine at 10, so the player meets it before
        // reaching the machine.
        bagCheck.GetComponent<PostDialogueBehavior>().BagCheckWall = GoBackWall("BagCheckWall", 7.5f, "GoBack_BagCheck");
        Person("BagMachine", 10, "Bag_Machine", "Bag Machine", false);
        Person("AirportCar", 13, "Airport_Car", "Red Lux", false);
        Person("LineGuard", 16, "LineGuard", "Line Guard");
        Person("LongLine", 19, "LongLine", "Long Line", false);
        Interactable tsa = Person("TSA", 22, "TSA", "Steve");
        // Gilian stands one unit past Steve, at 23, and is handed to the TSA's behavior. Not made
        // by Person, it has no collider and no Interactable.
        tsa.GetComponent<PostDialogueBehavior>().TSAGuard = Character(Make("Gilian", 23, 0));
        Person("Shampoo", 25, "Shampoo", "Officer Shampoo");

        // The belt trigger is 2 wide, so it covers x 27 to 29.
        WalkWay walkway = Make("WalkWay", 28, 0).AddComponent<WalkWay>();
        walkway.SR = walkway.gameObject.AddComponent<SpriteRenderer>();
        walkway.WalkwaySprites = new[] { Blank, Blank };
        walkway.PushSpeed = 0.02f;
        BoxCollider2D belt = walkway.gameObject.AddComponent<BoxCollider2D>();
        belt.size = new Vector2(2, 1);
        belt.isTrigger = true;

        PostDialogueBehavior pizza = Person("Pizza", 32, "Pizza", "Pizza Man").GetComponent<PostDialogueBehavior>();
        // Starts off. At 4 wide around x 32 it spans 30 to 34, up to the exit wall.
        pizza.PizzaWalls = Make("PizzaWalls", 32, 0);
        pizza.PizzaWalls.AddComponent<BoxCollider2D>().size = new Vector2(4, 0.5f);
        pizza.PizzaWalls.SetActive(false);
        pizza.PizzaExitWall = GoBackWall("PizzaExitWall", 34, "GoBack_Pizza");
        Person("Announcer", 37, "FlightDelay_0", "Announcer", false);

        TriggerEndings endings = new GameObject("Endings").AddComponent<TriggerEndings>();
        endings.BlackOutPanel = Make("BlackOutPanel", 0, 0, canvas).AddComponent<Animator>();
        // Two units past the gate at 40, and off until turned on.
        endings.EndOfGameWall = Make("EndOfGameWall", 42, 0);
        endings.EndOfGameWall.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 3);
        endings.EndOfGameWall.SetActive(false);
        // The two crowds stand two units above and below the corridor, three people each.
        endings.PeopleWaiting = Crowd("PeopleWaiting", 2);
        endings.GoodEndingPeople = Crowd("GoodEndingPeople", -2);
        endings.GoodEndingPeople.SetActive(false);
        endings.sun = new GameObject("Sun").AddComponent<Light>();
        Interactable gate = Person("Gate", 40, "Gate", "Gate Agent");
        gate.GetComponent<PostDialogueBehavior>().triggerEndings = endings;
        SnapUIToGameObject gateLabel = Make("GateLabel", 0, 0).AddComponent<SnapUIToGameObject>();
        gateLabel.obj = gate.transform;
        Person("GenericPerson", 44, "GenericPerson_1", "Kevin").GetComponent<PostDialogueBehavior>().Behavior = "Pace";

        // The last thing on the corridor, three units past Kevin at 44.
        InfiniteHallwayTeleport hallway = Make("InfiniteHallway", 47, 0).AddComponent<InfiniteHallwayTeleport>();
        hallway.Camera = camera.transform;
        hallway.JumpSpace = -4;
        BoxCollider2D hallwayEnd = hallway.gameObject.AddComponent<BoxCollider2D>();
        hallwayEnd.size = new Vector2(0.5f, 3);
        hallwayEnd.isTrigger = true;

        // Walkers stand at y 4 and 5, off the corridor, and have no collider, so they never block
        // or trigger anything.
        Walker("Traveller", 10, 4, "WalkLRShort");
        Walker("Runner", 16, 5, "Figure8");
        Walker("Pacer", 22, 5, "WalkUDShort");
    }

    /// <summary>
    /// The dialogue box: the speaker's name, the text, three answer slots and the selection highlight.
    /// </summary>
    static void BuildDialogueBox(TimeManager clock)
    {
        DialogueManager dm = new GameObject("DialogueManager").AddComponent<DialogueManager>();
        dm.timeManager = clock;
        dm.SpeakSource = dm.gameObject.AddComponent<AudioSource>();
        dm.DialogueBox = Make("DialogueBox", 0, 0, dm.gameObject);
        dm.NameText = Make("Name", 0, 0, dm.DialogueBox).AddComponent<TextMeshProUGUI>();
        dm.DialogueText = Make("Text", 0, 0, dm.DialogueBox).AddComponent<TextMeshProUGUI>();
        dm.AnswerSlots = new DisplayAnswer[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject slot = Make("Answer" + i, 0, 0, dm.DialogueBox);
            // Slots 0, 1 and 2 sit at x -200, 0 and 200, all 100 below the box.
            slot.AddComponent<RectTransform>().localPosition = new Vector3(200 * i - 200, -100, 0);
            dm.AnswerSlots[i] = slot.AddComponent<DisplayAnswer>();
            dm.AnswerSlots[i].AnswerText = slot.AddComponent<TextMeshProUGUI>();
        }
        // Hidden until the first ShowDialogue opens it.
        dm.DialogueBox.SetActive(false);
        GameObject selection = Make("Selection", 0, 0, dm.gameObject);
        selection.AddComponent<RectTransform>();
        Host.SetField(selection.AddComponent<SelectAnswer>(), "image", selection.AddComponent<Image>());
        dm.Selection = selection.GetComponent<SelectAnswer>();
        dm.Selection.AnswerPositionOffset = new Vector3(0, -20, 0);
    }

    static GameObject Make(string name, float x, float y, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
            go.transform.parent = parent.transform;
        // The position is local, so a child's x and y count from its parent; Crowd relies on this.
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    static ImprovedGenericCharacterBehavior Character(GameObject go)
    {
        ImprovedGenericCharacterBehavior gcb = go.AddComponent<ImprovedGenericCharacterBehavior>();
        Host.SetField(gcb, "sprites", Sprites(20));
        Host.SetField(gcb, "SR", go.AddComponent<SpriteRenderer>());
        return gcb;
    }

    /// <summary>
    /// Someone or something on the corridor at x, facing left, talked to from x - 1.
    /// </summary>
    static Interactable Person(string name, float x, string choice, string characterName, bool character = true)
    {
        GameObject go = Make(name, x, 0);
        // A CircleCollider2D of default size is what the player touches.
        go.AddComponent<CircleCollider2D>();
        if (character)
            Character(go);
        else
            go.AddComponent<SpriteRenderer>().sprite = Blank;
        Interactable interactable = go.AddComponent<Interactable>();
        Host.SetField(interactable, "InteractableIcon", Icon);
        interactable.DialogueChoice = choice;
        interactable.CharacterName = characterName;
        // Faces left, toward a player who comes from x = 0.
        interactable.LookLeft();
        interactable.SpeakNoises = new[] { Clip(name + "Noise", 0.1f) };
        go.AddComponent<PostDialogueBehavior>();
        return interactable;
    }

    static GameObject GoBackWall(string name, float x, string choice)
    {
        GameObject wall = Make(name, x, 0);
        wall.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 3);
        Interactable interactable = wall.AddComponent<Interactable>();
        Host.SetField(interactable, "InteractableIcon", Icon);
        interactable.DialogueChoice = choice;
        GoBackWall goBack = wall.AddComponent<GoBackWall>();
        goBack.interactable = interactable;
        goBack.GoLeftRight = true;
        return wall;
    }

    static void Walker(string name, float x, float y, string behavior)
    {
        GameObject go = Make(name, x, y);
        Character(go);
        go.AddComponent<StartingBehavior>().Behavior = behavior;
    }

    static GameObject Crowd(string name, float y)
    {
        // Centred on the gate at x 40, each member one unit further right: 40, 41 and 42.
        GameObject crowd = Make(name, 40, y);
        for (int i = 0; i < 3; i++)
        {
            GameObject person = Make(name + i, i, 0, crowd);
            Host.SetField(person.AddComponent<GenericCharacterBehavior>(), "sprites", Sprites(8));
            Host.SetField(person.GetComponent<GenericCharacterBehavior>(), "SR", person.AddComponent<SpriteRenderer>());
        }
        return crowd;
    }

    static TextMeshProUGUI Text(string name, GameObject parent)
    {
        GameObject go = Make(name, 0, 0, parent);
        go.AddComponent<Animator>();
        return go.AddComponent<TextMeshProUGUI>();
    }

    static Sprite[] Sprites(int count)
    {
        Sprite[] sprites = new Sprite[count];
        System.Array.Fill(sprites, Blank);
        return sprites;
    }

    static AudioClip Clip(string name, float length) => new AudioClip { name = name, length = length };

    static GameObject Sound(string name, float length, bool loop, bool randomPitch = true)
    {
        // Each sound is a prefab outside the scene with its own AudioSource, and the length is the
        // clip's seconds.
        GameObject sound = Host.Prefab(name);
        AudioSource source = sound.AddComponent<AudioSource>();
        source.clip = Clip(name, length);
        source.loop = loop;
        if (randomPitch)
            sound.AddComponent<RandomizePitch>();
        return sound;
    }
}
