/*
 * Holds the game's dialogue, sign text and narration as public static fields of one class, so any
 * code can read a line as Strings.Name without creating an object. A single line is a string
 * field. A speech shown in several parts is a string[] whose elements are the segments in order.
 * Fields are grouped by the character or object they belong to, usually as opening lines, a
 * prompt, numbered player answers, and replies. Static initializers run top to bottom, so a field
 * that copies another field must stay below the field it copies. None of the fields are const or
 * readonly, so any code may reassign them at runtime, and every later reader sees the new value.
 */
using UnityEngine;
using TMPro;

/// <summary>
/// The class has no instance members and no static constructor. Each field gets its value once,
/// when the type is first initialized. The class is not marked static, so `new Strings()` still
/// compiles, but the instance would carry no data.
/// </summary>
public class Strings
{
    /// <summary>
    /// A self-contained sample exchange: one greeting, one question, and three answers and three
    /// results numbered 1 to 3. They are plain strings, not arrays, so a caller shows each as a
    /// single text segment.
    /// </summary>
    public static string TestDialogue = "Welcome to the airport!";
    public static string TestQuestion = "What will you give?";
    public static string TestAns1 = "Passport";
    public static string TestAns2 = "Patience";
    public static string TestAns3 = "Soul";
    public static string TestRes1 = "You made the flight!";
    public static string TestRes2 = "You waited and waited...";
    public static string TestRes3 = "U died! End of game thank u for play!!!! Zenvalio Games 4 Ever!!";

    /// <summary>
    /// test and test2 differ by one word, so swapping one for the other visibly changes the
    /// displayed text. They are kept apart from the numbered sample set above.
    /// </summary>
    public static string test = "THIS IS PLACEHOLDER DIALOGUE HAHA HEHE!";
    public static string test2 = "THIS IS DIFFERENT DIALOGUE HAHA HEHE!";
    /// <summary>
    /// The field name is spelled Exctied, and any reference must use that exact spelling. Renaming
    /// the field breaks every caller at compile time. The question, the No/Yes answers and the two
    /// responses that follow are declared No first, then Yes.
    /// </summary>
    public static string Exctied = "Oh my gosh you're the guy who makes all the Zenvalio Games aren't you???";
    public static string ExcitedQuestion ="Can I have your autograph?";
    public static string No = "Nope!";
    public static string Yes = "Sure!";
    public static string NoResponse = "It's okay! I'll still play all your games!!!";
    public static string YesResponse ="*dies of joy*";
    /// <summary>
    /// dots is reused below by Gate_Q3 and Gate_A4_1. Those initializers copy the reference at type
    /// initialization, so reassigning dots at runtime afterwards does not change them. dots must
    /// stay declared above them, or they would read it before it is set and get null.
    /// </summary>
    public static string dots = "...";

    //Dialog For check in on the side of the map
    public static string[] BagCheckD01 = new string[]{
        "Hello! Welcome to the chag beck! I mean-- um... bag check! My name is Izzy-- well I guess I didn't need to tell you my name...",
        "Um-- so sorry, that was so unprofessional. Oh my gosh your bag! You're here to check a bag right? Of course you are! Gosh I'm so stupid..",
    };
    /// <summary>
    /// This prompt follows BagCheckD01, which has exactly two segments; the trailing comma in that
    /// initializer adds no third element. The three answers below each start a different branch of
    /// the bag-check conversation, judging by the replies further down.
    /// </summary>
    public static string BagCheckQ01 = "What can I help you with?";
    public static string BagCheckA1_1 = "I need to check 1 bag.";
    public static string BagCheckA1_2 = "No, I'm just looking for the security line";
    public static string BagCheckA1_3 = "Hey, are you okay? You seem flustered.";

