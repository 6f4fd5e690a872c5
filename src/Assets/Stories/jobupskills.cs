/*
 * Defines an interview scene as a TwineStory. Awake fills the inherited Passages table with thirty
 * named passages, and each one pairs a name and tag strings with an iterator that yields its text
 * and links when run. The indexer rejects every variable name, so the story keeps no variables of
 * its own. Play starts at "Start", whose four links lead to question passages. Each question links
 * to four tagged answers, and each answer links to one outcome passage that offers no further
 * links. Varying phrases come from the inherited either helper, which is evaluated only when the
 * iterator reaches that line.
 */
using System.Collections.Generic;
using UnityTwine;

public class jobupskills : TwineStory
{
    /// <summary>
    /// Every name falls to the default case, null and empty included, so no story variable can be
    /// read or written through this indexer.
    /// </summary>
    public override TwineVar this[string name]
    {
        get
        {
            // There is no case label, so a lookup never returns a TwineVar. The getter only ends
            // by throwing KeyNotFoundException, with the requested name quoted in the message.
            switch (name)
            {
                default:
                    throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        }
        set
        {
            // Assignment is refused the same way: the value is never stored, and the setter throws
            // for any name.
            switch (name)
            {
                default:
                    throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        }
    }

    /// <summary>
    /// Unity calls Awake once when the component loads. Init runs first, then each passageInit call
    /// adds one passage, so all thirty passages are registered once Awake returns.
    /// </summary>
    private void Awake()
    {
        Init();
        // Each call writes a different key, so the order of these thirty calls does not change
        // which passages end up registered.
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
        passageInit_11();
        passageInit_12();
        passageInit_13();
        passageInit_14();
        passageInit_15();
        passageInit_16();
        passageInit_17();
        passageInit_18();
        passageInit_19();
        passageInit_20();
        passageInit_21();
        passageInit_22();
        passageInit_23();
        passageInit_24();
        passageInit_25();
        passageInit_26();
        passageInit_27();
        passageInit_28();
        passageInit_29();
    }

    /// <summary>
    /// Registers the title passage. It has no tags and one text output, and no passage in this
    /// story links to it.
    /// </summary>
    private void passageInit_0()
    {
        Passages["StoryTitle"] = new TwinePassage(
            "StoryTitle",
            new string[] {},
            passageExecute_0);
    }

    private IEnumerable<TwineOutput> passageExecute_0()
    {
        yield return new TwineText("JobUpSkills");
    }

    /// <summary>
    /// The script and stylesheet passages are registered under their tagged names, but each yields
    /// only an empty text, so running them shows nothing.
    /// </summary>
    private void passageInit_1()
    {
        Passages["UserScript"] = new TwinePassage(
            "UserScript",
            new string[] {"<tags>script"},
            passageExecute_1);
    }

    private IEnumerable<TwineOutput> passageExecute_1()
    {
        yield return new TwineText(string.Empty);
    }

    private void passageInit_2()
    {
        Passages["UserStylesheet"] = new TwinePassage(
            "UserStylesheet",
            new string[] {"<tags>stylesheet"},
            passageExecute_2);
    }

    private IEnumerable<TwineOutput> passageExecute_2()
    {
        yield return new TwineText(string.Empty);
    }

    /// <summary>
    /// Entry passage of the scene, tagged nobuttons. Its four links are the only way into the
    /// question passages.
    /// </summary>
    private void passageInit_3()
    {
        Passages["Start"] = new TwinePassage(
            "Start",
            new string[] {"<tags>nobuttons"},
            passageExecute_3);
    }

    private IEnumerable<TwineOutput> passageExecute_3()
    {
        yield return new TwineText("A slight breeze blows through the office. The interview continues and the focus shifts to competence.");
        // Empty text outputs separate the paragraph before them from the one after. They carry no
        // content, and every passage with links uses one before its first link.
        yield return new TwineText(string.Empty);
        // Each link uses the target passage key for all three of its string arguments and passes
        // null for the last two. Every link in this story follows that pattern.
        yield return new TwineLink("ha00a00", "ha00a00", "ha00a00", null, null);
        yield return new TwineLink("ha01a00", "ha01a00", "ha01a00", null, null);
        yield return new TwineLink("ha02a00", "ha02a00", "ha02a00", null, null);
        yield return new TwineLink("ha03a00", "ha03a00", "ha03a00", null, null);
    }

    private void passageInit_4()
    {
        Passages["ha00a00"] = new TwinePassage(
            "ha00a00",
            new string[] {},
            passageExecute_4);
    }

    /// <summary>
    /// Question on suitability. Despite its ha00 key, its answers are stored under ha02a21 to
    /// ha02a24, not under a key with ha00.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_4()
    {
        yield return new TwineText("He looks over your resume. ");
        // The string literals convert implicitly to TwineVar, and either returns one of them. So
        // each run prints exactly one of these three sentences, or one of four, five or three
        // options in later calls.
        yield return new TwineText(either(new TwineVar[] { "His expression is so chiseled that you ponder his need for botox", "Casually he splotches rollerball ink while underlining one of your qualifications.", "A smirk crosses his face." }));
        yield return new TwineText(string.Empty);
        // The spoken line is built from fixed fragments around two either picks. For example,
        // picking "are recent." and "laughs" gives: "It appears to me that your qualifications are
        // recent." he laughs.
        yield return new TwineText("\"It appears to me that your qualifications ");
        yield return new TwineText(either(new TwineVar[] { "are rather lacking.", "are impressive.", "are recent.", "are irrelevant." }));
        yield return new TwineText("\" he ");
        yield return new TwineText(either(new TwineVar[] { "snarls", "purrs", "laughs", "intones" }));
        yield return new TwineText(".");
        yield return new TwineText(string.Empty);
        yield return new TwineText("His eyes lock with yours. \"Do you see yourself as suitable for this position?\"");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha02a21", "ha02a21", "ha02a21", null, null);
        yield return new TwineLink("ha02a22", "ha02a22", "ha02a22", null, null);
        yield return new TwineLink("ha02a23", "ha02a23", "ha02a23", null, null);
        yield return new TwineLink("ha02a24", "ha02a24", "ha02a24", null, null);
    }

    private void passageInit_5()
    {
        Passages["ha01a00"] = new TwinePassage(
            "ha01a00",
            new string[] {},
            passageExecute_5);
    }

    /// <summary>
    /// Question on fit with the organization. Its answers are ha01a01 to ha01a04, which lead to
    /// outcome ha01b01 or ha01b02.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_5()
    {
        yield return new TwineText("He continues. \"");
        yield return new TwineText(either(new TwineVar[] { "Our organization values individuals of competence.", "Its down to me to decide whether you are a good fit for this job.", "It is our priority to ensure our customers get the highest level of service." }));
        yield return new TwineText("\"");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"Do you think that this describes you and why?\"");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01a01", "ha01a01", "ha01a01", null, null);
        yield return new TwineLink("ha01a02", "ha01a02", "ha01a02", null, null);
        yield return new TwineLink("ha01a03", "ha01a03", "ha01a03", null, null);
        yield return new TwineLink("ha01a04", "ha01a04", "ha01a04", null, null);
    }

    private void passageInit_6()
    {
        Passages["ha02a00"] = new TwinePassage(
            "ha02a00",
            new string[] {},
            passageExecute_6);
    }

    /// <summary>
    /// Question on workplace policy. Its answers are ha02a01 to ha02a04, and each leads to a
    /// different outcome passage.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_6()
    {
        yield return new TwineText("Looking up from your resume, he continues.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"");
        yield return new TwineText(either(new TwineVar[] { "We value and are striving to achieve a diverse workforce.", "Job commitment is something expected of every prospect.", "Should you get employed here, you will need to forget about family life.", "Our uniformity policy requires that prospects wear our uniquely colourful uniforms." }));
        yield return new TwineText("\"");
        yield return new TwineText(string.Empty);
        yield return new TwineText("He strums his fingers upon your resume softly.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"How do you feel about such?\"");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha02a01", "ha02a01", "ha02a01", null, null);
        yield return new TwineLink("ha02a02", "ha02a02", "ha02a02", null, null);
        yield return new TwineLink("ha02a03", "ha02a03", "ha02a03", null, null);
        yield return new TwineLink("ha02a04", "ha02a04", "ha02a04", null, null);
    }

    private void passageInit_7()
    {
        Passages["ha03a00"] = new TwinePassage(
            "ha03a00",
            new string[] {},
            passageExecute_7);
    }

    /// <summary>
    /// Question on applying skills. Despite its ha03 key, its answers are stored under ha01a11 to
    /// ha01a14.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_7()
    {
        yield return new TwineText("A glance at the clock shows the seconds ticking by but your interviewer does not appear to notice or care.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"");
        yield return new TwineText(either(new TwineVar[] { "So - this is a question that I like to ask our candidates because it sorts the reeds from the weeds", "I would like to pick your brain about a matter", "I usually find that words on a resume mean very little." }));
        yield return new TwineText("\" He begins and stubbs his finger on the skills section of your resume.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"How would you apply your particular skill-set to this position?\"");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01a11", "ha01a11", "ha01a11", null, null);
        yield return new TwineLink("ha01a12", "ha01a12", "ha01a12", null, null);
        yield return new TwineLink("ha01a13", "ha01a13", "ha01a13", null, null);
        yield return new TwineLink("ha01a14", "ha01a14", "ha01a14", null, null);
    }

    /// <summary>
    /// Each answer passage carries one tag naming the manner of the reply. Each tag word here
    /// matches an ActionType member name in lower case.
    /// </summary>
    private void passageInit_8()
    {
        Passages["ha01a01"] = new TwinePassage(
            "ha01a01",
            new string[] {"<tags>diligent"},
            passageExecute_8);
    }

    /// <summary>
    /// Every diligent answer leads to a niceone outcome: this one to ha01b02, and ha01a11, ha02a04
    /// and ha02a23 to ha01b11.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_8()
    {
        // The braced aside is part of the string literal. This method emits it unchanged, in the
        // same output as the spoken line.
        yield return new TwineText("\"I believe that I am.\" {I can fly... high... so high!}");
        yield return new TwineText(string.Empty);
        yield return new TwineText("You go into the various reasons why your qualifications are a fit.");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b02", "ha01b02", "ha01b02", null, null);
    }

    private void passageInit_9()
    {
        Passages["ha01a02"] = new TwinePassage(
            "ha01a02",
            new string[] {"<tags>humble"},
            passageExecute_9);
    }

    /// <summary>
    /// Within this question, the humble answer reaches the same niceone outcome, ha01b02, as the
    /// diligent one.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_9()
    {
        yield return new TwineText("\"I think so? I'm not sure to be honest.\" {This may be over my head}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b02", "ha01b02", "ha01b02", null, null);
    }

    private void passageInit_10()
    {
        Passages["ha01a03"] = new TwinePassage(
            "ha01a03",
            new string[] {"<tags>spaced"},
            passageExecute_10);
    }

    /// <summary>
    /// The spaced answer to this question leads to the failone outcome ha01b01.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_10()
    {
        yield return new TwineText("\"That is a very good question...\" {I have 'no' idea what you're talking about}");
        yield return new TwineText(string.Empty);
        // Two spoken lines produce two text outputs, separated by an empty text.
        yield return new TwineText("\"Uh... I agree... Yes...\" {?}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b01", "ha01b01", "ha01b01", null, null);
    }

    private void passageInit_11()
    {
        Passages["ha01a04"] = new TwinePassage(
            "ha01a04",
            new string[] {"<tags>jackass"},
            passageExecute_11);
    }

    /// <summary>
    /// Every jackass answer ends on a failone passage: this one on ha01b01, and ha01a14, ha02a01
    /// and ha02a22 on ha01b12.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_11()
    {
        yield return new TwineText("\"Not in the least. I am... beyond definition.\" {Deity of my own destiny!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b01", "ha01b01", "ha01b01", null, null);
    }

    /// <summary>
    /// Failone outcome, reached from ha01a03, ha01a04 and ha02a21.
    /// </summary>
    private void passageInit_12()
    {
        Passages["ha01b01"] = new TwinePassage(
            "ha01b01",
            new string[] {"<tags>failone"},
            passageExecute_12);
    }

    /// <summary>
    /// Outcome passages yield text only and no TwineLink, so this story offers no onward choice
    /// from them.
    /// </summary>
    private IEnumerable<TwineOutput> passageExecute_12()
    {
        yield return new TwineText("Now both eyebrows rise and you could swear that he ");
        // The two either calls are independent, so this passage has 3 × 4 = 12 possible wordings.
        yield return new TwineText(either(new TwineVar[] { "shook his head slightly.", "suppressed a chuckle.", "considered the prospect of grasping you by the throat, choking the life out of your increasingly lifeless body." }));
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"I am not so convinced that you want this job.\" He finally ");
        yield return new TwineText(either(new TwineVar[] { "sighs.", "huffs.", "says with deceptive serenity", "intones, glancing at the clock." }));
    }

    /// <summary>
    /// Niceone outcome, reached only from ha01a01 and ha01a02.
    /// </summary>
    private void passageInit_13()
    {
        Passages["ha01b02"] = new TwinePassage(
            "ha01b02",
            new string[] {"<tags>niceone"},
            passageExecute_13);
    }

    private IEnumerable<TwineOutput> passageExecute_13()
    {
        yield return new TwineText("The man of experience who sits before you nods approvingly.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"");
        yield return new TwineText(either(new TwineVar[] { "That was refreshing. You're the first one to tell me that today.", "That sounds promising enough.", "That is what I thought - but I needed to hear you say it." }));
        yield return new TwineText("\"");
        yield return new TwineText(string.Empty);
        // "He", the picked phrase and "." are three separate outputs. For example, picking "takes
        // another searching look at you" gives "He takes another searching look at you."
        yield return new TwineText("He ");
        yield return new TwineText(either(new TwineVar[] { "jots down a note briefly", "gestures deliberately with his hands, indicating a continuation", "takes another searching look at you" }));
        yield return new TwineText(".");
    }

    /// <summary>
    /// Diligent answer to the skills question, leading to ha01b11.
    /// </summary>
    private void passageInit_14()
    {
        Passages["ha01a11"] = new TwinePassage(
            "ha01a11",
            new string[] {"<tags>diligent"},
            passageExecute_14);
    }

    private IEnumerable<TwineOutput> passageExecute_14()
    {
        yield return new TwineText("\"Well I can think of a number of ways.\" You go into the various niches of the subject.");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b11", "ha01b11", "ha01b11", null, null);
    }

    /// <summary>
    /// Unlike ha01a03, whose spaced answer goes to the failone outcome ha01b01, this spaced answer
    /// leads to the untagged outcome ha01b13.
    /// </summary>
    private void passageInit_15()
    {
        Passages["ha01a12"] = new TwinePassage(
            "ha01a12",
            new string[] {"<tags>spaced"},
            passageExecute_15);
    }

    private IEnumerable<TwineOutput> passageExecute_15()
    {
        yield return new TwineText("\"Well... I think that my skills will be a great asset to the organization... because.. you know... I'm qualified?\" {I'm not sure - but yeah?}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b13", "ha01b13", "ha01b13", null, null);
    }

    /// <summary>
    /// Humble answer to the skills question, leading to the niceone outcome ha01b11.
    /// </summary>
    private void passageInit_16()
    {
        Passages["ha01a13"] = new TwinePassage(
            "ha01a13",
            new string[] {"<tags>humble"},
            passageExecute_16);
    }

    private IEnumerable<TwineOutput> passageExecute_16()
    {
        yield return new TwineText("\"I am here because I want to find out. I am quick to learn and I expect to learn what needs to be learnt.\" {Really!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b11", "ha01b11", "ha01b11", null, null);
    }

    /// <summary>
    /// Jackass answer to the skills question, leading to the failone outcome ha01b12.
    /// </summary>
    private void passageInit_17()
    {
        Passages["ha01a14"] = new TwinePassage(
            "ha01a14",
            new string[] {"<tags>jackass"},
            passageExecute_17);
    }

    private IEnumerable<TwineOutput> passageExecute_17()
    {
        // A narration paragraph comes first, then the spoken line with its braced aside.
        yield return new TwineText("You strum your fingers together.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"The real question is how this job applies to one as skilled as I...\" {Oh yeah! I'm feeling 'so' cool!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b12", "ha01b12", "ha01b12", null, null);
    }

    /// <summary>
    /// Niceone outcome, reached from four answers (ha01a11, ha01a13, ha02a04 and ha02a23), more
    /// than any other outcome passage.
    /// </summary>
    private void passageInit_18()
    {
        Passages["ha01b11"] = new TwinePassage(
            "ha01b11",
            new string[] {"<tags>niceone"},
            passageExecute_18);
    }

    private IEnumerable<TwineOutput> passageExecute_18()
    {
        yield return new TwineText("The interviewer strokes his chin.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"");
        // Two independent three-way picks give 3 × 3 = 9 possible wordings.
        yield return new TwineText(either(new TwineVar[] { "Thank you for elaborating.", "Nice...", "Thank you for giving voice to my thoughts on the matter." }));
        yield return new TwineText("\"");
        yield return new TwineText(string.Empty);
        yield return new TwineText("He ");
        yield return new TwineText(either(new TwineVar[] { "looks across at you knowingly", "flips a thumb over to the next page of your resume", "stabs the keyboard of his computer with machinegun deliberation" }));
        yield return new TwineText(".");
    }

    /// <summary>
    /// Failone outcome, reached from ha01a14, ha02a01 and ha02a22. All three are jackass answers.
    /// </summary>
    private void passageInit_19()
    {
        Passages["ha01b12"] = new TwinePassage(
            "ha01b12",
            new string[] {"<tags>failone"},
            passageExecute_19);
    }

    private IEnumerable<TwineOutput> passageExecute_19()
    {
        yield return new TwineText("You can tell that ");
        // The narration pick and the quoted pick are chosen separately, so any of the three
        // descriptions can pair with any of the three remarks.
        yield return new TwineText(either(new TwineVar[] { "the interviewer is 'this' close to throwing that heavy book of 'The Economy in Motion' at you.", "the facepalm you witness is not to compliment your awesomeness.", "he is far from impressed with your answer - his brow deeply furrowed and eyes that could sink the Titanic." }));
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"");
        yield return new TwineText(either(new TwineVar[] { "You are wasting my time and time is precious to me.", "I need a moment... to execute... my executive... facepalm!", "You are really pushing my buttons in all the wrong ways." }));
        yield return new TwineText("\"");
        yield return new TwineText(string.Empty);
        // This closing line is fixed and follows whichever two picks were made.
        yield return new TwineText("He glances at the door before returning to you. \"It is out of morbid curiosity that I do not eject you right now.\" he states gravely.");
    }

    /// <summary>
    /// The only outcome passage with no tags. It is reached from the spaced answer ha01a12, the
    /// humble answer ha02a03 and the anxious answer ha02a24.
    /// </summary>
    private void passageInit_20()
    {
        Passages["ha01b13"] = new TwinePassage(
            "ha01b13",
            new string[] {},
            passageExecute_20);
    }

    private IEnumerable<TwineOutput> passageExecute_20()
    {
        yield return new TwineText("With a sigh the employer looks at you sympathetically.");
        yield return new TwineText(string.Empty);
        yield return new TwineText("\"Some advice. ");
        // One of four pieces of advice fills the quote opened by "Some advice." and closed by the
        // next output.
        yield return new TwineText(either(new TwineVar[] { "You need to be more convincing.", "You need to show more energy.", "Stay... off... the drugs!", "Wear... Sunscreen. You've been in the sun too long." }));
        yield return new TwineText("\"");
    }

    /// <summary>
    /// Jackass answer to the policy question, leading to ha01b12.
    /// </summary>
    private void passageInit_21()
    {
        Passages["ha02a01"] = new TwinePassage(
            "ha02a01",
            new string[] {"<tags>jackass"},
            passageExecute_21);
    }

    private IEnumerable<TwineOutput> passageExecute_21()
    {
        yield return new TwineText("\"A-hahahah! You can-not be serious!\" {This company is a riot!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b12", "ha01b12", "ha01b12", null, null);
    }

    /// <summary>
    /// The only cheery answer and the only link to ha02a11.
    /// </summary>
    private void passageInit_22()
    {
        Passages["ha02a02"] = new TwinePassage(
            "ha02a02",
            new string[] {"<tags>cheery"},
            passageExecute_22);
    }

    private IEnumerable<TwineOutput> passageExecute_22()
    {
        yield return new TwineText("\"I feel positively enough about such. Don't expect it to be a problem - no-sir-ee\" {Ugh... Policies}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha02a11", "ha02a11", "ha02a11", null, null);
    }

    /// <summary>
    /// Unlike the humble answers ha01a02 and ha01a13, which reach niceone outcomes, this one leads
    /// to the untagged outcome ha01b13.
    /// </summary>
    private void passageInit_23()
    {
        Passages["ha02a03"] = new TwinePassage(
            "ha02a03",
            new string[] {"<tags>humble"},
            passageExecute_23);
    }

    private IEnumerable<TwineOutput> passageExecute_23()
    {
        yield return new TwineText("\"I will do my best to try and fit in.\" {I'm not sure that I will though...}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b13", "ha01b13", "ha01b13", null, null);
    }

    /// <summary>
    /// Diligent answer to the policy question, leading to ha01b11.
    /// </summary>
    private void passageInit_24()
    {
        Passages["ha02a04"] = new TwinePassage(
            "ha02a04",
            new string[] {"<tags>diligent"},
            passageExecute_24);
    }

    private IEnumerable<TwineOutput> passageExecute_24()
    {
        yield return new TwineText("\"Culture and inner company dynamics are something that I thrive on. The company comes first.\" {I'm here to ace this}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b11", "ha01b11", "ha01b11", null, null);
    }

    /// <summary>
    /// Niceone outcome, reached only from the cheery answer ha02a02. Its key has the "a" form used
    /// by answers, but it yields no links.
    /// </summary>
    private void passageInit_25()
    {
        Passages["ha02a11"] = new TwinePassage(
            "ha02a11",
            new string[] {"<tags>niceone"},
            passageExecute_25);
    }

    private IEnumerable<TwineOutput> passageExecute_25()
    {
        yield return new TwineText("The employer takes it well enough. \"A good sense of humour.\" He chuckles. \"Thats good. ");
        // The quote opened in the previous output is completed by one of three picks and closed by
        // the output after it.
        yield return new TwineText(either(new TwineVar[] { "You will need it should we choose you", "We enjoy destroying the souls of hopefuls like you", "You should light up the office space." }));
        yield return new TwineText("\"");
        yield return new TwineText(string.Empty);
        yield return new TwineText("Grabbing his stapler, he combines several sheets of your resume into a single stapled collective.");
    }

    /// <summary>
    /// The only stoic answer. It leads to the failone outcome ha01b01.
    /// </summary>
    private void passageInit_26()
    {
        Passages["ha02a21"] = new TwinePassage(
            "ha02a21",
            new string[] {"<tags>stoic"},
            passageExecute_26);
    }

    private IEnumerable<TwineOutput> passageExecute_26()
    {
        yield return new TwineText("\"If I didn't think so then I wouldn't be here would I?\" {D'uh!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b01", "ha01b01", "ha01b01", null, null);
    }

    /// <summary>
    /// Jackass answer to the suitability question, leading to ha01b12.
    /// </summary>
    private void passageInit_27()
    {
        Passages["ha02a22"] = new TwinePassage(
            "ha02a22",
            new string[] {"<tags>jackass"},
            passageExecute_27);
    }

    private IEnumerable<TwineOutput> passageExecute_27()
    {
        yield return new TwineText("\"Could we just skip to the part where you tell me how much you need me?\" {I have had ENOUGH of this!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b12", "ha01b12", "ha01b12", null, null);
    }

    /// <summary>
    /// Diligent answer to the suitability question, leading to ha01b11.
    /// </summary>
    private void passageInit_28()
    {
        Passages["ha02a23"] = new TwinePassage(
            "ha02a23",
            new string[] {"<tags>diligent"},
            passageExecute_28);
    }

    private IEnumerable<TwineOutput> passageExecute_28()
    {
        yield return new TwineText("\"Absolutely. You can rest assured that I am.\" {You can take 'that' to the bank!}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b11", "ha01b11", "ha01b11", null, null);
    }

    /// <summary>
    /// The only anxious answer. It leads to the untagged outcome ha01b13.
    /// </summary>
    private void passageInit_29()
    {
        Passages["ha02a24"] = new TwinePassage(
            "ha02a24",
            new string[] {"<tags>anxious"},
            passageExecute_29);
    }

    private IEnumerable<TwineOutput> passageExecute_29()
    {
        yield return new TwineText("\"I thought that... I... was?\" {OMG! I hate this...}");
        yield return new TwineText(string.Empty);
        yield return new TwineLink("ha01b13", "ha01b13", "ha01b13", null, null);
    }
}
