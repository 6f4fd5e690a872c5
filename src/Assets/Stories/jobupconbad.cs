using System.Collections.Generic;
using UnityTwine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Twine story whose passages Awake registers by name. Each passage produces its text as it is
/// executed.
/// </summary>
public class jobupconbad : TwineStory {
    public jobupconbad()
        : base()
    {
    }
    
    
    /// <summary>
    /// The story declares no variables, so reading or writing any name throws KeyNotFoundException.
    /// </summary>
    public override TwineVar this[string name] {
        get {
            switch (name) {
                default: throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        }
        set {
            switch (name) {
                default: throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
            
        }
    }
    
    private void Awake() {
        base.Init();
        // Every link's passage name must match one of the keys registered here.
        passageInit_0();
        passageInit_1();
        passageInit_2();
        passageInit_3();
        passageInit_4();
        passageInit_5();
        passageInit_6();
        passageInit_7();
        passageInit_8();
        passageInit_9();
        passageInit_10();
    }
    
    
    // Start of StoryTitle 1

    private void passageInit_0() {
        Passages["StoryTitle"] = new TwinePassage("StoryTitle", new string[] {
            }, passageExecute_0);
    }
    
    private IEnumerable<TwineOutput> passageExecute_0() {
        
        // This passage only names the story and has no links.
        yield return new TwineText("JobUpBadConclusion");
        yield break;
    }
    
    // End of StoryTitle


    // Start of UserScript 2

    private void passageInit_1() {
        Passages["UserScript"] = new TwinePassage("UserScript", new string[] {
                "<tags>script"
            }, passageExecute_1);
    }
    
    /// <summary>
    /// Empty text produces nothing, because Cycle drops text shorter than two characters.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_1() {
        
        // Ends with an empty line.
        yield return new TwineText("");
        yield break;
    }
    
    // End of UserScript


    // Start of UserStylesheet 3

    private void passageInit_2() {
        Passages["UserStylesheet"] = new TwinePassage("UserStylesheet", new string[] {
                "<tags>stylesheet"
            }, passageExecute_2);
    }
    
    private IEnumerable<TwineOutput> passageExecute_2() {
        
        // Ends with an empty line.
        yield return new TwineText("");
        yield break;
    }
    
    // End of UserStylesheet


    // Start of Start 4

    private void passageInit_3() {
        // "failone" is not a tag Cycle scores, so the opening adds nothing to the interview score.
        Passages["Start"] = new TwinePassage("Start", new string[] {
                "<tags>failone"
            }, passageExecute_3);
    }
    
    /// <summary>
    /// Cycle shows no buttons on a passage named "Start" and follows the first link, so this
    /// passage always leads to ha00a01.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_3() {
        
        // Contains visible text.
        yield return new TwineText("The interviewer ");
        
        // One of these alternatives is picked each time the passage runs.
        yield return new TwineText(either(
            "sits there for a moment glaring at you in silence",
            "snaps a pencil in his hands - his enmity is palpable",
            "points to the door, his expression that of a pained grimace",
            "slams a fist down on the table, his head buried into the mother of all facepalms"
        ));
        
        // Cycle drops single-character text, so this period and the lone quote marks below never
        // reach a bubble.
        yield return new TwineText(".");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        yield return new TwineText("\"");
        
        yield return new TwineText(either(
            "Get out. Of my office. Don't come back!",
            "Enough. I believe you know the way out.",
            "You are just wasting my time. Out.",
            "Leave now or I'll set Lucy (my killer chihuahua) on you!"
        ));
        
        yield return new TwineText("\"");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha00a01", // link
            "ha00a01", // text
            "ha00a01", // passage name
            null, // action
            null
        );
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha00a02", // link
            "ha00a02", // text
            "ha00a02", // passage name
            null, // action
            null
        );
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha00a03", // link
            "ha00a03", // text
            "ha00a03", // passage name
            null, // action
            null
        );
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha00a04", // link
            "ha00a04", // text
            "ha00a04", // passage name
            null, // action
            null
        );
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha00a05", // link
            "ha00a05", // text
            "ha00a05", // passage name
            null, // action
            null
        );
        yield break;
    }
    
    // End of Start


    // Start of ha00a01 5

    private void passageInit_4() {
        // "stoic" adds the ActionType.STOIC score to Cycle's interview total.
        Passages["ha00a01"] = new TwinePassage("ha00a01", new string[] {
                "<tags>stoic"
            }, passageExecute_4);
    }
    
    private IEnumerable<TwineOutput> passageExecute_4() {
        
        // Contains visible text.
        yield return new TwineText("You grin and rise. \"How can you be a boss to others if you cannot even be boss of your own emotions?\"");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha01a00", // link
            "ha01a00", // text
            "ha01a00", // passage name
            null, // action
            null
        );
        yield break;
    }
    
    // End of ha00a01


    // Start of ha00a02 6

    private void passageInit_5() {
        // With no tags, this passage leaves the interview score unchanged.
        Passages["ha00a02"] = new TwinePassage("ha00a02", new string[] {
            }, passageExecute_5);
    }
    
    private IEnumerable<TwineOutput> passageExecute_5() {
        
        // Contains visible text.
        yield return new TwineText("\"O-kay... I'll be going now...\" {Sheesh!}");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha01a00", // link
            "ha01a00", // text
            "ha01a00", // passage name
            null, // action
            null
        );
        yield break;
    }
    
    // End of ha00a02


    // Start of ha00a03 7

    private void passageInit_6() {
        Passages["ha00a03"] = new TwinePassage("ha00a03", new string[] {
                "<tags>stoic"
            }, passageExecute_6);
    }
    
    private IEnumerable<TwineOutput> passageExecute_6() {
        
        // Contains visible text.
        yield return new TwineText("Crossing your arms you rise. \"Thanks and good day!\"");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha01a00", // link
            "ha01a00", // text
            "ha01a00", // passage name
            null, // action
            null
        );
        yield break;
    }
    
    // End of ha00a03


    // Start of ha00a04 8

    private void passageInit_7() {
        // Cycle does not score "bribe".
        Passages["ha00a04"] = new TwinePassage("ha00a04", new string[] {
                "<tags>bribe"
            }, passageExecute_7);
    }
    
    /// <summary>
    /// This is the only passage that links to ha01a01 rather than ha01a00.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_7() {
        
        // Contains visible text.
        yield return new TwineText("\"Oh come on now. Look. I'm sorry! Lets talk about this over a beer. I'll buy!\"");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha01a01", // link
            "ha01a01", // text
            "ha01a01", // passage name
            null, // action
            null
        );
        yield break;
    }
    
    // End of ha00a04


    // Start of ha00a05 9

    private void passageInit_8() {
        // "jackass" adds the ActionType.JACKASS score.
        Passages["ha00a05"] = new TwinePassage("ha00a05", new string[] {
                "<tags>jackass"
            }, passageExecute_8);
    }
    
    private IEnumerable<TwineOutput> passageExecute_8() {
        
        // Contains visible text.
        yield return new TwineText("\"I wouldn't want to work for this dump if you paid me every penny of what you're too cheap to offer me anyway!\"");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Ends with a '[[Link text->Passage name][action to run]]'.
        yield return new TwineLink(
            "ha01a00", // link
            "ha01a00", // text
            "ha01a00", // passage name
            null, // action
            null
        );
        yield break;
    }
    
    // End of ha00a05


    // Start of ha01a00 11

    private void passageInit_9() {
        // Cycle does not score "door".
        Passages["ha01a00"] = new TwinePassage("ha01a00", new string[] {
                "<tags>door"
            }, passageExecute_9);
    }
    
    /// <summary>
    /// The picks join into one line, for example "He watches you go. His features relax and he
    /// leans back in his chair", with no final period.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_9() {
        
        // Contains visible text.
        yield return new TwineText("He watches you go. ");
        
        yield return new TwineText(either(
            "He gets back to his paperwork",
            "His features relax",
            "your resume is busy giving the shredder indigestion"
        ));
        
        yield return new TwineText(" and ");
        
        yield return new TwineText(either(
            "he swears to himself loudly",
            "he leans back in his chair",
            "he calls his secretary to bring up a replacement rubber stress ball"
        ));
        
        yield return new TwineText(".");
        
        // Ends with an empty line.
        yield return new TwineText("");
        yield return new TwineText("\"");
        
        yield return new TwineText(either(
            "Jackass...",
            "Damn Idiot...",
            "Damn stoner...",
            "Waste of space..."
        ));
        
        yield return new TwineText("\"");
        yield break;
    }
    
    // End of ha01a00


    // Start of ha01a01 19

    private void passageInit_10() {
        // Cycle does not score "niceone".
        Passages["ha01a01"] = new TwinePassage("ha01a01", new string[] {
                "<tags>niceone"
            }, passageExecute_10);
    }
    
    /// <summary>
    /// This passage yields no links.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_10() {
        
        // Contains visible text.
        yield return new TwineText("\"A beer hmm? On you? Don't expect any favors.\"");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        yield return new TwineText("He follows you out in silence.");
        yield break;
    }
    
    // End of ha01a01
}