    /// <summary>
    /// BagCheckQ011 and BagCheckQ02 hold identical text but are separate fields. Editing or
    /// reassigning one leaves the other unchanged, so both must be edited to keep the wording the
    /// same.
    /// </summary>
    public static string BagCheckQ011 = "Anything else I can help you with?";
    /// <summary>
    /// This is a six-segment reply, indexes 0 to 5, that reads as the answer to BagCheckA1_1. The
    /// weights and limits in these lines are only display text; nothing in this class checks or
    /// computes them.
    /// </summary>
    public static string[] BagCheckD02 = new string[]{
        "Oh alright then let me just do that for you ...     ....    ... and... hmm there seems to be a problem here.",
        "Well your bag is 43.4 pounds, and yes the regulation is one free checked bag under 50 pounds...",
        "but YOU are flying economy basic plus platinum ruby gold status, so that moves you down to half a carry on plus 1 free checked bag under 43.6 pounds...",
        "Oh but it shows here you're a double triple Super Saiyan loyalty rewards flyer so you get up to two bags free under 30 pounds...",
        "so I'll just check this bag as two separate bags of 25 pounds and you're all good!",
        "I'm so glad how simple we make this system!",
    };
    /// <summary>
    /// This reads as the reply to BagCheckA1_2, the player looking for the security line. It is a
    /// single string, not an array, so it is shown as one segment.
    /// </summary>
    public static string BagCheckD02_1 = "You're on the west side of the airport! Its over on the east side so head that way!";
    public static string BagCheckQ02 = "Anything else I can help you with?";
    /// <summary>
    /// This is the only answer declared for BagCheckQ02, so a caller offering choices for that
    /// prompt gets this single option from here.
    /// </summary>
    public static string BagCheckA2_2 = "That's it thanks!";
    /// <summary>
    /// This closing line and BagCheckD03_1 differ only by the hesitant opening on the second. By
    /// their wording, BagCheckD03 fits the friendly path and BagCheckD03_1 fits the curt one.
    /// </summary>
    public static string BagCheckD03 = "Thank you for flying Air Bear!";
    public static string BagCheckD03_1 = "Oh, okay. Thank you for flying Air Bear.";
    /// <summary>
    /// This is the reply to BagCheckA1_3, the question about being flustered. From here the content
    /// forms a chain: BagCheckA4_1, then BagCheckD05, then the answers BagCheckA5_1 or
    /// BagCheckA5_2, then BagCheckD06, BagCheckA6_1 and BagCheckD07.
    /// </summary>
    public static string BagCheckD04 = "Oh-- um... no one has ever asked me that. I mean yeah I'm okay.";
    public static string BagCheckA4_1 = "Just okay?";
    /// <summary>
    /// These are four segments. The last one breaks off mid-thought, which sets up the two answers
    /// that follow.
    /// </summary>
    public static string[] BagCheckD05 = new string[]{
        "Well not really I guess... I just started this job. It's not even that hard of a job but everyone is so mean to me.",
        "People coming through the airport are always in such a rush and they have really little patience for me",
        "and it really triggers my anxiety and then it's even harder for me to do my job",
        "and-- oh my gosh I can't believe I'm telling you all this.",
    };
    /// <summary>
    /// Of the two answers here, BagCheckA5_1 ends the talk, and BagCheckA5_2 leads into the
    /// three-segment BagCheckD06.
    /// </summary>
    public static string BagCheckA5_1 = "I have to go. Have a nice day.";
    public static string BagCheckA5_2 = "What is it like dealing with anxiety?";
    public static string[] BagCheckD06= new string[]{
        "Well, it's that feeling when you can't let go of something really minor... like someone who's late to their flight being rude to me.",
        "Sometimes it gets so bad it makes me sweat or feel nauseous. Sometimes it makes me feel sad or depressed.",
        "As much as I try to get it to go away,  I just can't and it really makes my job and just my life in general really hard sometimes.",
    };
    public static string BagCheckA6_1 = "Well I think you're doing a great job.";
    /// <summary>
    /// These are four segments. The last element begins with a space, which is part of the string
    /// value and is displayed unless the reading code trims it.
    /// </summary>
    public static string[] BagCheckD07= new string[]{
        "... really? ...     ...    thank you. That really means a lot.",
        "I need to be ready for the next person, but I really appreciate this conversation. Just talking about it helps a lot.",
        "I hope I didn't make you late for your flight.",
        " Thank you for flying Air Bear."
    };
    /// <summary>
    /// These are the two closing lines for the bag-check character. The good one refers to the time
    /// spent talking and the bad one sends the player on, so they match the end of the kind chain
    /// and the abrupt exits.
    /// </summary>
    public static string BagCheck_GoodEnding = "Thanks again for having time to talk, but you need to go make your flight!";
    public static string BagCheck_BadEnding = "Sir, please go to security down the hall. I have other people's bags to check.";
    /// <summary>
    /// There are four segments here. The blank lines between elements are only source whitespace
    /// and create no empty entries. The text names the keys E, A and D, but it is only text and
    /// sets no bindings, so any change to the controls needs this wording changed by hand.
    /// </summary>
    public static string[] TutorialSign = new string[]
    {
        "Press E to interact with people and objects with a floating E above them. Press E to continue to the next text segment.",

        "Nice, you're a natural at this. But did you know that you can press E while someone is speaking to skip through their dialogue?",

        "It's really useful when you have someone rambling on for a long time and you would much prefer to just read then watch the letters go by.",

        "Also, sometimes you'll be presented with questions and you can use A and D to change you answer selection and then E to choose that selection"
    };
    /// <summary>
    /// There are five segments, indexes 0 to 4. Index 3 mentions sprinting with left shift, as does
    /// the second element of InfiniteHallway, so both strings would need editing if that key
    /// changed.
    /// </summary>
    public static string[] NeutralEnding = new string[]
    {
        "Being nice is always an option. In fact, you can be nice to every person who is using up your time.",
        "I know it might seem like there's no way you can be nice to everyone AND make your flight.",
        "However, I can assure you that if you always choose to be nice, everything will work itself out.",
        "By the way, you can run faster by holding down left shift.",
        "Good luck!"
    };
    /// <summary>
    /// These four fields form the sign's closing exchange: a check question, an answer asking for a
    /// repeat, an answer accepting, and a goodbye line. They belong to the sign text above and are
    /// not tied to any one array.
    /// </summary>
    public static string SignQ = "Got it?";
    public static string NoRepeat = "No, please repeat that info.";
    public static string YesStop = "Got it!";
    public static string SignGoodbye = "Great, look out for these signs to guide you along the way. Now, let me get out of your way.";
    //Dialog for TSA
    public static string[] TSA_D1 = new string[]{
        "Weclome to to the security checkpoint... sorry for the line... not much we can do about it",
        "Can I see your boarding pass and ID?",
    };
    /// <summary>
    /// This text is identical to TestQuestion and TSA_Q2, yet each is its own field. Changing one
    /// does not change the others.
    /// </summary>
    public static string TSA_Q1 = "What will you give?";
    public static string TSA_A1_1 = "Boarding Pass and ID";
    public static string TSA_A1_2 = "Phone Number";
    public static string TSA_A1_3 = "Gun";

    /// <summary>
    /// This is the two-segment reply to TSA_A1_1, followed by the single narration line TSA_D2_2.
    /// </summary>
    public static string[] TSA_D2 = new string[]{
        "Wow... another boarding pass and ID.",
        "Just like all the other ones... Alright go ahead.",
    };
    public static string TSA_D2_2 = "*You continue but you feel like you missed something...*";
    /// <summary>
    /// This is the reply to TSA_A1_2, the phone number. Its last segment asks again for the pass
    /// and ID, and TSA_Q2 below repeats the prompt for a second choice.
    /// </summary>
    public static string[] TSA_D3 = new string[]{
        "Sir this-- wait is this your phone number?",
        "... for me? ... Um.. wow. *blushes*",
        "Okay I'm in a better mood now but please boarding pass and ID.",
    };
    public static string TSA_Q2 = "What will you give?";

