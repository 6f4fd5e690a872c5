/*
 * Defines a short branching interview scene for the UnityTwine runtime, in which the player is
 * asked what pay they expect. Awake fills the inherited Passages map. Each entry pairs a passage
 * name with its tag strings and an iterator method that yields text and links when that passage
 * runs. Start offers five answers: two lead to the ha06a11 reaction, two lead to ha06a00 and one
 * leads to ha06a22. Those three reaction passages yield no links, so each path ends there. Several
 * lines are built from phrase lists handed to either, and the text of such a line is whatever
 * either returns for its list.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

public class jobupmg03 : TwineStory
{

	static Dictionary<string,int> ALLVISITS, Visits;

	public jobupmg03() {
	}

	/// <summary>
	/// The story declares no variables: both accessors throw KeyNotFoundException for every name,
	/// so any read or write by variable name fails.
	/// </summary>
	public override TwineVar this[string name] {
		get {
			switch (name)
			{
				default:
					throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
			}
		}
		set {
			switch (name)
			{
				default:
					throw new KeyNotFoundException(string.Format("There is no variable with the name '{0}'.", name));
			}
		}
	}

	/// <summary>
	/// Init runs before any passage is added. Each passageInit_n call then stores one entry in
	/// Passages under its name. A passage left out of this sequence is never stored, so a link
	/// naming it would not find it in Passages.
	/// </summary>
	private void Awake()
	{
		Init();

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
	}

	#region StoryTitle

	private void passageInit_0()
	{
		// StoryTitle gets an empty tag array, and its body yields only the title text.
		Passages["StoryTitle"] = new TwinePassage("StoryTitle", new string[]{
		}, passageExecute_0);
	}

	
	IEnumerable<TwineOutput> passageExecute_0()
	{
		yield return new TwineText("JobUpMindGame03");
	}

	#endregion

	#region UserScript

	private void passageInit_1()
	{
		// The string after <tags> is the passage's tag. This passage and UserStylesheet are stored
		// like story passages, so their names are also keys in Passages.
		Passages["UserScript"] = new TwinePassage("UserScript", new string[]{
			"<tags>script"
		}, passageExecute_1);
	}

	
	IEnumerable<TwineOutput> passageExecute_1()
	{
		yield return new TwineText("");
	}

	#endregion

	#region UserStylesheet

	private void passageInit_2()
	{
		Passages["UserStylesheet"] = new TwinePassage("UserStylesheet", new string[]{
			"<tags>stylesheet"
		}, passageExecute_2);
	}

	
	IEnumerable<TwineOutput> passageExecute_2()
	{
		yield return new TwineText("");
	}

	#endregion

	#region Start

	private void passageInit_3()
	{
		Passages["Start"] = new TwinePassage("Start", new string[]{
		}, passageExecute_3);
	}

	
	IEnumerable<TwineOutput> passageExecute_3()
	{
		yield return new TwineText("The interviewer ");
		// The opening line joins a fixed prefix to the phrase that either returns from a list of
		// four gestures.
		yield return new TwineText(either("scratches an apparent itch.",
	"rubs his hands together.",
	"looks down upon your resume casually.",
	"clears his throat.")
);
		yield return new TwineText("");
		yield return new TwineText("\"What kind of remuneration would you expect to receive - 'if' you are selected for the position?\"");
		yield return new TwineText("");
		// Each of the five answer links repeats its target name in all three string arguments and
		// passes null last. These names must match the keys stored in Awake: ha06a01 and ha06a02
		// lead to ha06a11, ha06a03 and ha06a04 lead to ha06a00, and ha06a05 leads to ha06a22.
		yield return new TwineLink("ha06a01",
			"ha06a01",
			"ha06a01",
			null);
		yield return new TwineLink("ha06a02",
			"ha06a02",
			"ha06a02",
			null);
		yield return new TwineLink("ha06a03",
			"ha06a03",
			"ha06a03",
			null);
		yield return new TwineLink("ha06a04",
			"ha06a04",
			"ha06a04",
			null);
		yield return new TwineLink("ha06a05",
			"ha06a05",
			"ha06a05",
			null);
	}

	#endregion

	#region ha06a01

	private void passageInit_4()
	{
		// The tag marks the answer's tone. ha06a01 and ha06a02 are tagged anxious and jackass,
		// ha06a03 and ha06a04 diligent, and ha06a05 stoic.
		Passages["ha06a01"] = new TwinePassage("ha06a01", new string[]{
			"<tags>anxious"
		}, passageExecute_4);
	}

	
	IEnumerable<TwineOutput> passageExecute_4()
	{
		yield return new TwineText("\"I really need a job... so yes... I'm flexible.\" ");
		yield return new TwineText("");
		yield return new TwineLink("ha06a11",
			"ha06a11",
			"ha06a11",
			null);
	}

	#endregion

	#region ha06a02

	private void passageInit_5()
	{
		Passages["ha06a02"] = new TwinePassage("ha06a02", new string[]{
			"<tags>jackass"
		}, passageExecute_5);
	}

	
	IEnumerable<TwineOutput> passageExecute_5()
	{
		yield return new TwineText("\"Well what I absolutely need? Definitely ");
		// Only the closing quote is yielded after this phrase, so each option ends with whatever
		// punctuation it carries itself.
		yield return new TwineText(either("a jakuzi",
	"a personal assistant.",
	"my own office, with thick shutters.",
	"a golden stapler",
	"a healthy amount of additional vacation leave.",
	"a company car. Smart, preferably.",
	"the latest version of the MacNET Deptoffice Suite",
	"Money. Lots of Money!")
);
		yield return new TwineText("\"");
		yield return new TwineText("");
		yield return new TwineLink("ha06a11",
			"ha06a11",
			"ha06a11",
			null);
	}

	#endregion

	#region ha06a03

	private void passageInit_6()
	{
		Passages["ha06a03"] = new TwinePassage("ha06a03", new string[]{
			"<tags>diligent"
		}, passageExecute_6);
	}

	
	IEnumerable<TwineOutput> passageExecute_6()
	{
		yield return new TwineText("\"I let organizations put a price on my services. Those organizations who best value me, get me. I trust that your offer would be good.\"");
		yield return new TwineText("");
		yield return new TwineLink("ha06a00",
			"ha06a00",
			"ha06a00",
			null);
	}

	#endregion

	#region ha06a04

	private void passageInit_7()
	{
		Passages["ha06a04"] = new TwinePassage("ha06a04", new string[]{
			"<tags>diligent"
		}, passageExecute_7);
	}

	
	IEnumerable<TwineOutput> passageExecute_7()
	{
		// The braces are part of the yielded string, and no code here treats them as anything but
		// plain text.
		yield return new TwineText("\"Well I expect a competitive level of remuneration commensurate with my value input\" {If you pay me well - I may even stay!}");
		yield return new TwineText("");
		yield return new TwineLink("ha06a00",
			"ha06a00",
			"ha06a00",
			null);
	}

	#endregion

	#region ha06a05

	private void passageInit_8()
	{
		Passages["ha06a05"] = new TwinePassage("ha06a05", new string[]{
			"<tags>stoic"
		}, passageExecute_8);
	}

	
	IEnumerable<TwineOutput> passageExecute_8()
	{
		yield return new TwineText("\"How much did your last employee earn?\" {Research. FTW!}");
		yield return new TwineText("");
		yield return new TwineLink("ha06a22",
			"ha06a22",
			"ha06a22",
			null);
	}

	#endregion

	#region ha06a00

	private void passageInit_9()
	{
		Passages["ha06a00"] = new TwinePassage("ha06a00", new string[]{
			"<tags>niceone"
		}, passageExecute_9);
	}

	
	/// <summary>
	/// This is the reaction to the two diligent answers. Two either lists fill the gaps between
	/// fixed pieces, which gives 3 × 3 = 9 possible sentences. No link is yielded, so the path
	/// stops here.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_9()
	{
		yield return new TwineText("The man across the table from you ");
		yield return new TwineText(either("chuckles, nods",
	"sharply ticks the sheet",
	"shifts in his chair")
);
		yield return new TwineText(" and ");
		yield return new TwineText(either("shows general approval",
	"looks thoughtful",
	"draws back another pen, this time red")
);
		yield return new TwineText(". \"Thank you for sharing\".");
	}

	#endregion

	#region ha06a11

	private void passageInit_10()
	{
		Passages["ha06a11"] = new TwinePassage("ha06a11", new string[]{
			"<tags>failone"
		}, passageExecute_10);
	}

	
	/// <summary>
	/// This is the reaction to the anxious and jackass answers, built the same way from two
	/// three-item lists. It ends the path with a fixed closing remark and no link.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_10()
	{
		yield return new TwineText("The man ");
		yield return new TwineText(either("looks rather taken aback",
	"scoffs at you quietly",
	"almost impercievably rolls his eyes")
);
		yield return new TwineText(" and ");
		yield return new TwineText(either("tosses the paper back upon the table",
	"taps the paper irately",
	"starts texting on his mobile")
);
		yield return new TwineText(".");
		yield return new TwineText("");
		yield return new TwineText("\"We all have dreams in life...\"");
	}

	#endregion

	#region ha06a22

	private void passageInit_11()
	{
		Passages["ha06a22"] = new TwinePassage("ha06a22", new string[]{
			"<tags>tense"
		}, passageExecute_11);
	}

	
	/// <summary>
	/// This passage is reached only from ha06a05. The interviewer's reply is wrapped in quotes that
	/// are yielded as separate texts around the phrase returned by either.
	/// </summary>
	IEnumerable<TwineOutput> passageExecute_11()
	{
		yield return new TwineText("The man across the table from you ");
		yield return new TwineText(either("raises an eyebrow",
	"shifts uncomfortably",
	"stares at you")
);
		yield return new TwineText(". ");
		yield return new TwineText("");
		yield return new TwineText("\"");
		yield return new TwineText(either("That is hardly any of your business.",
	"Thats... not information that we divulge...",
	"Our wages are competitive - but negotiations come at a later stage.")
);
		yield return new TwineText("\"");
	}

	#endregion

}
