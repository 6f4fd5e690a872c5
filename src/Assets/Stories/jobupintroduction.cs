using System.Collections.Generic;
using System.Linq;
using UnityTwine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Story with ten passages. Start offers five answers, and every answer passage links only to
/// ha01a00, so all paths rejoin there. The story declares no variables.
/// </summary>
public class jobupintroduction : TwineStory {
    public jobupintroduction()
        : base()
    {
    }
    
    
    /// <summary>
    /// Every name throws KeyNotFoundException because the story has no variables. Adding one needs
    /// a matching case in both the getter and the setter, or reads and writes will disagree.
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
    
    /// <summary>
    /// Unity calls Awake once when the component loads. Init runs before any passage is registered.
    /// A passage whose passageInit call is dropped here never enters Passages, so any link naming
    /// it has no target.
    /// </summary>
    private void Awake() {
        base.Init();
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
    }
    
    
    // Start of StoryTitle 1

    private void passageInit_0() {
        // The dictionary key and the passage name are the same string. Links find passages by this
        // key, so renaming a passage means changing both strings and every link that names it.
        Passages["StoryTitle"] = new TwinePassage("StoryTitle", new string[] {
            }, passageExecute_0);
    }
    
    private IEnumerable<TwineOutput> passageExecute_0() {
        
        yield return new TwineText("Job Up");
        yield break;
    }
    
    // End of StoryTitle


    // Start of UserScript 2

    private void passageInit_1() {
        // Tags are stored as strings with the "<tags>" prefix. A passage with no tags gets an
        // empty array, as StoryTitle does.
        Passages["UserScript"] = new TwinePassage("UserScript", new string[] {
                "<tags>script"
            }, passageExecute_1);
    }
    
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
        Passages["Start"] = new TwinePassage("Start", new string[] {
                "<tags>door"
            }, passageExecute_3);
    }
    
    private IEnumerable<TwineOutput> passageExecute_3() {
        
        // Contains visible text.
        yield return new TwineText("The man who ");
        
        // either supplies one fragment, which is joined to the fixed text on both sides. Every
        // option must read as a clause after "The man who ", e.g. "The man who " + "glares from
        // across the table" + ", sizes you up."
        yield return new TwineText(either(
            "sits leisurely behind the desk",
            "glares from across the table",
            "waves you in with a casual gesture",
            "extends a hand toward you"
        ));
        
        yield return new TwineText(", sizes you up.");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // The opening quote, the chosen phrase and the closing quote with its full stop are three
        // separate outputs. For example, "\"So, " + "take a seat!" + "\"." gives "So, take a
        // seat!".
        yield return new TwineText("\"So, ");
        
        yield return new TwineText(either(
            "take a seat!",
            "you've finally arrived.",
            "you are here for the interview."
        ));
        
        yield return new TwineText("\".");
        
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
        Passages["ha00a01"] = new TwinePassage("ha00a01", new string[] {
                "<tags>cheery"
            }, passageExecute_4);
    }
    
    /// <summary>
    /// The braces are part of the string handed to TwineText. Nothing in this method treats them
    /// specially.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_4() {
        
        // Contains visible text.
        yield return new TwineText("Its a pleasure to meet you! {Truly...}");
        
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
        Passages["ha00a02"] = new TwinePassage("ha00a02", new string[] {
            }, passageExecute_5);
    }
    
    private IEnumerable<TwineOutput> passageExecute_5() {
        
        // Contains visible text.
        yield return new TwineText("Yes... I have arrived. {You may now bow down and worship me!}");
        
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
        yield return new TwineText("Staring back expectantly. \"Shall we get started?\"");
        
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
        Passages["ha00a04"] = new TwinePassage("ha00a04", new string[] {
                "<tags>anxious"
            }, passageExecute_7);
    }
    
    private IEnumerable<TwineOutput> passageExecute_7() {
        
        // Contains visible text.
        yield return new TwineText("Oh... uh... thank you! {Ohmygosh I am 'so' nervous!}");
        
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
    
    // End of ha00a04


    // Start of ha00a05 9

    private void passageInit_8() {
        Passages["ha00a05"] = new TwinePassage("ha00a05", new string[] {
                "<tags>unfriendly"
            }, passageExecute_8);
    }
    
    private IEnumerable<TwineOutput> passageExecute_8() {
        
        // Contains visible text.
        yield return new TwineText("Raise an eyebrow. {In your dreams.}");
        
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
        Passages["ha01a00"] = new TwinePassage("ha01a00", new string[] {
            }, passageExecute_9);
    }
    
    /// <summary>
    /// This passage yields no link, so the story stops here. Two picks fill "He _ and _.", e.g. "He
    /// " + "clears his throat" + " and " + "leans back in his chair" + ".".
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_9() {
        
        // Contains visible text.
        yield return new TwineText("He ");
        
        yield return new TwineText(either(
            "briefly forces a smile",
            "clears his throat",
            "eyes you expectantly"
        ));
        
        yield return new TwineText(" and ");
        
        yield return new TwineText(either(
            "taps his pen upon the table",
            "leans back in his chair",
            "squeezes a rubber stress ball"
        ));
        
        yield return new TwineText(".");
        
        // Ends with an empty line.
        yield return new TwineText("");
        yield return new TwineText("\"So... Yes... Lets get started.\"");
        yield break;
    }
    
    // End of ha01a00
}