    /// <summary>
    /// This is the reply to TSA_A1_3, the gun. Each of the three answers after it is declared just
    /// before its own reply: TSA_A3_1 then TSA_D5, TSA_A3_2 then TSA_D6, and TSA_A3_3 then TSA_D7.
    /// </summary>
    public static string[] TSA_D4 = new string[]{
        "Woah this is such a cool gun! This is like the coolest gun I've ever seen!",
        "I don't know why people don't show me their guns more when they go through security!",
        "This is such a cool gun! ... Oh but I guess you can't bring it on the plane...",
    };
    public static string TSA_A3_1 = "Oh you're right. I guess I'll go home then.";
    public static string TSA_D5 = "Oh well I'm sorry I guess you want end up making your flight...";
    public static string TSA_A3_2 = "Oh well then you can just throw it away";
    public static string[] TSA_D6 = new string[]{
        "Sir this is such a cool gun I can't just throw it away!",
        "Please take it back! But you really can't bring it on the plane still so...",
    };
    public static string TSA_A3_3 = "You can have it!";
    public static string[] TSA_D7 = new string[]{
        "Really?? Wowwweeee!!! This is awesome I really appreciate this!",
        "Here let me get you through security!",
    };
    /// <summary>
    /// This line follows TSA_D7 in content, as the agent passes the player along after receiving
    /// the gun.
    /// </summary>
    public static string TSA_Post_D8 = "Hey Gilian, let this guy through! He gave me a gun!";
    /// <summary>
    /// This has the same text as FastPassEnd, but the two are separate fields, so they can be
    /// reworded independently.
    /// </summary>
    public static string TSA_GoodEnding = "Go right ahead!";
    public static string TSA_BadEnding = "I said you're good please go away.";
    /// <summary>
    /// These are five segments. Index 0 is narration, and indexes 1 to 4 are the quoted note. The
    /// single quotes sit inside double-quoted C# literals, so they need no escaping.
    /// </summary>
    public static string[] DirecitonsSign = new string[]{
        "There is a sticky note attached to the sign it reads as follows:",
        "'Hey Tobus, it's Tobus. This is a reminder to yourself to add the direcitons to each terminal on this sign.'",
        "'If you forget to do this the airport passengers will just have to guess which hallway to take which might not take them to the right terminal.'",
        "'That would be super super not good so please don't forget...'",
        "'Good luck Tobus. Love, Tobus.'",
    };
    /// <summary>
    /// These are two segments of sign text for a spot the player cannot pass through.
    /// </summary>
    public static string[] DeadEnd = new string[]{
        "This area is a dead end-- well I guess you can see that...",
        "This is extremely awkward.",
    };
    /// <summary>
    /// These are two segments. The first sends the player toward security and suggests an alternate
    /// hallway, and the second mentions sprinting.
    /// </summary>
    public static string[] InfiniteHallway = new string[]{
        "TSA area is up this hallway. If you think the lines are too long you can go down the hallway to the right and maybe the next security checkpoint will be better?",
        "If you hold down left shift, you can sprint. That might make it faster.",
    };
    /// <summary>
    /// The arrow is drawn with hyphens and a greater-than sign, so it reads as pointing right.
    /// Changing it to point left means rewriting the characters.
    /// </summary>
    public static string TSADirections = "TSA Checkpoint down this hall ---->";

    //Dialog for Fast Pass Line
    public static string help = "help... please...";
    /// <summary>
    /// The \t escape puts a tab before the first label, and \n\n ends that line and leaves one
    /// empty line before the second label. The result is two labels with opposite arrows, one per
    /// visible line.
    /// </summary>
    public static string WhichLine = "\tTSA Fast Pass Line ----------> \n\n<---------- Peasants.";
    //Guard Dialog for Fast Pass Line
    public static string LineGuard_D0 = "Hey this is the fast pass line... but looking at your boarding pass, I don't think you can come in this line.";
    /// <summary>
    /// The answers to this prompt are named LineGuard_A1 to LineGuard_A3, without the _n_m suffix
    /// the other groups use, and the replies follow as LineGuard_D1 to LineGuard_D3. Callers must
    /// use these exact names.
    /// </summary>
    public static string LineGuard_Q1 = "Will you please go over there?";
    public static string LineGuard_A1 = "Okay...";
    public static string LineGuard_A2 = "Please let me through! Please!!!";
    public static string LineGuard_A3 = "*Display gun*";

    //Dialog if you ask to enter the fast pass line
    public static string LineGuard_D1 = "Thank you. Enjoy the line.";

    //Dialog for forcibly entering the fast pass line
    public static string LineGuard_D2 = "Ugh, fine. Just leave me alone. Nothing exciting ever happens in this line. People like you just beg and then I let you through.";

    //Dialog for showing a gun
    public static string[] LineGuard_D3 = new string[]{
        "That.... is.... the coolest gun I've ever seen...",
        "Please go show that to Steve up at the ID check! That gun is so freakin sweet!",
    };
    /// <summary>
    /// This is the same text as TSA_GoodEnding, held separately.
    /// </summary>
    public static string FastPassEnd = "Go right ahead!";
    //Dialog for Red Lux
    public static string AirportCar_D01 = "Oh, do you need to get through? Let me get out of your way!";
    /// <summary>
    /// This pairs with AirportCar_D01 above it: the first line offers to move, and this one follows
    /// once the way is clear.
    /// </summary>
    public static string AirportCar_D02 = "There you go! Have a nice day!";
    //Dialog for the participants in the Long Line
    public static string LongLine_D1 = "*You observe that the line is very long and moving very slow.*";
    /// <summary>
    /// This is a narration prompt with two answers. LongLine_D2 narrates the choice to stay and
    /// LongLine_D3 the choice to leave, declared in the same order as LongLine_A1 and LongLine_A2.
    /// </summary>
    public static string LongLine_Q1 = "*What will you do?*";
    public static string LongLine_A1 = "*Stay in line for as long as it takes*";
    public static string LongLine_A2 = "*Leave line*";
    public static string LongLine_D2 = "*You wait..*";
    public static string LongLine_D3 = "*You exit the line.*";

