/*
 * Checks the scaling of GameAction's rules, the thresholds that end a game, and the timing of
 * option screens, partly by calling the engine and components directly.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rules that the jobs rest on
public class RuleTests
{
	[Theory]
	[InlineData(ActionType.JOB_HUNT, 0f, -1f, 0f)]
	[InlineData(ActionType.PAID_SEX, -1f, 2f, 0f)]
	[InlineData(ActionType.UNFRIENDLY, 0f, 0f, -1f)]
	[InlineData(ActionType.LEVEL1, 2f, -1f, 0f)]
	public void DeterministicActionsAreScaledByTheFactorOverAHundred(ActionType action, float wealth, float mojo, float points)
	{
		float gotWealth = 0.5f;
		float gotMojo = 0.5f;

		// A factor of 150 scales each unit by 1.5 from 0.5, with no clamping: PAID_SEX leaves
		// wealth at 0.5 − 1.5 = −1.0.
		float gotPoints = GameAction.GetResult(action, 150f, ref gotWealth, ref gotMojo);

		Assert.Equal(0.5f + wealth * 1.5f, gotWealth, 5);
		Assert.Equal(0.5f + mojo * 1.5f, gotMojo, 5);
		Assert.Equal(points * 1.5f, gotPoints, 5);
	}

	/// <summary>
	/// Honey takes 0.0101 money and adds 0.0202 mojo: 0.005 → −0.0051 and −0.03 → −0.0098 lose,
	/// 1.011 → 1.0009 wins, 1.005 → 0.9949 plays on.
	/// </summary>
	[Theory]
	[InlineData(0.005f, 0.5f, "Loose")]
	[InlineData(0.5f, -0.03f, "Loose")]
	[InlineData(1.011f, 0.5f, "Win")]
	[InlineData(1.005f, 0.5f, "Game")]
	public void TheResultsEndTheGameBelowZeroOrAtTheTop(float money, float mojo, string scene)
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		Player.SetStats(money, mojo);

		player.Press("Look for Honey Honey");

		Assert.Equal(scene, Engine.scene);
	}

	[Fact]
	public void AnOptionScreenShowsAButtonAChoiceAndAnswersOnlyOnceFadedOut()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		player.Press("Go Job Hunting");
		Assert.Equal(3, Regex.Matches(player.Last, @"^\[\d\]", RegexOptions.Multiline).Count);

		Object.FindObjectsOfType<Button>(false)[1].onClick.Invoke();
		// Running without Look prints nothing; the answer must wait between 0.5 s and 1.5 s.
		Engine.Run(0.5f, () => { });
		Assert.Equal(0, Object.FindObjectOfType<jobupintroduction>().timesPlayed);
		Engine.Run(1f, () => { });

		Assert.Equal(1, Object.FindObjectOfType<jobupintroduction>().timesPlayed);
	}

	[Fact]
	public void ShowingAnOptionScreenHidesTheOneShownWithoutAnswering()
	{
		Player player = new Player(1);
		player.Press("Play as Woman");
		GameStats before = Player.Stats;

		// The callback does nothing, so an unchanged mojo shows the hidden screen was never
		// answered.
		Object.FindObjectOfType<Cycle>().ShowOptionScreen(new string[] { "Yes", "No" }, null, choice => { });
		player.Type(string.Empty);

		Assert.Matches(@"^\[1\] Yes\s+\[2\] No\s+bars", player.Last);
		Assert.Equal(before.mojo, Player.Stats.mojo);
	}
}
