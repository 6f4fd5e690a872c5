/*
 * Builds a short branching scene as a set of named passages, each pairing a name and a tag list
 * with an iterator that yields text and link outputs. Awake runs Init and then stores each passage
 * into Passages under its name. Start yields the phone-call prose and five links. Each of those
 * five passages yields one line and a single link to ha05a11 or ha05a00, and those two yield prose
 * with no links, so every path is two link steps long after Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;
using Random = System.Random;

public class jobupmg01 : TwineStory {
    private static Dictionary<string, int> ALLVISITS; private static Dictionary<string, int> Visits;

    /// <summary>
    /// The switch holds only a default case, so both get and set throw KeyNotFoundException for
    /// every name, with the requested name in the message; the story exposes no variables.
    /// </summary>
    public override TwineVar this[string name] {
        get {
            switch (name) {
                
                default: throw new KeyNotFoundException(
                    string.Format("There is no variable with the name '{0}'.", name));
            }
        }
        set {
            switch (name) {
                
                default: throw new KeyNotFoundException(
                    string.Format("There is no variable with the name '{0}'.", name));
            }
        }
    }

    /// <summary>
    /// Init is called before any passage is stored, then passageInit_0 through passageInit_10 each
    /// add one entry, so a new passage needs its own init/execute pair plus a call here.
    /// </summary>
    private void Awake() {
        Init();
        this.passageInit_0();
        this.passageInit_1();
        this.passageInit_2();
        this.passageInit_3();
        this.passageInit_4();
        this.passageInit_5();
        this.passageInit_6();
        this.passageInit_7();
        this.passageInit_8();
        this.passageInit_9();
        this.passageInit_10();
    }

    /// <summary>
    /// Every init method follows one pattern: the key and the first constructor argument are the
    /// same name, the array carries tags with a "&lt;tags&gt;" prefix, and the execute iterator is
    /// passed as a method group, not run here.
    /// </summary>
    private void passageInit_0() {
        Passages["StoryTitle"] = new TwinePassage(
            "StoryTitle", 
            new string[] {}, 
            passageExecute_0);
    }

    private IEnumerable<TwineOutput> passageExecute_0() {
        yield return(new TwineText("JobUpMindGame01"));
        yield break;
    }

    private void passageInit_1() {
        Passages["UserScript"] = new TwinePassage(
            "UserScript", 
            new string[] {"<tags>script"}, 
            passageExecute_1);
    }

    /// <summary>
    /// UserScript and UserStylesheet each yield one empty text and differ only in their tag.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_1() {
        yield return(new TwineText(string.Empty));
        yield break;
    }

    private void passageInit_2() {
        Passages["UserStylesheet"] = new TwinePassage(
            "UserStylesheet", 
            new string[] {"<tags>stylesheet"}, 
            passageExecute_2);
    }

    private IEnumerable<TwineOutput> passageExecute_2() {
        yield return(new TwineText(string.Empty));
        yield break;
    }

    private void passageInit_3() {
        Passages["Start"] = new TwinePassage(
            "Start", 
            new string[] {"<tags>phone"}, 
            passageExecute_3);
    }

    /// <summary>
    /// Pieces are yielded in order and read as one paragraph: four alternatives from the first
    /// either call and three from the second give 4 × 3 = 12 wordings. The spaces inside the fixed
    /// pieces supply the gaps, since the alternatives have none at their edges.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_3() {
        yield return(new TwineText("The phone rings. "));
        yield return(new TwineText(either(
            "With a glance toward you he picks up the receiver.", 
            "It did not ring a second time.", 
            "The clanging tone was quickly cut off as he answered.", 
            "Shushing you mid-sentence, he picks up the receiver.")));
        yield return(new TwineText(" The conversation "));
        yield return(new TwineText(either(
            "goes on for an eternity as he engages in small talk with a who you presume to be his mother.", 
            "quickly turns into heated argument as he hurls abuse down the line, oblivious to your presence.", 
            "is brief, probably with his secretary, but now he is on the phone again.")));
        yield return(new TwineText(string.Empty));
        // Each link passes the same passage name three times. ha05a01, ha05a02 and ha05a05 go on
        // to ha05a11, while ha05a03 and ha05a04 go to ha05a00.
        yield return(new TwineLink(
            "ha05a01", 
            "ha05a01", 
            "ha05a01"));
        yield return(new TwineLink(
            "ha05a02", 
            "ha05a02", 
            "ha05a02"));
        yield return(new TwineLink(
            "ha05a03", 
            "ha05a03", 
            "ha05a03"));
        yield return(new TwineLink(
            "ha05a04", 
            "ha05a04", 
            "ha05a04"));
        yield return(new TwineLink(
            "ha05a05", 
            "ha05a05", 
            "ha05a05"));
        yield break;
    }

    private void passageInit_4() {
        Passages["ha05a01"] = new TwinePassage(
            "ha05a01", 
            new string[] {"<tags>spaced"}, 
            passageExecute_4);
    }

    private IEnumerable<TwineOutput> passageExecute_4() {
        yield return(new TwineText("You clear your throat to try and get his attention."));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha05a11", 
            "ha05a11", 
            "ha05a11"));
        yield break;
    }

    private void passageInit_5() {
        Passages["ha05a02"] = new TwinePassage(
            "ha05a02", 
            new string[] {"<tags>stoic"}, 
            passageExecute_5);
    }

    private IEnumerable<TwineOutput> passageExecute_5() {
        yield return(new TwineText("You have had quite enough. \"Uh? Hello! I'm still here.\""));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha05a11", 
            "ha05a11", 
            "ha05a11"));
        yield break;
    }

    private void passageInit_6() {
        Passages["ha05a03"] = new TwinePassage(
            "ha05a03", 
            new string[] {"<tags>diligent"}, 
            passageExecute_6);
    }

    /// <summary>
    /// The braced text is part of the string literal and is yielded as it stands.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_6() {
        yield return(new TwineText("You wait patiently. {My mind wanders...}"));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha05a00", 
            "ha05a00", 
            "ha05a00"));
        yield break;
    }

    private void passageInit_7() {
        Passages["ha05a04"] = new TwinePassage(
            "ha05a04", 
            new string[] {"<tags>anxious"}, 
            passageExecute_7);
    }

    private IEnumerable<TwineOutput> passageExecute_7() {
        yield return(new TwineText("{Thank goodness. A break!}"));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha05a00", 
            "ha05a00", 
            "ha05a00"));
        yield break;
    }

    private void passageInit_8() {
        Passages["ha05a05"] = new TwinePassage(
            "ha05a05", 
            new string[] {"<tags>spaced"}, 
            passageExecute_8);
    }

    private IEnumerable<TwineOutput> passageExecute_8() {
        yield return(new TwineText("\"...zZz... ...zZZZz...\" {Pink unicorns... so fluffy... Mmm... fluffy...}"));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha05a11", 
            "ha05a11", 
            "ha05a11"));
        yield break;
    }

    private void passageInit_9() {
        Passages["ha05a00"] = new TwinePassage(
            "ha05a00", 
            new string[] {"<tags>niceone"}, 
            passageExecute_9);
    }

    /// <summary>
    /// An end passage with no link: two three-way either calls between the fixed pieces give 3 × 3
    /// = 9 wordings before the quoted closing line.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_9() {
        yield return(new TwineText("He hangs up and "));
        yield return(new TwineText(either(
            "spaces out for a moment", 
            "forces a smile", 
            "eyes you briefly")));
        yield return(new TwineText(" and "));
        yield return(new TwineText(either(
            "prods your resume.", 
            "leans back in his chair casually.", 
            "looks less than enthused to continue.")));
        yield return(new TwineText(string.Empty));
        yield return(new TwineText("\"Where were we...?\""));
        yield break;
    }

    private void passageInit_10() {
        Passages["ha05a11"] = new TwinePassage(
            "ha05a11", 
            new string[] {"<tags>failone"}, 
            passageExecute_10);
    }

    /// <summary>
    /// The other end passage, reached from ha05a01, ha05a02 and ha05a05; it also yields no link and
    /// has 9 wordings from two three-way either calls.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_10() {
        yield return(new TwineText("He "));
        yield return(new TwineText(either(
            "regards you with obvious contempt", 
            "shushes you forcefully", 
            "pretends to ignore you")));
        yield return(new TwineText(" and "));
        yield return(new TwineText(either(
            "waves his free hand around frenetically.", 
            "slaps the table sharply.", 
            "looks like he is about to birth a pineapple.")));
        yield return(new TwineText(string.Empty));
        yield return(new TwineText("\"This is important...\""));
        yield break;
    }
}