    //Dialogue for Bag Machine
    public static string[] BagMachine_D1 = new string[]{
        "Welcome to automated bag check! This is a much faster and easier way to--",
        "ERROR MUST BEGIN WINDOWS UPDATE AT THE WORST POSSIBLE TIME",
    };
    /// <summary>
    /// This single narration line follows the two-segment BagMachine_D1, whose second element cuts
    /// the first off mid-sentence.
    /// </summary>
    public static string BagMachine_D2 = "*All that is shown is an update bar that is stuck at 0% progress*";

    //Dialog for Security Officer Shampoo
    public static string[] Shampoo_D1 = new string[]{
        "SIR PLEASE STOP YOU'RE BEING RANDOMLY SELECTED FOR A SEARCH!",
        "THIS HAS NOTHING TO DO WITH MY OWN INSECURITIES AND ME BEING ON A POWER TRIP SINCE I GOT THIS JOB.",
        "WE BELIEVE YOU MIGHT HAVE .... THE STUFF AND NOW YOU WILL BE SEARCHED.",
    };
    /// <summary>
    /// The three answers that follow are met, by content, by Shampoo_D2 plus the narration
    /// Shampoo_D2_2 for Nothing, Shampoo_D3 for Shampoo, and Shampoo_D4 for Second Gun. Shampoo_D3
    /// and Shampoo_D4 both lead to Shampoo_Q2.
    /// </summary>
    public static string Shampoo_Q1 = "WHAT IS THIS???";
    public static string Shampoo_A1_1 = "Nothing";
    public static string Shampoo_A1_2 = "Shampoo";
    public static string Shampoo_A1_3 = "Second Gun";
    public static string Shampoo_D2 = "WELL AFTER A THROUGH CHECK IT SEEMS THAT YOU ARE GOOD TO GO SIR YOU MAY GO AHEAD THANK YOU FOR YOUR COOPERATION";
    public static string Shampoo_D2_2 = "*You seem him scratch his head and flakes fall out of his hair*";
    public static string Shampoo_D3 = "I KNEW IT I FINALLY GOT ONE. YOU ARE CLEARLY A TERRORIST AND WILL BE GOING TO JAIL FOREVER.";
    public static string Shampoo_D4 = "THIS IS A VERY COOL GUN BUT DOES NOT MEAN ANYTHING TO ME IN THIS CONTEXT.";
    public static string Shampoo_Q2 = "WHAT DO YOU HAVE TO SAY FOR YOURSELF?";
    /// <summary>
    /// Shampoo_A2_2 is declared before Shampoo_A2_1. Declaration order does not affect reading
    /// these fields by name, but it matters for the copy in Shampoo_A3_2 below.
    /// </summary>
    public static string Shampoo_A2_2 = "Nothing. Take me to jail.";
    public static string Shampoo_A2_1 = "*Investigate*";
    /// <summary>
    /// This narration line reads as the result of Shampoo_A2_1, Investigate, and leads into
    /// Shampoo_Q3 and its answers.
    /// </summary>
    public static string Shampoo_D5 = "*You notice when the TSA agent scrathes his head that flakes fall out*";
    /// <summary>
    /// This copies Shampoo_Q2's reference during type initialization, so both show the same text.
    /// It works only because Shampoo_Q2 is declared earlier. If this line were moved above it, the
    /// initializer would read the still-unset field and store null.
    /// </summary>
    public static string Shampoo_Q3 = Shampoo_Q2;
    public static string Shampoo_A3_1 = "ITS ANTI-DANDRUFF YOU CAN HAVE IT";
    /// <summary>
    /// This reuses the Take me to jail answer, so the option reads the same in both rounds. It
    /// depends on Shampoo_A2_2 being declared above. Reassigning Shampoo_A2_2 later at runtime
    /// would not update this field.
    /// </summary>
    public static string Shampoo_A3_2 = Shampoo_A2_2;
    /// <summary>
    /// This is the reply to Shampoo_A3_1. It has four elements, indexes 0 to 3. The blank line in
    /// the initializer adds no element, and the element at index 1 begins with a space.
    /// </summary>
    public static string[] Shampoo_D6 = new string[]{
        "ITS-- um...     it's anti-dandruff...    ?",
        " ... I've been looking for some of this for a while now ....",

        "HEY LISTEN I DON'T USUALLY CUT DEALS WITH CRIMINALS BUT THIS ONE TIME I'M GONNA LET YOU GO ON ONE CONDITION.",
        "I'M TAKING YOUR SHAMPOO AND IT IS DEFINITELY NOT FOR ME AND THIS IS TO PROTECT THIS COUNTRY... You're free to go.",
    };
    /// <summary>
    /// This reads as the reply to the jail answer, Shampoo_A3_2 or Shampoo_A2_2.
    /// </summary>
    public static string Shampoo_D7 = "SAY GOODBYE TO YOUR SAD LITTLE LIFE OF CRIME!";

    /// <summary>
    /// The good and bad endings for this officer differ only by the trailing thanks, which refers
    /// to the shampoo deal in Shampoo_D6.
    /// </summary>
    public static string Shampoo_End_Good = "SIR YOU ARE FREE TO GO... and thank you again.";
    public static string Shampoo_End_Bad = "SIR YOU ARE FREE TO GO";

