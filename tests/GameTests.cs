/*
 * Plays the game's jobs through Player, which types lines into Screen and keeps what each one
 * printed, then checks that text along with stats and objects found in the scenes. Each test
 * builds a new Player with a fixed seed so its random draws repeat. Stat changes are compared to
 * four decimals against multiples of stakesFactor.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityTwine;
using Xunit;

// The jobs of the game, each played through the example as a person would
public class GameTests
{
	/// <summary>
	/// One unit of a rule's change, 1.01/100 = 0.0101: Honey Honey is expected to add two units of
	/// mojo (0.0202) and take one of money.
	/// </summary>
	const float stakesFactor = (1f + 1f / 100f) / 100f;

	[Fact]
	public void TitlePlaysTheMusicAndFlashesThePropsOneAtATime()
	{
		Player player = new Player(1);

		// Printed only when a source starts past zero; within the 60 s span more than ten prop
		// pictures appear or change, yet just one prop is left active.
		Assert.Contains("sound: Title music from 7.5 s", player.Last);
		Assert.True(Regex.Matches(player.Last, "picture: (Briefcase|Tie|Coffee mug)").Count > 10);
		PropManager props = UnityEngine.Object.FindObjectOfType<PropManager>();
		Assert.Equal(1, props.props.Count(prop => prop.gameObject.activeInHierarchy));
	}

	[Fact]
	public void PlayingAsAWomanShowsHerAndPlaysTheOpeningResults()
	{
		Player player = new Player(1);

		string game = player.Press("Play as Woman");

		Assert.Contains("== Game ==", game);
		Assert.Contains("picture: Woman", game);
		Assert.DoesNotContain("picture: Man", game);
		Assert.InRange(Player.Stats.money, 0.1f, 0.2f);
		Assert.InRange(Player.Stats.mojo, 0.1f, 0.2f);
		Assert.Matches(@"bars: Money 0\.[23]\d, Mojo 0\.[23]\d", game);
		Assert.Contains("[1] Go Job Hunting", game);
	}

	[Fact]
	public void PlayingAsAManShowsHimAllThroughTheGame()
	{
		Player player = new Player(1);

		string game = player.Press("Play as Man") + player.Press("Visit the Library");

		Assert.Contains("picture: Man", game);
		Assert.DoesNotContain("picture: Woman", game);
	}

	[Fact]
	public void ACrossroadsActionAppliesItsRuleAndComesBack()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		GameStats before = Player.Stats;

		string honey = player.Press("Look for Honey Honey");

		Assert.Contains("picture: Honey's place", honey);
		Assert.Contains("sound: Mojo up", honey);
		Assert.Contains("sound: Money down", honey);
		Assert.Equal(before.mojo + 2f * stakesFactor, Player.Stats.mojo, 4);
		Assert.Equal(before.money - stakesFactor, Player.Stats.money, 4);
		// The text before the first button must end with the crossroads picture, so within one
		// span the scene visits Honey's place and comes back.
		Assert.EndsWith("picture: Crossroads", honey.Substring(0, honey.IndexOf("[1]")).Trim());
		Assert.True(player.Offers("Look for Honey Honey"));
	}

	[Fact]
	public void AfterTheChurchGettingOnWithYourLifeMayStandAlone()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");

		// Prays each day it is still offered, at most ten; Offers ignores case and matches from
		// the label's start.
		for (int day = 0; day < 10 && player.Offers("Pray at the Church"); day++)
		{
			player.Press("Pray at the Church");
		}

		Assert.True(player.Offers("Get On with Your Life"));
		Assert.False(player.Offers("Visit the Library"));
	}

	[Fact]
	public void GettingOnWithYourLifeWaitsThenOffersJobHuntingAgain()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		player.Press("Go Job Hunting");
		player.Press("Stay Unemployed");

		string waited = player.Press("Get on with your Life");

		Assert.Contains("picture: Waiting room", waited);
		Assert.True(player.Offers("Go Job Hunting"));
	}

	[Fact]
	public void StayingUnemployedCountsAsGettingOnAndJobHuntingWaitsForTheNextCycle()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");

		string hunt = player.Press("Go Job Hunting");
		Assert.Contains("picture: Job centre", hunt);
		// Dropping carriage returns lets this hold for either newline; exactly these three
		// buttons, in order, must precede the bars line.
		Assert.Contains("[1] Stay Unemployed\n[2] Try Paper Boy\n[3] What About Intern?\nbars", hunt.Replace("\r", ""));
		float mojo = Player.Stats.mojo;

		player.Press("Stay Unemployed");

		Assert.Equal(mojo + stakesFactor, Player.Stats.mojo, 4);
		Assert.True(player.Offers("Visit the Library"));
		Assert.False(player.Offers("Go Job Hunting"));
	}

	[Fact]
	public void AnInterviewPlaysItsStoriesInTheBubblesAndComesBack()
	{
		Player player = new Player(3);
		player.Press("Play as Woman");
		player.Press("Go Job Hunting");
		player.Press("Try Paper Boy");

		// Last holds what pressing Try Paper Boy printed, which Interview's joined output leaves
		// out.
		string interview = player.Last + player.Interview(true);

		Assert.Contains("picture: Interview office", interview);
		Assert.Contains("Interviewer speech: The man who", interview);
		Assert.Contains("Woman speech: ", interview);
		Assert.Matches(@"\[2\] .*\n\[3\] ", interview);
		Assert.Contains("picture: Crossroads", interview);
	}

	[Fact]
	public void AGoodInterviewRaisesTheJobLevelAndPaysTheScore()
	{
		Player player = new Player(2);
		player.Press("Play as Woman");
		player.Press("Go Job Hunting");
		player.Press("Try Paper Boy");
		float money = Player.Stats.money;

		player.Interview(true);

		// A good answer is expected to play jobupcongood and raise money; the next hunt then
		// offers Stay Paper Boy.
		Assert.True(UnityEngine.Object.FindObjectOfType<jobupcongood>().timesPlayed > 0);
		Assert.True(Player.Stats.money > money);
		player.Press("Get on with your Life");
		player.Press("Go Job Hunting");
		Assert.True(player.Offers("Stay Paper Boy"));
	}

	[Fact]
	public void AnsweringWellForTheHighestJobsWinsTheGame()
	{
		Player player = new Player(5);
		player.Press("Play as Woman");
		string played = string.Empty;

		for (int interview = 0; interview < 30 && !played.Contains("== Win =="); interview++)
		{
			player.Press("Go Job Hunting");
			// Picks the last button listed on the job choice, for up to thirty interviews or until
			// the win heading appears.
			player.Type(Regex.Matches(player.Last, @"\[(\d+)\]").Last().Groups[1].Value);
			played = player.Interview(true);
			// Interview can stop after twenty turns without this button on screen, so it is
			// pressed only when offered.
			if (player.Offers("Get on with your Life"))
			{
				player.Press("Get on with your Life");
			}
		}

		Assert.Contains("== Win ==", played);
	}

	[Fact]
	public void ASecondInterviewShowsEachLineOnce()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		player.Press("Go Job Hunting");
		player.Press("Try Paper Boy");
		player.Interview(true);
		player.Press("Get on with your Life");
		player.Press("Go Job Hunting");

		// Try matches the first offered job by prefix; Screen reprints a text only when it changes
		// or comes back into view, so a second match means a repeated line.
		string second = player.Press("Try") + player.Interview(true);

		Assert.Single(Regex.Matches(second, "sizes you up"));
	}

	[Fact]
	public void EveryStoryIsReachedInPlay()
	{
		Player player = new Player(4);
		player.Press("Play as Woman");
		// Found once, active only, so each index of reached follows the same story through every
		// interview.
		TwineStory[] stories = UnityEngine.Object.FindObjectsOfType<TwineStory>(false);
		bool[] reached = new bool[stories.Length];

		for (int interview = 0; interview < 10 && reached.Contains(false); interview++)
		{
			player.Press("Go Job Hunting");
			player.Press("Try");
			player.Interview(interview > 0);
			for (int i = 0; i < stories.Length; i++)
			{
				reached[i] |= stories[i].timesPlayed > 0;
			}
			player.Press("Get on with your Life");
		}

		Assert.DoesNotContain(false, reached);
	}

	[Fact]
	public void MoneyAtTheTopWinsAndAClickThenStartsAFreshGame()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		// Money set to 1 before the library visit is expected to load the win scene, still showing
		// the woman.
		Player.SetStats(1f, 0.5f);

		string win = player.Press("Visit the Library");

		Assert.Contains("== Win ==", win);
		Assert.Contains("picture: Woman", win.Substring(win.IndexOf("== Win ==")));
		Assert.DoesNotContain("picture: Man", win);
		// The click returns to the title, and the next game starts from fresh stats in the opening
		// range.
		Assert.Contains("== Title ==", player.Type("click"));
		player.Press("Play as Man");
		Assert.InRange(Player.Stats.money, 0.1f, 0.2f);
	}

	[Fact]
	public void TheTipsFadeInAndAClickShowsTheNextThenTheEndThenFadesOut()
	{
		Player player = new Player(1);

		Assert.Contains("Tip: Spend your days", player.Press("WTF?"));
		Assert.Contains("Tip: Go job hunting", player.Type("click"));
		Assert.Contains("Tip: Money at the top", player.Type("click"));
		Assert.Contains("Tip: Now go and get that job!", player.Type("click"));
		player.Type("click");

		Assert.False(UnityEngine.Object.FindObjectOfType<UIManager>().WtfManager.gameObject.activeInHierarchy);
	}

	[Fact]
	public void TheCreditsFadeInAndAClickClosesThem()
	{
		Player player = new Player(1);

		Assert.Contains("Credits: Job Up", player.Press("Credits"));
		player.Type("click");

		Assert.False(UnityEngine.Object.FindObjectOfType<UIManager>().creditsManager.gameObject.activeInHierarchy);
	}

	[Fact]
	public void GameOverFromTheUserInterfaceLoadsTheEnd()
	{
		Player player = new Player(1);

		// An empty line only lets time pass, giving the requested scene the end of a frame it
		// needs to load.
		UnityEngine.Object.FindObjectOfType<UIManager>().GameOver(false);

		Assert.Contains("== Loose ==", player.Type(string.Empty));
	}
}
