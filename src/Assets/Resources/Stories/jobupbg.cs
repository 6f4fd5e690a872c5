/*
 * Defines a branching job-interview dialogue as a UnityTwine story. Awake registers 24 named
 * passages in Passages, and each one pairs a name and a tag array with an iterator method that
 * yields the passage's output. When a passage runs, its iterator yields text pieces in reading
 * order, some of them picked by either from a fixed list of phrases, and then TwineLink entries
 * naming the passages the player can move to next. A passage that yields no link ends its branch.
 * The story declares no variables, so its indexer rejects every name.
 */
using UnityTwine;
using System.Collections.Generic;


/// <summary>
/// Each passage is built from two methods. passageInit_N stores a TwinePassage under the passage's
/// name, and that TwinePassage holds passageExecute_N as the delegate that produces the passage's
/// content.
/// </summary>
public class jobupbg : UnityTwine.TwineStory
{
    // DATA
    static Dictionary<string, int> ALLVISITS;
static Dictionary<string, int> Visits;

    /// <summary>
    /// The constructor only chains to the base. All passage setup happens in Awake.
    /// </summary>
    public jobupbg() : base() { }

    /// <summary>
    /// Looks up story variables by name. Both switches contain only a default branch, so every get
    /// and every set throws KeyNotFoundException with the name in the message. For example, reading
    /// this["score"] throws with the message "There is no variable with the name 'score'.".
    /// </summary>
    public override UnityTwine.TwineVar this[string name]
    {
        get
        {
            switch (name)
            {
                    default: throw new System.Collections.Generic.KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        }

        // Assignment is rejected the same way, so the value is never stored and the exception
        // reaches the caller.
        set
        {
            switch (name)
            {
                    default: throw new System.Collections.Generic.KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
            }
        }
    }

    /// <summary>
    /// Fills the passage table. base.Init() runs before any passage is added, and then the 24
    /// passageInit calls each write one entry into Passages. Each call writes a different passage
    /// name, so no call replaces another's entry.
    /// </summary>
    void Awake()
    {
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
    }

    /// <summary>
    /// StoryTitle, UserScript and UserStylesheet hold the story title and the empty script and
    /// stylesheet bodies, tagged script and stylesheet. None of them yields a link, so none of them
    /// leads into the interview.
    /// </summary>
    void passageInit_0()
    {
        Passages["StoryTitle"] = new UnityTwine.TwinePassage(
            "StoryTitle",
            new string[] {},
            passageExecute_0
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_0()
    {
        // The title is the passage's only output.
        yield return new TwineText( "JobUpBackGround" );
        yield break;
    }

    void passageInit_1()
    {
        Passages["UserScript"] = new UnityTwine.TwinePassage(
            "UserScript",
            new string[] {"<tags>script"},
            passageExecute_1
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_1()
    {
        yield return new TwineText( string.Empty );
        yield break;
    }

    void passageInit_2()
    {
        Passages["UserStylesheet"] = new UnityTwine.TwinePassage(
            "UserStylesheet",
            new string[] {"<tags>stylesheet"},
            passageExecute_2
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_2()
    {
        yield return new TwineText( string.Empty );
        yield break;
    }

    void passageInit_3()
    {
        // Start is tagged nobuttons and offers three branches. ha04a04 questions the resume,
        // ha04a01 asks about experience, and ha04c00 asks about the player personally.
        Passages["Start"] = new UnityTwine.TwinePassage(
            "Start",
            new string[] {"<tags>nobuttons"},
            passageExecute_3
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_3()
    {
        yield return new TwineText( "With a deep breath " );
        // either receives three phrases cast to TwineVar, and its result is cast back to string.
        // The sentence is assembled from separate pieces, for example "With a deep breath " + "he
        // clenches his hand into a fist" + ".".
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"he reaches over for a glass and pours himself a little Scotch",(UnityTwine.TwineVar)"he clenches his hand into a fist",(UnityTwine.TwineVar)"he looks you over once more"})) );
        yield return new TwineText( "." );
        yield return new TwineText( string.Empty);
        yield return new TwineText( "\"Lets talk more about yourself.\" " );
        yield return new TwineText( string.Empty );
        // The links come after all of the text, one for each reply the player can choose.
        yield return new TwineLink( "ha04a04", "ha04a04", "ha04a04", null, null);
        yield return new TwineLink( "ha04a01", "ha04a01", "ha04a01", null, null);
        yield return new TwineLink( "ha04c00", "ha04c00", "ha04c00", null, null);
        yield break;
    }

    void passageInit_4()
    {
        Passages["ha04a04"] = new UnityTwine.TwinePassage(
            "ha04a04",
            new string[] {},
            passageExecute_4
        );
    }

    /// <summary>
    /// Combines one of 3 reactions, 4 verdicts and 4 speech verbs, so the same scene has 3*4*4 = 48
    /// possible wordings. ha04a21 and ha04a22 are stoic replies, ha04a23 is diligent and ha04a24 is
    /// anxious. They go on to ha04b31, ha04b12, ha04b11 and ha04b13 respectively.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_4()
    {
        yield return new TwineText( "He looks over your resume. " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"His expression softens at some points.",(UnityTwine.TwineVar)"The phone ringing remains unanswered.",(UnityTwine.TwineVar)"A wry smile spreads across his face."})) );
        yield return new TwineText( " \"It appears to me that your background " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"has a number of gaps.",(UnityTwine.TwineVar)"is a little too well planned-out.",(UnityTwine.TwineVar)"is incomplete",(UnityTwine.TwineVar)"is irrelevant to this position."})) );
        yield return new TwineText( "\" he " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"states dryly",(UnityTwine.TwineVar)"says mockingly",(UnityTwine.TwineVar)"chortles",(UnityTwine.TwineVar)"barks"})) );
        yield return new TwineText( ". His eyes lock with yours. \"Do you have anything to say of this?\"" );
        yield return new TwineText( string.Empty );
        // The link order here matches the order of the reply passages defined further down,
        // passageInit_19 to passageInit_22.
        yield return new TwineLink( "ha04a21", "ha04a21", "ha04a21", null, null);
        yield return new TwineLink( "ha04a22", "ha04a22", "ha04a22", null, null);
        yield return new TwineLink( "ha04a23", "ha04a23", "ha04a23", null, null);
        yield return new TwineLink( "ha04a24", "ha04a24", "ha04a24", null, null);
        yield break;
    }

    void passageInit_5()
    {
        Passages["ha04a01"] = new UnityTwine.TwinePassage(
            "ha04a01",
            new string[] {},
            passageExecute_5
        );
    }

    /// <summary>
    /// Experience question. ha01a04 does not share the ha04 prefix of its sibling links, but it is
    /// an ordinary passage registered in passageInit_9.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_5()
    {
        yield return new TwineText( "He continues. " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"We do appeciate persons of experience.",(UnityTwine.TwineVar)"We need to determine whether your experience level is a good fit.",(UnityTwine.TwineVar)"Experience is where the rubber meets the road... smoulderingly."})) );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"What can you tell me about your past experience to date?\"" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b21", "ha04b21", "ha04b21", null, null);
        yield return new TwineLink( "ha04b22", "ha04b22", "ha04b22", null, null);
        yield return new TwineLink( "ha04b23", "ha04b23", "ha04b23", null, null);
        // ha01a04 is tagged stoic and leads to ha04b31, the same outcome that ha04b22 leads to.
        yield return new TwineLink( "ha01a04", "ha01a04", "ha01a04", null, null);
        yield break;
    }

    void passageInit_6()
    {
        Passages["ha04c00"] = new UnityTwine.TwinePassage(
            "ha04c00",
            new string[] {},
            passageExecute_6
        );
    }

    /// <summary>
    /// Personal question with four replies, tagged diligent, spaced, humble and jackass. Tracing
    /// one route: Start, then ha04c00, then ha04a14, which ends in ha04b12, the angry failone
    /// passage.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_6()
    {
        yield return new TwineText( "Leaning back " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"he stretches back in a display of excessive comfort.",(UnityTwine.TwineVar)"and reaches into his pocket to draw a pocket watch from within.",(UnityTwine.TwineVar)"he crosses his arms and looks down the table at you."})) );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"So... tell me more about yourself.\"" );
        yield return new TwineText( string.Empty );
        // ha04a11 and ha04a13 both go on to ha04b11. ha04a12 goes to ha04b13 and ha04a14 goes to
        // ha04b12, so each of the three outcomes is reachable from here.
        yield return new TwineLink( "ha04a11", "ha04a11", "ha04a11", null, null);
        yield return new TwineLink( "ha04a12", "ha04a12", "ha04a12", null, null);
        yield return new TwineLink( "ha04a13", "ha04a13", "ha04a13", null, null);
        yield return new TwineLink( "ha04a14", "ha04a14", "ha04a14", null, null);
        yield break;
    }

    void passageInit_7()
    {
        // Tagged spaced. Its single link sends the player to ha04b31, as ha01a04 and ha04a21 also
        // do.
        Passages["ha04b22"] = new UnityTwine.TwinePassage(
            "ha04b22",
            new string[] {"<tags>spaced"},
            passageExecute_7
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_7()
    {
        yield return new TwineText( "\"Um... hum? Oh I was wondering... would it really be a bad thing if I have no background?\"" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b31", "ha04b31", "ha04b31", null, null);
        yield break;
    }

    void passageInit_8()
    {
        // Tagged diligent. This is the only path here that reaches ha04b32, the passage tagged
        // niceone.
        Passages["ha04b23"] = new UnityTwine.TwinePassage(
            "ha04b23",
            new string[] {"<tags>diligent"},
            passageExecute_8
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_8()
    {
        yield return new TwineText( "\"Yes. Well my first job was in the next town, and...\"" );
        yield return new TwineText( string.Empty );
        // This line is yielded as ordinary narrative text, the same as the dialogue around it.
        yield return new TwineText( "Insert a full, gripping recital 'here'." );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b32", "ha04b32", "ha04b32", null, null);
        yield break;
    }

    void passageInit_9()
    {
        Passages["ha01a04"] = new UnityTwine.TwinePassage(
            "ha01a04",
            new string[] {"<tags>stoic"},
            passageExecute_9
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_9()
    {
        // The single reply offered from this passage has no choice in it, so every visit ends in
        // ha04b31.
        yield return new TwineText( "\"Ah... Well... This one time... in band camp...\"" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b31", "ha04b31", "ha04b31", null, null);
        yield break;
    }

    void passageInit_10()
    {
        // Tagged failone. It is the end of the branch for ha04b22, ha01a04 and ha04a21.
        Passages["ha04b31"] = new UnityTwine.TwinePassage(
            "ha04b31",
            new string[] {"<tags>failone"},
            passageExecute_10
        );
    }

    /// <summary>
    /// Ending passage. Its two either calls give 3*3 = 9 wordings, and it yields no TwineLink, so
    /// the branch stops here.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_10()
    {
        yield return new TwineText( "With eyes narrowing you can tell that he " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"is less than impressed.",(UnityTwine.TwineVar)"has mixed feelings about that.",(UnityTwine.TwineVar)"is still trying to figure you out."})) );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"I am not so convinced that you want this job.\" He finally " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"sighs.",(UnityTwine.TwineVar)"puffs.",(UnityTwine.TwineVar)"intones, glancing at the door."})) );
        yield break;
    }

    void passageInit_11()
    {
        // Tagged niceone and reached only from ha04b23.
        Passages["ha04b32"] = new UnityTwine.TwinePassage(
            "ha04b32",
            new string[] {"<tags>niceone"},
            passageExecute_11
        );
    }

    /// <summary>
    /// The quote marks are yielded as separate pieces around the either result, giving output such
    /// as "Fair enough." with the quotes around it.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_11()
    {
        yield return new TwineText( "The interviewer who sits before you massages his brow." );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"" );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"OK - that sounds good.",(UnityTwine.TwineVar)"Fair enough.",(UnityTwine.TwineVar)"That will do well enough."})) );
        yield return new TwineText( "\"" );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "He " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"puts his pen down upon the table.",(UnityTwine.TwineVar)"contemplates his notes briefly.",(UnityTwine.TwineVar)"indicates implicit approval."})) );
        yield return new TwineText( "." );
        yield break;
    }

    void passageInit_12()
    {
        Passages["ha04a11"] = new UnityTwine.TwinePassage(
            "ha04a11",
            new string[] {"<tags>diligent"},
            passageExecute_12
        );
    }

    /// <summary>
    /// Opens with the player's own words and then leads to ha04b11, the same neutral outcome as
    /// ha04a13 and ha04a23.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_12()
    {
        yield return new TwineText( "\"Well... I was born...\" You go into the story of your life - abridged, thankfully." );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b11", "ha04b11", "ha04b11", null, null);
        yield break;
    }

    void passageInit_13()
    {
        Passages["ha04a12"] = new UnityTwine.TwinePassage(
            "ha04a12",
            new string[] {"<tags>spaced"},
            passageExecute_13
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_13()
    {
        // The text in braces is part of the yielded string as written, like the other braced
        // asides in these replies.
        yield return new TwineText( "\"Well... I havn't much background to speak of... I finished education and here I am.\" {I dropped out too but who's gonna know?}" );
        yield return new TwineText( string.Empty );
        // The spaced reply leads to ha04b13, the same passage that the anxious ha04a24 leads to.
        yield return new TwineLink( "ha04b13", "ha04b13", "ha04b13", null, null);
        yield break;
    }

    void passageInit_14()
    {
        Passages["ha04a13"] = new UnityTwine.TwinePassage(
            "ha04a13",
            new string[] {"<tags>humble"},
            passageExecute_14
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_14()
    {
        // The humble reply joins the diligent replies on ha04b11, so the tag does not change the
        // route from here.
        yield return new TwineText( "\"I am here because I want to gain a background. Without a job I cannot gain experience.\" {So sad... So True...}" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b11", "ha04b11", "ha04b11", null, null);
        yield break;
    }

    void passageInit_15()
    {
        Passages["ha04a14"] = new UnityTwine.TwinePassage(
            "ha04a14",
            new string[] {"<tags>jackass"},
            passageExecute_15
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_15()
    {
        // The jackass reply leads to ha04b12, which is also where the stoic ha04a22 ends up.
        yield return new TwineText( "\"Sure thing... I can show you!\" {turning round to moon the boss? So... awesome!}" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b12", "ha04b12", "ha04b12", null, null);
        yield break;
    }

    void passageInit_16()
    {
        Passages["ha04b11"] = new UnityTwine.TwinePassage(
            "ha04b11",
            new string[] {},
            passageExecute_16
        );
    }

    /// <summary>
    /// Neutral ending reached from ha04a11, ha04a13 and ha04a23. The two either calls allow 3*3 = 9
    /// wordings, and no link follows.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_16()
    {
        yield return new TwineText( "The interviewer nods. " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"That is interesting.",(UnityTwine.TwineVar)"Thank you for sharing that with me.",(UnityTwine.TwineVar)"That should be enough, thank you."})) );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "He " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"continues to notate the paperwork in front of him",(UnityTwine.TwineVar)"no longer appears interested in the paperwork.",(UnityTwine.TwineVar)"appears to stop short from saying more."})) );
        yield break;
    }

    void passageInit_17()
    {
        // Tagged failone, like ha04b31, but reached from ha04a14 and ha04a22.
        Passages["ha04b12"] = new UnityTwine.TwinePassage(
            "ha04b12",
            new string[] {"<tags>failone"},
            passageExecute_17
        );
    }

    /// <summary>
    /// Ending passage. It picks one description of the interviewer and one outburst, each from
    /// three options, wraps the outburst in quote pieces, and finishes with a fixed closing line.
    /// No link follows.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_17()
    {
        yield return new TwineText( "Changing shades before you, " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"the interviewer is 'this' close to throwing his laptop at you.",(UnityTwine.TwineVar)"the whitening of his knuckles betrays his mounting tension.",(UnityTwine.TwineVar)"he is deeply unimpressed with your response - staring you down."})) );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"" );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"You must take me as a fool!",(UnityTwine.TwineVar)"You are out of line you impertinent little $#|+ marinated in pidgeon droppings!",(UnityTwine.TwineVar)"Its people like you who ruin it all for the rest!"})) );
        yield return new TwineText( "\" he exclaims darkly." );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"Let us get this over and done with so that I may get back to my business!\"" );
        yield break;
    }

    void passageInit_18()
    {
        // Untagged ending reached from ha04a12 and ha04a24.
        Passages["ha04b13"] = new UnityTwine.TwinePassage(
            "ha04b13",
            new string[] {},
            passageExecute_18
        );
    }

    /// <summary>
    /// The advice clause is chosen from three endings and followed by a closing quote. There are no
    /// links, so the branch stops.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_18()
    {
        yield return new TwineText( "With a grunt the man raises an eyebrow." );
        yield return new TwineText( string.Empty );
        yield return new TwineText( "\"You need to work more on " );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"pretending to care.",(UnityTwine.TwineVar)"engaging others' interests.",(UnityTwine.TwineVar)"keeping out of awkward situations!"})) );
        yield return new TwineText( "\"" );
        yield break;
    }

    void passageInit_19()
    {
        // Stoic reply to the resume challenge in ha04a04.
        Passages["ha04a21"] = new UnityTwine.TwinePassage(
            "ha04a21",
            new string[] {"<tags>stoic"},
            passageExecute_19
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_19()
    {
        // Whatever the wording chosen earlier in ha04a04, this reply always goes to ha04b31.
        yield return new TwineText( "\"If I didn't think so then I wouldn't be here would I?\" {D'uh!}" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b31", "ha04b31", "ha04b31", null, null);
        yield break;
    }

    void passageInit_20()
    {
        // A second stoic reply. Unlike ha04a21, it goes to the angry ha04b12 rather than ha04b31.
        Passages["ha04a22"] = new UnityTwine.TwinePassage(
            "ha04a22",
            new string[] {"<tags>stoic"},
            passageExecute_20
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_20()
    {
        yield return new TwineText( "\"How can you make such a sweeping statement of one whom you do not know?\"" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b12", "ha04b12", "ha04b12", null, null);
        yield break;
    }

    void passageInit_21()
    {
        // Diligent reply to the resume challenge. It ends on the neutral ha04b11.
        Passages["ha04a23"] = new UnityTwine.TwinePassage(
            "ha04a23",
            new string[] {"<tags>diligent"},
            passageExecute_21
        );
    }

    IEnumerable<UnityTwine.TwineOutput> passageExecute_21()
    {
        yield return new TwineText( "\"You can rest assured that all is accurate on my resume.\" {I have proof!}" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b11", "ha04b11", "ha04b11", null, null);
        yield break;
    }

    void passageInit_22()
    {
        // Tagged anxious. It leads to ha04b13, which it shares with the spaced ha04a12.
        Passages["ha04a24"] = new UnityTwine.TwinePassage(
            "ha04a24",
            new string[] {"<tags>anxious"},
            passageExecute_22
        );
    }

    /// <summary>
    /// The dialogue is a single string, and the stammer is part of that text.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_22()
    {
        yield return new TwineText( "\"I... m-must have g-given you... a d-draft?\" {Damnit! Caught out!}" );
        yield return new TwineText( string.Empty );
        yield return new TwineLink( "ha04b13", "ha04b13", "ha04b13", null, null);
        yield break;
    }

    void passageInit_23()
    {
        // Ending passage tagged tense. It yields one of three lines from the interviewer between a
        // fixed lead-in and a closing quote piece.
        Passages["ha04b33"] = new UnityTwine.TwinePassage(
            "ha04b33",
            new string[] {"<tags>tense"},
            passageExecute_23
        );
    }

    /// <summary>
    /// Like the other endings, it yields text only and no TwineLink, so nothing follows it.
    /// </summary>
    IEnumerable<UnityTwine.TwineOutput> passageExecute_23()
    {
        yield return new TwineText( "With an uncomfortable cough, the man across the table from you glances at the door. \"" );
        yield return new TwineText( ((string)either(new UnityTwine.TwineVar[]{(UnityTwine.TwineVar)"Yes... well... thank you for sharing.",(UnityTwine.TwineVar)"Some details need not be delved into...",(UnityTwine.TwineVar)"I trust that you are jesting..."})) );
        yield return new TwineText( "\"" );
        yield break;
    }
}