    //text for walkways
    public static string BrokenWalkway = "The walkway has stopped. It appears to be broken.";
    //Dialog for Gate Agent for the Fast Gate
    public static string Gate_D1 = "No! Get away from the desk sir! I said leave!";
    /// <summary>
    /// This is the first gate prompt, with two answers. Gate_D2 reads as the reply to Gate_A1_1;
    /// the existing comment further down covers the line for those who keep insisting.
    /// </summary>
    public static string Gate_Q1 = "What do you want?";
    public static string Gate_A1_1 = "I want to board the plane.";
    public static string Gate_A1_2 = "What is going on here?";
    public static string Gate_D2 = "Well you can forget it! No one is getting on this plane! I've had it! This plane will be taking off with NO ONE ON IT.";
    //Dialog for people who insist that they want to board
    public static string Gate_D3 = "I'm not letting anyone on this plane. No one will be getting on it and it will take off shortly! Empty!";
    /// <summary>
    /// There are two answers here. Gate_A2_1 leads to the two-segment narration Gate_D4, and
    /// Gate_A2_2 to the agent's explanation in Gate_D5.
    /// </summary>
    public static string Gate_Q2 = "So what do you have to say to that?!";
    public static string Gate_A2_1 = "*Go Off*";
    public static string Gate_A2_2 = "Hey, whats making you so upset? Maybe I can help?";
    public static string[] Gate_D4 = new string[]{
        "*You proceed to go off on the gate agent*",
        "*You scream many explitives in his face. People awkwardly notice but don't do anything around you.*",
    };
    public static string[] Gate_D5 = new string[]{
        "Everyone demands first class and I tell them it's full and that we're boarding soon and I can't do anything about it!",
        "My partner called in sick today and I have to board this whole plane myself and no one is here to help me so no one is getting on!",
    };
    /// <summary>
    /// The prompt is just the dots string, copied from the field declared near the top. That field
    /// is initialized before this line runs, so the value is "..." rather than null.
    /// </summary>
    public static string Gate_Q3 = dots;
    /// <summary>
    /// This reuses the Go Off answer so the option reads the same in both rounds. It needs
    /// Gate_A2_1, which is declared above, to be initialized first.
    /// </summary>
    public static string Gate_A3_1 = Gate_A2_1;
    public static string Gate_A3_2 = "I can help!";
    /// <summary>
    /// This is the reply to Gate_A3_2. It is three segments of refusal, which lead to a last pair
    /// of answers.
    /// </summary>
    public static string[] Gate_D7 = new string[]{
        "You-- really?",
        "No that's ridiculous you're just some random person.",
        "No one is going on this flight and you can blame my partner for not showing up.",
    };
    /// <summary>
    /// This answer is also the dots text. It is the silent option, and Gate_A4_2 is the option that
    /// leads toward Gate_Winner.
    /// </summary>
    public static string Gate_A4_1 = dots;
    public static string Gate_A4_2 = "Please, let me help. It's okay to ask for help sometimes.";
    /// <summary>
    /// The message refers to a kindness level, but this class holds no such value; it only supplies
    /// the text shown when an option is refused.
    /// </summary>
    public static string Gate_NotNice = "*Your kindness level is not high enough to choose that option.*";

    /// <summary>
    /// These are three segments, indexes 0 to 2, and the last one thanks the player.
    /// FinalDialogue_GateAgent further down echoes this outcome.
    /// </summary>
    public static string[] Gate_Winner = new string[]{
        "I don't know who you are... but I'm sort of out of options here.",
        "... alright fine we'll do it. Please don't mess this up!",
        "... and thank you by the way. You're being very kind.",
    };

    //Dialogue for Pete
    public static string[] SpeakNosiesTest = new string[]{
        "This is a test!",
        "But this is even more of a test!",
        "*You see him suck on his own toes*",
        "and this is the final test hahahah!",
    };

    //Dialog for Pizza Man
    public static string[] Pizza_D1 = new string[]{
        "Welcome to Pizza!",
        "Yes! The name of the restaurant is just Pizza! The sign is not displaying what we serve it is just the name of the restaurant!"
    };
    /// <summary>
    /// There are three answers. By content, the replies are in reverse order: Pizza_D2 answers
    /// Pizza_A1_3 (leaving), Pizza_D3 answers Pizza_A1_2 (pasta), and Pizza_D4 answers Pizza_A1_1
    /// (pizza). Matching by number suffix would pair them wrongly.
    /// </summary>
    public static string Pizza_Q1 = "What can I get for you?";
    public static string Pizza_A1_1 = "Pizza";
    public static string Pizza_A1_2 = "Pasta";
    public static string Pizza_A1_3 = "Uh, nothing I need to get going..";

    public static string Pizza_D2 = "Oh, okay.... just like everyone else in a rush to go make their flight. Enjoy your day!";
    public static string Pizza_D3 = "One pasta coming right up! That'll be about 30 minutes! Thank you for your patience. Most people don't have time to wait on this food!";
    public static string Pizza_D4 = "Oh sorry, we don't serve that here! It's just the name of the restaurant!";

