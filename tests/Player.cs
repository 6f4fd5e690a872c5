/*
 * Drives Screen with typed lines and keeps, in Last, only the text that the latest call printed.
 * Buttons are pressed by matching their printed labels, and interviews are answered by reading the
 * tags of each link's passage. Engine, Random and the game manager are static, so tests run one at
 * a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityTwine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the example's game as a person types into it, and keeps what the screen printed.
public class Player
{
	static readonly string[] _goodTags = { "diligent", "humble", "cheery", "anxious" };
	static readonly string[] _badTags = { "jackass", "unfriendly", "spaced", "stoic" };

	readonly StringWriter _out = new StringWriter();
	readonly Screen _screen;

	public Player(int seed)
	{
		Scenes.Register();
		UnityEngine.Random.seed = seed;
		_screen = new Screen(_out);
		// Random is seeded before the title starts, so every draw from then on repeats for one
		// seed.
		Last = Printed(_screen.Start);
	}

	// What the last line printed
	public string Last { get; private set; }

	public static GameStats Stats
	{
		get { return GameManager.Instance().Stats; }
	}

	public string Type(string line)
	{
		return Printed(() => _screen.Play(line));
	}

	public string Press(string label)
	{
		// Matches from the label's start, ignoring case, so a prefix such as Try presses the first
		// matching button.
		Match button = Regex.Match(Last, @"\[(\d+)\] " + Regex.Escape(label), RegexOptions.IgnoreCase);
		Assert.True(button.Success, label + " is not offered:\n" + Last);
		return Type(button.Groups[1].Value);
	}

	public bool Offers(string label)
	{
		return Regex.IsMatch(Last, @"\] " + Regex.Escape(label), RegexOptions.IgnoreCase);
	}

	// From the job choice back to the crossroads, answering with the first tag of the kind wanted
	public string Interview(bool well)
	{
		string printed = string.Empty;
		for (int turn = 0; turn < 20 && !Offers("Get on with your Life"); turn++)
		{
			TwineStory story = UnityEngine.Object.FindObjectsOfType<TwineStory>(false).FirstOrDefault(s => s.Links.Count > 1);
			// Takes the first link whose passage carries a wanted tag; with none found it answers
			// 1, and with no story waiting it only lets time pass.
			int answer = story == null ? -1 : story.Links.FindIndex(link => story.GetPassage(link.PassageName).Tags.Intersect(well ? _goodTags : _badTags).Any());
			printed += Type(story == null ? string.Empty : (Math.Max(answer, 0) + 1).ToString());
		}
		return printed;
	}

	public static void SetStats(float money, float mojo)
	{
		GameStats stats = Stats;
		stats.money = money;
		stats.mojo = mojo;
		GameManager.Instance().Stats = stats;
	}

	string Printed(Action play)
	{
		// Remembering the buffer's length before playing lets Last hold only the new output.
		int start = _out.GetStringBuilder().Length;
		play();
		Last = _out.ToString().Substring(start);
		return Last;
	}
}
