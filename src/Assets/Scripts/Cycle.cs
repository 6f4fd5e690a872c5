/*
 * Drives one play cycle of the game as a state machine. It starts at a crossroads menu whose
 * choices score wealth and mojo through GameAction, show a random backdrop for the chosen state,
 * and return to the crossroads, or reset the cycle on "get on". Job hunting leads to an interview
 * built from Twine stories chained in OnExitInterviewStory: handshake, then background or skills,
 * sometimes a mind game, then a conclusion picked by the sign of the accumulated interview score.
 * Story text is buffered in _output by OnStoryOutput and played back as speech and thought bubbles
 * by PlayOutput before the next step runs.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityTwine;
using UnityEngine.Events;
using System.Collections;

/// <summary>
/// One inspector entry tying an optional sprite and clip to the state they belong to; Awake groups
/// entries by levelState.
/// </summary>
[System.Serializable]
public class SpriteScreen 
{
	public AudioClip clip;
	public Sprite sprite;
	public CycleState levelState;
}

public class Cycle : FSM<CycleState> {

	public OptionScreen optionScreen;
	public OptionScreen crossRoadsScreen;

	/// <summary>
	/// Multiplier for crossroads results: 1 plus the current job level's stakes as a percent.
	/// </summary>
	private float _scoreFactor = 1f;
	/// <summary>
	/// Same formula, but taken from the job level being interviewed for.
	/// </summary>
	private float _interviewScoreFactor = 1f;
	/// <summary>
	/// Starts at -1 so the first NewLevel makes it 0, which EnterCrossroads checks for the opening
	/// results screen.
	/// </summary>
	private int _cycle = -1;
	/// <summary>
	/// Passage names in button order, replaced whenever options are shown.
	/// </summary>
	private List<string> _nextPassages = new List<string>();
	/// <summary>
	/// Kept index-aligned with the crossroads buttons, so a button index picks its action.
	/// </summary>
	private List<ActionType> _nextActions = new List<ActionType>();


	public SpriteScreen[] screens;
	private Dictionary<CycleState, List<Sprite>> _backScreens = new Dictionary<CycleState,List<Sprite>>();
	private Dictionary<CycleState, List<AudioClip>> _clips = new Dictionary<CycleState,List<AudioClip>>();
	public BackScreen backScreen;

	public TwineStory interviewHandshake;
	public TwineStory interviewSkills;
	public TwineStory interviewBackground;
	public TwineStory[] interviewMindGames;
	public TwineStory[] interviewConclusion;

	/// <summary>
	/// Whose turn the next passage is; _currentPlayerTurn is the speaker of the passage now playing
	/// and picks the player or scene bubbles.
	/// </summary>
	private bool _playerTurn;
	private bool _currentPlayerTurn;
	private int _jobDelta;
	private GameManager _gm;

	/// <summary>
	/// Button labels of 12 or more characters are cut at their last space.
	/// </summary>
	private const int _maxButtonText = 12;
	private string _output;
	private const float _bubbleWaitTime = 4.5f;
	private float _interviewScore;
	/// <summary>
	/// Visits per state in this cycle; zeroed by ResetAndNewCycle.
	/// </summary>
	private Dictionary<CycleState, int> _playedStates = new Dictionary<CycleState, int>();

	private int _jobLevel;

	protected override void Awake() 
	{
		base.Awake();

		// Every state gets an empty list and a zero count, so later lookups by state never miss a
		// key.
		foreach(CycleState state in System.Enum.GetValues(typeof(CycleState)))
		{
			_backScreens[state] = new List<Sprite>();
			_clips[state] = new List<AudioClip>();
			_playedStates[state] = 0;
		}

		for (int screenLevel = 0; screenLevel < screens.Length; screenLevel++)
		{
			CycleState state = screens[screenLevel].levelState;
			// Entries without a sprite or clip add nothing to that state's list.
			if (screens[screenLevel].sprite != null)
			{
				_backScreens[state].Add(screens[screenLevel].sprite);
			}

			if (screens[screenLevel].clip != null)
			{
				_clips[state].Add(screens[screenLevel].clip);
			}
		}

		_output = string.Empty;
	}

	void Start ()
	{
		_gm = GameManager.Instance();
		GameStats stats = _gm.Stats;
		StartGame(stats.AsMan);
	}

	public void StartGame(bool male)
	{
		if (male)
		{
			backScreen.SelectMale();
		}
		else
		{
			backScreen.SelectWoman();
		}

		// Offset lies in [-0.05, 0.05], so starting wealth and mojo each fall in [0.10, 0.20] and
		// always sum to 0.30; offset 0.02 gives 0.13 and 0.17.
		float offset = UnityEngine.Random.Range(-0.05f, 0.05f);
		backScreen.RecordResults(0.15f - offset , 0.15f + offset , 0);
		NewLevel();
	}

	public void NewLevel()
	{
		_cycle++;
		// Example: stakes 25 gives a factor of 1.25.
		_scoreFactor = 1f + _gm.jobLevels[_jobLevel].stakes / 100f;
		EnterState(CycleState.CROSSROADS, true);
	}

	public override int ToInt(CycleState state) 
	{
		return (int)state;
	}

	/// <summary>
	/// Clears play counts so each interview story and each state is fresh for the next cycle.
	/// </summary>
	public void ResetAndNewCycle()
	{
		TwineStory[] resetStories = new TwineStory[] { interviewHandshake, interviewSkills, interviewBackground};
		foreach(TwineStory story in resetStories) 
		{
			story.timesPlayed = 0;
		}
		
		foreach(TwineStory story in interviewMindGames) 
		{
			story.timesPlayed = 0;
		}
		
		foreach(TwineStory story in interviewConclusion) 
		{
			story.timesPlayed = 0;
		}

		foreach(CycleState state in System.Enum.GetValues(typeof(CycleState))) 
		{
			_playedStates[state] = 0;
		}

		_output = string.Empty;
		NewLevel();
	}

	private BackScreen GetRandomScreen(CycleState state)
	{
		// Integer Random.Range excludes its upper bound, so the index is in [0, Count); each state
		// shown here needs at least one sprite in screens.
		int index = UnityEngine.Random.Range(0, _backScreens[state].Count);
		backScreen.SetBackImage(_backScreens[state][index]);
		return backScreen;
	}

	private void PlayThought(string thought)
	{
		if (_currentPlayerTurn) {
			backScreen.Think(thought);
		} else {
			backScreen.SceneThink(thought);
		}
	}

	private void PlayVoice(string voice)
	{
		if (_currentPlayerTurn) {
			backScreen.Say(voice);
		} else {
			backScreen.SceneSay(voice);
		}
	}

	/// <summary>
	/// Plays the buffered story text, splitting it at the first brace pair: text before it is
	/// spoken, text inside is a thought, and text after it is spoken, each held for 4.5 seconds.
	/// Example: "Hi {hmm} ok there" speaks "Hi ", thinks "hmm", then speaks " ok there". The buffer
	/// is cleared before after runs, so the next passage starts empty.
	/// </summary>
	public IEnumerator PlayOutput(UnityAction after)
	{
		int start = _output.IndexOf("{");
		int end = _output.IndexOf("}");

		if (start != -1) {
			// Leading text of one character or none is not spoken.
			if (start > 1) {
				PlayVoice(_output.Substring(0, start));
			}
			yield return new WaitForSeconds(_bubbleWaitTime);
			PlayThought(_output.Substring(start +1, end -start - 1));
			yield return new WaitForSeconds(_bubbleWaitTime);
			// Trailing text is spoken only when more than two characters follow the closing brace.
			if (end +3 < _output.Length) {
				PlayVoice(_output.Substring(end + 1));
				yield return new WaitForSeconds(_bubbleWaitTime);

			}
		} else {
			PlayVoice(_output);
			yield return new WaitForSeconds(_bubbleWaitTime);
		}
		_output = string.Empty;
		if (after != null) {
			after();
		}
	}

	/// <summary>
	/// Picks uniformly among stories played fewer than playedThreshold times (by default, not yet
	/// played this cycle); returns false when none qualify so the caller can fall back.
	/// </summary>
	public bool BeginRandomStory(TwineStory[] options, int playedThreshold = 1)
	{		
		List<TwineStory> possibleStories = new List<TwineStory>();

		foreach (TwineStory story in options)
		{
			if (story.timesPlayed < playedThreshold)
			{
				possibleStories.Add(story);
			}
		}

		if (possibleStories.Count > 0)
		{
			int index = UnityEngine.Random.Range(0, possibleStories.Count);
			BeginStory(possibleStories[index]);
			return true;
		}

		return false;
	}

	public void OnStoryOutput(TwineOutput output)
	{
		// Only named-free text longer than one character is buffered for playback.
		if (output.Text != null && output.Text.Length > 1 && output.Name == null)
		{
			_output += output.Text ;
		}
	}

	private TwineStory _activeStory;

	public void BeginStory(TwineStory story)
	{	
		_activeStory = story;
		_playerTurn = false;
		_currentPlayerTurn = false;
		
		// Removing both handlers before adding them keeps a story begun again from firing them
		// twice.
		_activeStory.OnStateChanged -= OnInterviewChange;
		_activeStory.OnOutput -= OnStoryOutput;
		_activeStory.OnStateChanged += OnInterviewChange;
		_activeStory.OnOutput += OnStoryOutput;
		// Counted before Begin, so BeginRandomStory already sees this story as played.
		_activeStory.timesPlayed++;
		_activeStory.Begin(string.Empty);
	} 

	public void OnActionSelected(int index)
	{

	}

	public void ShowOptionScreen(string[] options, string[] followups, UnityAction<int> callback = null)
	{
		// Without a callback, the screen keeps whatever callback it already had.
		if (callback == null)
		{
			callback = optionScreen.callback;
		}

		optionScreen.Clear();
		// A null followups list leaves _nextPassages as it is.
		if (followups != null) 
		{			
			_nextPassages.Clear();
			_nextPassages.AddRange(followups);
		}
		
		foreach(string option in options)
		{
			optionScreen.Add(option);
		}
		optionScreen.callback = callback;
		optionScreen.Show();
	}

	public void ShowOptions() 
	{
		List<TwineLink> links = _activeStory.Links;
		List<string> buttonText = new List<string>(); 
		_nextPassages.Clear();
		string buttonOutput;

		foreach (TwineLink link in links) 
		{
			TwinePassage nextPassage = _activeStory.GetPassage(link.PassageName);
			_nextPassages.Add (nextPassage.Name);
			buttonOutput = string.Empty; 
			foreach (TwineOutput output in nextPassage.Execute()) 
			{
				if (output.Name == null && output.Text != null && output.Text.Length > 1) {
					buttonOutput += output.Text;
				}
			}

			int start = buttonOutput.IndexOf("{");
			int end = buttonOutput.IndexOf("}");

			if (start != -1) {
				buttonOutput = buttonOutput.Substring(0, start) + buttonOutput.Substring(end +1);
			}

			int lastSpace = buttonOutput.LastIndexOf(' ');
			if (buttonOutput.Length >= _maxButtonText && lastSpace > 0) {
				buttonOutput = buttonOutput.Substring(0, lastSpace) + " ..."; 
			}

			buttonText.Add(buttonOutput);
		}

		ShowOptionScreen(buttonText.ToArray(), null, optionScreen.callback);
	}

	/// <summary>
	/// Used when no buttons are shown: follows the passage's first link.
	/// </summary>
	public void Resume()
	{
		_activeStory.Advance(_activeStory.Links[0]);
	}

	[StateEnterMethod("", (int)CycleState.CROSSROADS)]
	public void EnterCrossroads() 
	{
		_playedStates[CycleState.CROSSROADS]++;
		GetRandomScreen(CycleState.CROSSROADS).Show();

		// On the first visit of the first cycle, only the starting results play, then this method
		// runs again and builds the menu.
		if (_cycle == 0 && _playedStates[CycleState.CROSSROADS] == 1) 
		{
			backScreen.PlayResults(EnterCrossroads);
			return;
		}

		crossRoadsScreen.Clear();
		_nextActions.Clear();

		// Job hunting is offered until an interview has been entered this cycle.
		if (_playedStates[CycleState.INTERVIEW] < 1)
		{
			crossRoadsScreen.Add("Go Job Hunting");
			_nextActions.Add(ActionType.JOB_HUNT);
		}
	
		// Once the church has been visited this cycle, there is a 50% chance that moving on is the
		// only choice.
		if (_playedStates[CycleState.CHURCH] > 0 && UnityEngine.Random.Range(0f,1f) > 0.5f)
		{
			crossRoadsScreen.Add("Get On with Your Life");
			_nextActions.Add(ActionType.GO_ON);
		}
		else
		{

			crossRoadsScreen.Add("Visit the Library");
			_nextActions.Add(ActionType.LIBRARY);
			
			crossRoadsScreen.Add("Pray at the Church");
			_nextActions.Add(ActionType.CHURCH);
			
			crossRoadsScreen.Add("Try the Casino");
			_nextActions.Add(ActionType.CASINO);
			
			crossRoadsScreen.Add("Go to the Bar");
			_nextActions.Add(ActionType.BAR);
			
			crossRoadsScreen.Add("Look for Honey Honey");
			_nextActions.Add(ActionType.PAID_SEX);
			
			crossRoadsScreen.Add("Get on with your Life");
			_nextActions.Add(ActionType.GO_ON);
		}

		crossRoadsScreen.callback = OnCrossSelected;
		crossRoadsScreen.Show();
	}

	public void OnCrossSelected(int option)
	{
		// Results are computed and recorded before branching, so PlayResults in each case shows
		// this choice's wealth and mojo.
		ActionType action = _nextActions[option];
		float wealth = 0f;
		float mojo = 0f;
		GameAction.GetResult(action, _scoreFactor, ref wealth, ref mojo);
		backScreen.RecordResults(wealth, mojo, _jobLevel);

		switch(action)
		{
		case ActionType.JOB_HUNT:
			GetRandomScreen(CycleState.JOB_HUNT).Show();
			backScreen.PlayResults(null);
			// Entering INTERVIEW runs EnterInterview after the 2-second delay.
			Invoke("JobHunt", 2f);
			break;
			
		case ActionType.BAR:
			_playedStates[CycleState.BAR]++;
			GetRandomScreen(CycleState.BAR).Show();
			EnterState(CycleState.BAR);
			backScreen.PlayResults(EnterCrossroads);
			break;
			
		case ActionType.CHURCH:
			_playedStates[CycleState.CHURCH]++;
			GetRandomScreen(CycleState.CHURCH).Show();
			EnterState(CycleState.CHURCH);
			backScreen.PlayResults(EnterCrossroads);
			break;

		case ActionType.LIBRARY:
			_playedStates[CycleState.LIBRARY]++;
			GetRandomScreen(CycleState.LIBRARY).Show();
			EnterState(CycleState.LIBRARY);
			backScreen.PlayResults(EnterCrossroads);
			break;
			
		case ActionType.CASINO:
			_playedStates[CycleState.CASINO]++;
			GetRandomScreen(CycleState.CASINO).Show();
			EnterState(CycleState.CASINO);
			backScreen.PlayResults(EnterCrossroads);
			break;
			
		case ActionType.PAID_SEX:
			_playedStates[CycleState.PAID_SEX]++;
			GetRandomScreen(CycleState.PAID_SEX).Show();
			EnterState(CycleState.PAID_SEX);
			backScreen.PlayResults(EnterCrossroads);
			break;

		case ActionType.GO_ON:
			GetRandomScreen(CycleState.WAIT).Show();
			EnterState(CycleState.WAIT);
			// Moving on ends the cycle: after the results play, everything resets and a new
			// crossroads begins.
			backScreen.PlayResults(ResetAndNewCycle);
			break;
		}
	}

	[StateEnterMethod("", (int)CycleState.INTERVIEW)]
	public void EnterInterview() 
	{
		// Button index equals the job level offset: 0 stays, 1 tries the next level, 2 the one
		// after; higher levels are offered only if they exist.
		_playedStates[CycleState.INTERVIEW]++;
		optionScreen.Clear();

		optionScreen.Add("Stay " + _gm.jobLevels[_jobLevel].name);

		if (_jobLevel +1 < _gm.jobLevels.Length)
		{			
			optionScreen.Add("Try " + _gm.jobLevels[_jobLevel+1].name);
		}

		if (_jobLevel +2 < _gm.jobLevels.Length)
		{			
			optionScreen.Add("What About " + _gm.jobLevels[_jobLevel+2].name + "?");
		}

		optionScreen.callback = OnJobChosen;
		optionScreen.Show();
	}

	public void JobHunt() 
	{
		EnterState(CycleState.INTERVIEW);
	}

	public void OnJobChosen(int job) 
	{
		// Staying at level 0 scores like moving on and skips the interview; staying at a higher
		// level still interviews for the current level.
		if (job == 0 && _jobLevel == 0) 
		{
			float wealth = 0f;
			float mojo = 0f;
			GameAction.GetResult(ActionType.GO_ON, _scoreFactor, ref wealth, ref mojo);
			backScreen.RecordResults(wealth, mojo, _jobLevel);
			backScreen.PlayResults(EnterCrossroads);
		}
		else
		{
			_jobDelta = job;
			_interviewScoreFactor = 1f + _gm.jobLevels[_jobLevel + job].stakes / 100f;
			GetRandomScreen(CycleState.INTERVIEW).Show();
			BeginStory(interviewHandshake);
		}
	}

	/// <summary>
	/// Maps the passage's tags to actions, adds each action's result to _interviewScore, and
	/// records only the mojo passed by ref through those calls. Tags not listed stay IDLE and score
	/// nothing; "anxious" is scored as CHEERY.
	/// </summary>
	public void UpdateInterviewScore(string passageName)
	{
		TwinePassage passage = _activeStory.GetPassage(passageName);
		float mojo = 0f;
		float wealth = 0f;

		foreach (string tag in passage.Tags)
		{
			ActionType action = ActionType.IDLE;
			switch (tag){
			case "cheery":
				action = ActionType.CHEERY;
				break;
			case "stoic":
				action = ActionType.STOIC;
				break;
			case "unfriendly":
				action = ActionType.UNFRIENDLY;
				break;
			case "humble":
				action = ActionType.HUMBLE;
				break;
				
			case "jackass":
				action = ActionType.JACKASS;
				break;
			case "spaced":
				action = ActionType.SPACED;
				break;
			case "diligent":
				action = ActionType.DILIGENT;
				break;
			case "mojoplus":
				action = ActionType.MOJOPLUS;
				break;
			case "anxious":
				action = ActionType.CHEERY;
				break;
			}					

			if (action != ActionType.IDLE)
			{
				_interviewScore += GameAction.GetResult(action, _interviewScoreFactor, ref wealth, ref mojo);
			}
		}

		backScreen.RecordResults(0f, mojo, _jobLevel);
		backScreen.PlayResults(null);
	}

	public void OnInterviewChosen(int option)
	{
		optionScreen.Hide();
		// The button index matches the link order used by ShowOptions.
		string nextPassage = _activeStory.Links[option].PassageName;
		_activeStory.Enter(nextPassage);
	}

	/// <summary>
	/// Chains the interview stories. The handshake leads to background or skills. Either of those
	/// leads to a mind game on a coin flip, if one is left, or else to the conclusion: index 0 when
	/// the score is positive, otherwise index 1. Any other story, a mind game for example, leads to
	/// whichever of background or skills is left. Example: handshake, skills, mind game,
	/// background, conclusion.
	/// </summary>
	public void OnExitInterviewStory()
	{
		if (_activeStory == interviewHandshake) 
		{
			TwineStory[] options = { interviewBackground, interviewSkills};
			BeginRandomStory(options);
		} 
		else if (_activeStory == interviewBackground || _activeStory == interviewSkills) 
		{
			if (UnityEngine.Random.Range(0, 2) == 0)
			{
				if (!BeginRandomStory(interviewMindGames))
				{
					BeginStory(_interviewScore > 0 ? interviewConclusion[0] : interviewConclusion[1]);
				}
			}
			else
			{
				BeginStory(_interviewScore > 0 ? interviewConclusion[0] : interviewConclusion[1]);
			}
		} 
		else if (_activeStory == interviewConclusion[0] || _activeStory == interviewConclusion[1]) 
		{
			if (_activeStory == interviewConclusion[0]) 
			{
				// Only conclusion 0 applies the chosen job offset.
				_jobLevel += _jobDelta;
			}
			// The interview score is recorded as the wealth change.
			backScreen.RecordResults(_interviewScore, 0f, _jobLevel);
			backScreen.PlayResults(EnterCrossroads);
		} 
		else 
		{
			TwineStory[] options = { interviewBackground, interviewSkills};
			if (!BeginRandomStory(options))
			{
				BeginStory(_interviewScore > 0 ? interviewConclusion[0] : interviewConclusion[1]);
			}
		}
	}

	public void OnInterviewChange(TwineStoryState state)
	{
		Debug.Log(string.Empty + state + _activeStory.name +_activeStory.CurrentPassageName);
		if (state == TwineStoryState.Complete)
		{
			// The final passage is scored and its text played before the next story is chosen.
			_currentPlayerTurn = _playerTurn;
			UpdateInterviewScore(_activeStory.CurrentPassageName);
			StartCoroutine(PlayOutput(OnExitInterviewStory));
		}
		else if (state == TwineStoryState.Enter)
		{
			_currentPlayerTurn = _playerTurn;
			bool showButtons = false;
			// Buttons need a passage other than "Start" that has more than one link.
			if (_activeStory.CurrentPassageName == "Start")
			{
				showButtons = false;
			} 
			else if (_activeStory.Links.Count > 1)
			{
				showButtons = true;
			}

			// Turns alternate between scene and player unless a tag or buttons override it below.
			_playerTurn = !_currentPlayerTurn;

			TwinePassage passage = _activeStory.GetPassage(_activeStory.CurrentPassageName);

			foreach (string tag in passage.Tags)
			{
				if (tag == "nobuttons") 
				{
					// "nobuttons" forces the passage to advance on its own and hands the next turn
					// to the scene.
					showButtons = false;
					_playerTurn = false;
				}
			}

			UpdateInterviewScore(_activeStory.CurrentPassageName);

			if (showButtons)
			{
				// The player's chosen line is the next passage, so it plays in the player's
				// bubbles.
				_playerTurn = true;
				optionScreen.callback = OnInterviewChosen;
				StartCoroutine(PlayOutput(ShowOptions));
			}
			else
			{
				StartCoroutine(PlayOutput(Resume));
			}
		}
	}
}