    /// <summary>
    /// Pizza_Exit warns the player for walking away, and Pizza_Stay announces that the pasta is
    /// ready. Together they cover the wait that Pizza_D3 sets up.
    /// </summary>
    public static string Pizza_Exit = "Oh sir! Please don't go too far otherwise you wont get your fresh hot pasta! It'll be ready VERY soon!";
    public static string Pizza_Stay = "It is done! Come over here to get it!";
    /// <summary>
    /// There are three segments here. The last element is narration wrapped in asterisks rather
    /// than speech.
    /// </summary>
    public static string[] Pizza_D1_1 = new string[]{
        "Thank you for waiting! It really means a lot.",
        "You're actually the first person today to let me cook for them for that I am extremely grateful!",
        "*You eat the pasta and it is very good, but making someone feel needed was an even better feeling.*"
    };
    /// <summary>
    /// The bad and good closing lines for this character are declared bad first, the reverse of the
    /// BagCheck and TSA pairs.
    /// </summary>
    public static string Pizza_Bad = "Sir, please just go. It's clear you dont have enough time for pizza. I wouldn't want you to miss your flight.";
    public static string Pizza_Good = "Thank you again sir! Now that you have had your pasta go make that flight! I am rooting for you!";
    //Dialogue for Paintings
    public static string Painting_Sunset = "*You look off into the sunlight but then you realize it's just an illusion made by the paint. Just like the government man!*";
    /// <summary>
    /// Each Painting_ field is a single narration string, not an array, so each is shown as one
    /// segment.
    /// </summary>
    public static string Painting_Body = "*You view the human body in its most primal form. Beautiful. Simple. Elegant. Naked. You feel the urge to get naked as well but you fight the urge.*";
    public static string Painting_MountianPainting = "*'The mighty mountains make me mystified.' you think to yourself. You chuckle at your own alliteration.*";
    public static string Painting_Polluck = "*You wonder if this is even art. It looks like some young twenty year old just threw a bunch of colors into photoshop and then hit the jumble tool to mix them all up. Pathetic.*";
    public static string Painting_Dot = "*You look deeply into the dot encapsulated in the void of darkness. You begin to think about existence and does anything really matter. You kind of freak yourself on accident.*";
    public static string Painting_Star = "*It's clearly a rip-off of a Van Gogh painting. You know if he were here he'd be so mad that he'd rip off his other ear. claaassssiiiccc Van Gogh.*";
    public static string Painting_LiveLaughLove = "*This is the single greatest piece of art you've ever seen. You think 'every single young american should have this in his or her college dorm room to inspire themselves every day.'";
    public static string Painting_DieCriH8 = "*You get really angsty for a brief moment and the feeling passes*";
    public static string Painting_Moon = "*Ah yes the vastness of space. So vast. Like super vast. Easily the vastest of the things that vast. Space.*";

    //Dialogue for Vended Machine
    public static string[] VendingMachine_SpriteText = new string[]{
        "*You read the letter S and the letter P and then a right arrow...*",
        "*you think: 'what could it possibly mean? That way to SP? Spuh-arrow?... Sparrow?... No way, that doesn't make any sense...'*",
    };

    /// <summary>
    /// The vending-machine texts mix single strings (ThirstyText, SodaText) with arrays
    /// (SpriteText, DrinkText), so code reading them by name must use the matching type.
    /// </summary>
    public static string VendingMachine_ThirstyText = "*The machine says Thirsty, but the only thing you have a thirst for is knowledge.*";
    /// <summary>
    /// There are two segments. The second follows on from the first as the player slips away.
    /// </summary>
    public static string[] VendingMachine_DrinkText = new string[]{
        "*The machine tells you to drink, but you respectfully decline and try to tell it you're here with your friends and don't want to be harrassed.*",
        "*The machine does not listen so you hurry away while it's distracted*",
    };

    public static string VendingMachine_SodaText = "*The machine reads soda, but truly it means pop right?*";

    /// <summary>
    /// This is the only VM_ entry with two elements. The others below hold one each.
    /// </summary>
    public static string[] VM_0 = new string[]{
        "*You feel energized just looking at this machine. You clearly do not need a soda to get more energy.*",
        "*You find this to be bad advertising.*",
    };
    /// <summary>
    /// Declaring VM_1 to VM_7 as one-element arrays gives them the same string[] type as VM_0, so
    /// all eight can be handled the same way, for example gathered into one jagged array.
    /// </summary>
    public static string[] VM_1 = new string[]{"*The Machine reads 'Mountian Don't. ~Don't the Don't~' ...What does that even mean?*"};
    public static string[] VM_2 = new string[]{"*Aluminum IS your favorite metal... very tempting...*"};
    public static string[] VM_3 = new string[]{"*You have a sudden sensation of existential crisis. The feeling passes.*"};
    public static string[] VM_4 = new string[]{"*You scoff at such a sad machine begging for you to buy a soda... Not today.*"};
    public static string[] VM_5 = new string[]{"*You suddenly feel very hot and you feel that a soda might be just the thing to quench your thirst. You realize this is an illusion and move on.*"};
    public static string[] VM_6 = new string[]{"*You suddenly feel very cold. You're not sure how this helps sell drinks.*"};
    public static string[] VM_7 = new string[]{"*You were told not to stare at the sun for too long so you don't even see the drink options on this machine.*"};

    //Dialogue for Trash Cans
    public static string TrashCan_0 = "*It's a trash can. Why are you trying to interact with a trash can?*";
    public static string TrashCan_1 = "*One mans trash is another man's treasure. This one on the other hand is just trash. There's like, barely any treasure.*";
    /// <summary>
    /// TrashCan_2 is the only trash-can entry typed as string[] with two segments. Every other
    /// TrashCan_ field is a plain string.
    /// </summary>
    public static string[] TrashCan_2 = new string[]{
        "*You found The Sword of Light!*",
        "*Haha just kidding it's not that kind of game.*",
    };
    public static string TrashCan_3 = "*This trash can is actually kind of nice. You tell it that you think it is a really nice trash can. You believe this if trash cans could display emotions that it would be blushing right now.*";
    public static string TrashCan_4 = "*You look at the trash in the trash can. Disgusting. Filthy filthy trash. The trash ignores you. The trash takes the high road. You feel defeated and upset at yourself.*";
    public static string TrashCan_5 = "*You perform a trash can dance. The trash can is unamused.*";
    public static string TrashCan_6 = "*You look inside the trash can to find recylable materials. This makes you sad.*";

