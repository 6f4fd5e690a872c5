using System.Collections.Generic;
using System.Linq;
using UnityTwine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Twine story whose passages Awake registers by name. Each passage produces its text as it is
/// executed.
/// </summary>
public class jobupcongood : TwineStory {
    public jobupcongood()
        : base()
    {
    }
    
    
    /// <summary>
    /// The story declares no variables, so any name throws KeyNotFoundException.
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
        // Link passage names must match these keys exactly.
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
        Passages["StoryTitle"] = new TwinePassage("StoryTitle", new string[] {
            }, passageExecute_0);
    }
    
    private IEnumerable<TwineOutput> passageExecute_0() {
        
        yield return new TwineText("JobUpGoodConclusion");
        yield break;
    }
    
    // End of StoryTitle


    // Start of UserScript 2

    private void passageInit_1() {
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
        // Cycle does not score "niceone".
        Passages["Start"] = new TwinePassage("Start", new string[] {
                "<tags>niceone"
            }, passageExecute_3);
    }
    
    /// <summary>
    /// As a "Start" passage it gets no buttons, so Cycle follows its first link to ha00a01.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_3() {
        
        // Contains visible text.
        yield return new TwineText("The interviewer ");
        
        // One alternative is picked each time the passage runs.
        yield return new TwineText(either(
            "stands up and leans over the desk, extending his hand with a smile",
            "strums his fingers upon the table decisively",
            "waves you off with a casual gesture",
            "leans over the table to take you by your hand"
        ));
        
        // This single period is dropped by Cycle's two-character filter.
        yield return new TwineText(".");
        
        // Ends with an empty line.
        yield return new TwineText("");
        yield return new TwineText("\"Thank you for your time. ");
        
        yield return new TwineText(either(
            "We will be in touch!",
            "You will hear from us, eventually.",
            "It was nice having this chat with you."
        ));
        
        // This piece is two characters long, so it is kept and the speech ends with a quote and a
        // period.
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
        // "cheery" adds the ActionType.CHEERY score to the interview total.
        Passages["ha00a01"] = new TwinePassage("ha00a01", new string[] {
                "<tags>cheery"
            }, passageExecute_4);
    }
    
    private IEnumerable<TwineOutput> passageExecute_4() {
        
        // Contains visible text.
        yield return new TwineText("You smile and rise. \"It was a pleasure having this chat. Yes, and thank you for your time.\"");
        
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
        yield return new TwineText("Sure... I'll be taking my leave. Do let me know. {H'uzzah!}");
        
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
        // "stoic" adds the ActionType.STOIC score.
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
        Passages["ha00a04"] = new TwinePassage("ha00a04", new string[] {
                "<tags>anxious"
            }, passageExecute_7);
    }
    
    private IEnumerable<TwineOutput> passageExecute_7() {
        
        // Contains visible text.
        yield return new TwineText("Thank you. Thank you and good day! {Oh. Thank goodness its over!}");
        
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
        // "unfriendly" adds the ActionType.UNFRIENDLY score.
        Passages["ha00a05"] = new TwinePassage("ha00a05", new string[] {
                "<tags>unfriendly"
            }, passageExecute_8);
    }
    
    private IEnumerable<TwineOutput> passageExecute_8() {
        
        // Contains visible text.
        yield return new TwineText("You force a smile and depart. {Uh huh...}");
        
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
        // Cycle does not score "door". This passage yields no links.
        Passages["ha01a00"] = new TwinePassage("ha01a00", new string[] {
                "<tags>door"
            }, passageExecute_9);
    }
    
    private IEnumerable<TwineOutput> passageExecute_9() {
        
        // Contains visible text.
        yield return new TwineText("He watches you go. ");
        
        // The picks join into one line, for example "He watches you go. The smile fades from his
        // lips and he takes a deep breath".
        yield return new TwineText(either(
            "He gets back to his paperwork",
            "The smile fades from his lips",
            "More jotting on your resume occurs"
        ));
        
        yield return new TwineText(" and ");
        
        yield return new TwineText(either(
            "he takes a deep breath",
            "he leans back in his chair",
            "he returns to squeezing his rubber stress ball"
        ));
        
        yield return new TwineText(".");
        
        // Ends with an empty line.
        yield return new TwineText("");
        
        // Unlike the failure story's closing remark, this one has no quote marks around it.
        yield return new TwineText(either(
            "Not bad...",
            "Oh-kay...",
            "Right then...",
            "Nice person...",
            "Perhaps..."
        ));
        yield break;
    }
    
    // End of ha01a00
}
