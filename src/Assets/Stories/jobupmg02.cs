/*
 * Builds another interview scene as named passages, each pairing a name and a tag list with an
 * iterator of text and link outputs. Awake runs Init and stores twelve passages into Passages by
 * name. Start asks where you see yourself in five years and yields five links. Each linked passage
 * yields an answer and one link to an end passage: ha06a01 and ha06a02 lead to ha06a11, ha06a03
 * and ha06a04 lead to ha06a00, and ha06a05 alone leads to ha06a22. None of the end passages yields
 * a link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;
using Random = System.Random;

public class jobupmg02 : TwineStory {
    private static Dictionary<string, int> ALLVISITS; private static Dictionary<string, int> Visits;

    /// <summary>
    /// Every get or set throws KeyNotFoundException naming the key, because the switch has only a
    /// default case, so no story variables exist.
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
    /// Init runs first, then passageInit_0 through passageInit_11, one call per passage; a passage
    /// whose init is not called here never enters Passages.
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
        this.passageInit_11();
    }

    /// <summary>
    /// As in every init method here, the key and the first constructor argument must match, and the
    /// execute method is handed over without being run.
    /// </summary>
    private void passageInit_0() {
        Passages["StoryTitle"] = new TwinePassage(
            "StoryTitle", 
            new string[] {}, 
            passageExecute_0);
    }

    private IEnumerable<TwineOutput> passageExecute_0() {
        yield return(new TwineText("JobUpMindGame02"));
        yield break;
    }

    private void passageInit_1() {
        Passages["UserScript"] = new TwinePassage(
            "UserScript", 
            new string[] {"<tags>script"}, 
            passageExecute_1);
    }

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

    /// <summary>
    /// Start and StoryTitle are the only passages in this file with an empty tag array.
    /// </summary>
    private void passageInit_3() {
        Passages["Start"] = new TwinePassage(
            "Start", 
            new string[] {}, 
            passageExecute_3);
    }

    /// <summary>
    /// Yields a fixed opening, one of four alternatives, an empty text, the question, another empty
    /// text and then the five links, so this passage has four wordings.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_3() {
        yield return(new TwineText("The interviewer looks up from "));
        yield return(new TwineText(either(
            "the comic book that he didn't quite manage to hide.", 
            "his desk and eyes you some more.", 
            "his fingertips that he has shown an uncanny fascination for.", 
            "your resume, and cocks his head to one side.")));
        yield return(new TwineText(string.Empty));
        yield return(new TwineText("\"Where can you see yourself in five years time?\""));
        yield return(new TwineText(string.Empty));
        // Each link passes its target name three times; the targets ha06a01 to ha06a05 appear in
        // the same order as their init methods.
        yield return(new TwineLink(
            "ha06a01", 
            "ha06a01", 
            "ha06a01"));
        yield return(new TwineLink(
            "ha06a02", 
            "ha06a02", 
            "ha06a02"));
        yield return(new TwineLink(
            "ha06a03", 
            "ha06a03", 
            "ha06a03"));
        yield return(new TwineLink(
            "ha06a04", 
            "ha06a04", 
            "ha06a04"));
        yield return(new TwineLink(
            "ha06a05", 
            "ha06a05", 
            "ha06a05"));
        yield break;
    }

    private void passageInit_4() {
        Passages["ha06a01"] = new TwinePassage(
            "ha06a01", 
            new string[] {"<tags>spaced"}, 
            passageExecute_4);
    }

    private IEnumerable<TwineOutput> passageExecute_4() {
        yield return(new TwineText("\"Oh... you know... hanging around... having a Bud...\" {A Bud 'does' sound nice...}"));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha06a11", 
            "ha06a11", 
            "ha06a11"));
        yield break;
    }

    private void passageInit_5() {
        Passages["ha06a02"] = new TwinePassage(
            "ha06a02", 
            new string[] {"<tags>stoic"}, 
            passageExecute_5);
    }

    /// <summary>
    /// One of eight alternatives sits between the fixed opening text and a separate "." output,
    /// giving 8 wordings before the link to ha06a11.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_5() {
        yield return(new TwineText("\"Well what I really want to be is "));
        yield return(new TwineText(either(
            "a ballerina", 
            "a musician", 
            "a game designer", 
            "a time traveller", 
            "a famous actor", 
            "a rockstar", 
            "a bikini designer", 
            "myself! I'm awesome")));
        yield return(new TwineText("."));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha06a11", 
            "ha06a11", 
            "ha06a11"));
        yield break;
    }

    private void passageInit_6() {
        Passages["ha06a03"] = new TwinePassage(
            "ha06a03", 
            new string[] {"<tags>diligent"}, 
            passageExecute_6);
    }

    private IEnumerable<TwineOutput> passageExecute_6() {
        yield return(new TwineText("\"I see myself being recognized as a well-established contributor within any organization who would take me on!\""));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha06a00", 
            "ha06a00", 
            "ha06a00"));
        yield break;
    }

    private void passageInit_7() {
        Passages["ha06a04"] = new TwinePassage(
            "ha06a04", 
            new string[] {"<tags>diligent"}, 
            passageExecute_7);
    }

    /// <summary>
    /// Shares the diligent tag and the ha06a00 target with ha06a03.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_7() {
        yield return(new TwineText("\"Well I want to be successful, rich, and well-accomplished.\" {Maybe even win an award!}"));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha06a00", 
            "ha06a00", 
            "ha06a00"));
        yield break;
    }

    private void passageInit_8() {
        Passages["ha06a05"] = new TwinePassage(
            "ha06a05", 
            new string[] {"<tags>jackass"}, 
            passageExecute_8);
    }

    /// <summary>
    /// This is the only answer that leads to ha06a22 and the only passage with this tag.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_8() {
        yield return(new TwineText("\"I want to be your boss...\" {You're fired! A-hahahah!}"));
        yield return(new TwineText(string.Empty));
        yield return(new TwineLink(
            "ha06a22", 
            "ha06a22", 
            "ha06a22"));
        yield break;
    }

    private void passageInit_9() {
        Passages["ha06a00"] = new TwinePassage(
            "ha06a00", 
            new string[] {"<tags>niceone"}, 
            passageExecute_9);
    }

    /// <summary>
    /// An end passage: two three-way either calls give 3 × 3 = 9 wordings. The final text starts
    /// with the period that closes the second fragment, since those alternatives carry no end
    /// punctuation.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_9() {
        yield return(new TwineText("The man across the table from you "));
        yield return(new TwineText(either(
            "smiles wryly", 
            "jots more notes with a raised eyebrow", 
            "takes another close look at you")));
        yield return(new TwineText(" and "));
        yield return(new TwineText(either(
            "gives you a thumbs-up sign", 
            "looks thoughtful", 
            "seems more eager to continue")));
        yield return(new TwineText(".\"Thank you for sharing\"."));
        yield break;
    }

    private void passageInit_10() {
        Passages["ha06a11"] = new TwinePassage(
            "ha06a11", 
            new string[] {"<tags>failone"}, 
            passageExecute_10);
    }

    /// <summary>
    /// An end passage reached from ha06a01 and ha06a02, with 9 wordings from two three-way either
    /// calls, then an empty text and the closing quoted line.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_10() {
        yield return(new TwineText("The man "));
        yield return(new TwineText(either(
            "looks like he is about to slap you", 
            "thinks better of pressing you for more details", 
            "appears to be physically sick")));
        yield return(new TwineText(" and "));
        yield return(new TwineText(either(
            "drags his palm down his face.", 
            "the strumming of his fingers upon the table increases", 
            "seems at a loss as how to proceed")));
        yield return(new TwineText(string.Empty));
        yield return(new TwineText("\"You clearly don't want to be here...\""));
        yield break;
    }

    private void passageInit_11() {
        Passages["ha06a22"] = new TwinePassage(
            "ha06a22", 
            new string[] {"<tags>tense"}, 
            passageExecute_11);
    }

    /// <summary>
    /// The end passage for ha06a05. A three-way either call comes first, then ". " and an empty
    /// text. The second either call sits between two separate quote-mark outputs, so whichever of
    /// its three lines is chosen appears inside quotation marks, giving 3 × 3 = 9 wordings.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_11() {
        yield return(new TwineText("The man across the table from you "));
        yield return(new TwineText(either(
            "raises an eyebrow", 
            "shifts uncomfortably", 
            "stares at you")));
        yield return(new TwineText(". "));
        yield return(new TwineText(string.Empty));
        yield return(new TwineText("\""));
        yield return(new TwineText(either(
            "Yes... well... thank you for sharing.", 
            "Thats... ambitious...", 
            "You're delusional if you think you're getting my spot!")));
        yield return(new TwineText("\""));
        yield break;
    }
}