    /// <summary>
    /// This is a single narration line. The 78% figure is only part of the text and is not read
    /// from anywhere.
    /// </summary>
    public static string Outlet = "*Is this.. an outlet? The most coveted part of the airport...  Free for YOU to take and charge your phone, but no... yours is at 78%. You should leave it for someone else...*";

    //Dialogue for GenericPerson
    public static string GenericPerson_0 = "Can you please get out of my way? I need to make my flight and I'm only going to be standing here for a few more minutes.";
    /// <summary>
    /// This is the friendly counterpart to GenericPerson_0, which asks the player to move.
    /// </summary>
    public static string GenericPerson_1 = "Hello! Hope you're having a great day!";

    //Dialogue for flight delay announcements
    public static string[] FlightDelay_0 = new string[]{
        "Attention airport passengers! Due to a very cute doggo who got loose on the tarmac, your flights will all be delayed an adorable 60 minutes.",
        "Thank you for your patience while we track down this absolute floof.",
    };
    /// <summary>
    /// There are four segments, indexes 0 to 3. FlightDelay_0 above has two, so code cycling
    /// through either must rely on each array's own Length.
    /// </summary>
    public static string[] FlightDelay_1 = new string[]{
        "Attention airport passengers! A double rainbow has occured just over the runway causing all pilots to stare in it in awe.",
        "The rainbow is causing the pilots to ponder 'what does it mean?' as they are shocked that it is all the way across the sky.",
        "Some are even crying. All flights will be delayed 60 minutes.",
        "Thank you for your patience while we enjoy this full on double rainbow.",
    };

    /// <summary>
    /// The three game-over texts use \n to break lines. GameOverLose has two lines, GameOverOkay
    /// two, and GameOverWin five.
    /// </summary>
    public static string GameOverLose = "Game Over.\nYou didn't make your flight.";
    /// <summary>
    /// By content, this is the ending where the player made the flight after Gate_A2_1 or
    /// Gate_A3_1, the Go Off choices.
    /// </summary>
    public static string GameOverOkay = "You made your flight.\nYou also lost your shit at a random airport employee. So did you really win? Maybe try being nicer next time.";
    public static string GameOverWin = "You made your flight.\nYou also managed to make a lot of people happy.\nYou should be very proud.\nThank you for playing.\n-Jordan Zenvalio";

    //Dialogue for scripted nothing
    public static string DutyFree_0 = "*So many cartons of cigarettes of many flavors and varieties. You wonder where the cartons of vapes are.*";
    /// <summary>
    /// Each DutyFree_ field is a single narration line with no answers attached.
    /// </summary>
    public static string DutyFree_1 = "*Perfumes and colognes. You try one on to see if you might buy it. You will not but you appreciate the free sample.*";
    public static string DutyFree_2 = "*So much alcohol for sale and with no tax? What a steal! Although it appears to be upcharged which counteracts this deal.*";
    public static string DutyFree_3 = "*You admire all these extremely nice watches and think that maybe you want one. You remember that your phone can tell the time and you already own a phone.*";
    public static string DutyFree_4 = "*Ah yes the noble Toblerone bar... A staple of duty free sections of airports and yet it is somehow not found in literally any other store in the country.*";

    //Final dialogue before getting on plane
    public static string FinalDialogue_GateAgent = "Thanks again for helping me out. It's hard to count on people sometimes, but you really showed up when we needed you most.";
    /// <summary>
    /// The FinalDialogue_ fields each thank one character, echoing how that character's scene
    /// resolved earlier: the gun for TSA and the line guard, the shampoo for the officer, waiting
    /// for food at the pizza stand, and the talk at bag check.
    /// </summary>
    public static string FinalDialogue_TSA = "Thanks for this super cool gun! My job gets really boring a lot of the time and you really spiced up my day!";
    /// <summary>
    /// There are two segments here, and the guard thanks the player for the gun, as set up in
    /// LineGuard_D3.
    /// </summary>
    public static string[] FinalDialogue_FastPass = new string[]{
        "Thanks for showing me your gun instead of groveling like everyone else who tries to get into the fast pass line!",
        "So many people come to me begging me to bend the rules for them, but you really impressed me and that made me want to help you!",
    };
    public static string FinalDialogue_Shampoo = "PROCEED CITIZEN. I OWE YOU MANY THANKS FOR THIS SHAMPOO OF WHICH WE DO NOT KNOW IF I NEED IT OR NOT, BUT I WILL USE IT REGARDLESS AND IT MAY HELP MY DANDRUFF PROB-- THANK YOU AGAIN.";
    public static string FinalDialogue_Pizza = "Nobody ever takes the time to come hae a slice of my homemade pizza! Thank you for making me feel useful today!";
    /// <summary>
    /// There are four segments. Indexes 1 and 2 each end or open as if the player answered in
    /// between, but no answers are declared for them, so the array plays straight through.
    /// </summary>
    public static string[] FinalDialogue_BagCheck = new string[]{
        "Oh hello! I wanted to say thank you again for being there just to talk when I needed it. By the way, I never caught your name...",
        "Jordan? That's a great name. Can I ask why you're flying to Seattle? ....",
        "You're moving there? That's so exciting! I know moving to a new place can be scary, but I am sure if you show the level of kindness you've shown us today, you'll find great success out there.",
        "Thank you again for helping all of us, and thank you for flying Air Baer.",
    };

    /// <summary>
    /// This single narration line stands alone, with no related fields.
    /// </summary>
    public static string Easter_Egg = "*You look at the sign on the wall and think 'This would be a great place for an easter egg.'*";

    /// <summary>
    /// Plant_0 to Plant_6 are one-segment narration lines, except Plant_2, which is a two-element
    /// array with its own type.
    /// </summary>
    public static string Plant_0 = "*You admire the potted plant. Thank you plant.*";
    public static string Plant_1 = "*You look at the plant and think about how it grew from a seed. Photosynthesis, man.*";
    /// <summary>
    /// The second element takes back the first, so the two are meant to be shown in index order.
    /// </summary>
    public static string[] Plant_2 = new string[]{
        "*You gain 1 plant point.*",
        "*Just kidding, there's no such thing as plant points.*"
    };
    public static string Plant_3 = "*If the plant was put here on purpose, it was 'planted'. Since it is also a plant, it was 'planted' in its pot. Therefore this is a planted planted plant.*";
    public static string Plant_4 = "*Another plant!*";
    public static string Plant_5 = "*You wonder why you've been interacting with so many plants today.*";
    public static string Plant_6 = "*This plant is your favorite. You tell it this, but you ask it not to tell the other plants.*";

    /// <summary>
    /// Single_0 to Single_11 are one-line remarks, except Single_1 and Single_8, which are arrays.
    /// </summary>
    public static string Single_0 = "Ugh my phone doesn't have service. If only I could 'join in' on the nations most reliable network!";
    /// <summary>
    /// There are two segments. The second is narration wrapped in asterisks, describing the item
    /// the player receives.
    /// </summary>
    public static string[] Single_1 = new string[]{
        "Hey, here is my mix tape.",
        "*You aquired a CD with the words 'DJ SPACEFORCE' scribbled on it.*",
    };
    public static string Single_2 = "Could I be any more late for my flight?!";
    public static string Single_3 = "Airports? Good. Flights? Good. TSA? GOOD.";
    public static string Single_4 = "That guy down there? That's Kevin. He's training for a marathon. Don't bother him, he's in the zone. He's been doing this for 3 hours.";
    public static string Single_5 = "I have gone though and checked all of the phalange for every single plane!";
    public static string Single_6 = "I'm Monica. I'm disgusting. I stalk guys and keep their underpants.";
    public static string Single_7 = "You're a shoe, you're a shoe, you're a shoe! What if I want to be a purse?!";
    /// <summary>
    /// There are five elements, each one word, so each word appears as its own segment.
    /// </summary>
    public static string[] Single_8 = new string[]{
        "WE",
        "WERE",
        "ON",
        "A",
        "BREAK!!!"
    };
    public static string Single_9 = "Forget all this duty free! I need people to come drink my homemade Kombucha!";
    public static string Single_10 = "I really hope this flight boards soon! I gotta get back to coding! #Code4Life #AlwaysBeCoding #ABC";
    public static string Single_11 = "I can't miss my flight! I'm headed to the woods to read books for 2 months!";

    /// <summary>
    /// The Couple_ fields come in pairs sharing a number, with one field ending in L and one in R.
    /// Couple_1R is the only array among them.
    /// </summary>
    public static string Couple_0L = "Sister! Why would you leave your ID at home?!";
    public static string Couple_0R = "Brother! Why would forget your luggage at home?!";

    public static string Couple_1L = "OMG, I'm so excited for Cabo! I'm underage, so I've never had alcohol before!";
    /// <summary>
    /// There are four segments, indexes 0 to 3, all answering Couple_1L above.
    /// </summary>
    public static string[] Couple_1R = new string[]{
        "Yaas, just us two girls who have no experience with alcohol going on a vacation to an area where it is legal for us",
        "And where the entire point of the trip itself is to get as drunk as possible!",
        "What could go wrong!",
        "This is gonna be the best senior year of high school ever!",
    };

    public static string Couple_2L = "I have had it with all these gosh dang people getting on this gosh dang plane. I really hope we get an open row!";
    public static string Couple_2R = "Italian! Do you speak it? Because that would make this trip to italy much better for both of us.";

    public static string Couple_3L = "Wait, have you seen Charlie, where did he go?";
    public static string Couple_3R = "He's probably lost somewhere with Mac, lets just go on without them.";

    public static string Couple_4L = "Oh hey Caila!";
    public static string Couple_4R = "Oh hey Kayla!";

    public static string Couple_5L = "Bro, if someone were to come up next to me to talk to me, I would just look at you instead and not acknowledge them.";
    public static string Couple_5R = "Bro, I try to look at you without blinking because when my eyes close that what my world looks like without you, bro.";

    public static string Couple_6L = "What's the deal with airplane food!?";
    public static string Couple_6R = "I want to break up. This isn't working for me any more.";

    public static string Couple_7L = "If you had to pick a favorite between the two of us who would you choose? I'd choose you.";
    public static string Couple_7R = "If I could only look at one person for the rest of my life I'd choose you because you're so handsome!";

    public static string Couple_8L = "Linda, where are the kids? You said you were watching them!";
    public static string Couple_8R = "Bob, I was working on my dinner theatre performance!";

    public static string Couple_9L = "I'm so glad we're going on this trip around the world. When was the last time we let our heart decide where to go?";
    public static string Couple_9R = "I heard the world is shining, shimmering, AND splendid.";

    public static string Couple_10L = "Did you bring facial wipes in case our faces get oily during the flight?";
    public static string Couple_10R = "Should we get to our gate 3 hours early? I think we should.";

    /// <summary>
    /// The arrow is drawn with a less-than sign and hyphens, so it reads as pointing left, the
    /// opposite of TSADirections.
    /// </summary>
    public static string GateToLeft = "<----- Gate this way.";

    /// <summary>
    /// The GoBack_ lines and GoMakeFlight are narration that redirects the player toward a step:
    /// bag check, food, or the plane.
    /// </summary>
    public static string GoBack_BagCheck = "*You need to go check a bag before you head to TSA.*";
    public static string GoBack_Pizza = "*You need to go consider getting some food before you go to your gate.*";
    public static string GoMakeFlight = "*You should really get on the plane now.*";
}
