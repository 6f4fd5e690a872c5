// The game's scenes, built in code as its Unity scene files would build them (those files are not
// in this repo). The art is blank placeholders: a sprite or a sound clip is only a name, and an
// animation is a clip of the stand-in's Animator.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Each builder runs inside Engine.Build, which then sends Awake to every live component it made,
/// so every field set here is already in place when those Awake calls arrive.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Engine.AddScene("Title", Title);
		Engine.AddScene("Game", Game);
		// Win and Loose share End, which gets the key both as its heading text and as its animator
		// state; each key must match the name passed when the scene is loaded.
		Engine.AddScene("Win", () => End("Win"));
		Engine.AddScene("Loose", () => End("Loose"));
	}

	static void Title()
	{
		GameObject manager = new GameObject("Manager");
		// Eight levels, listed with stakes rising from 1 to 100.
		manager.AddComponent<GameManager>().jobLevels = new JobLevel[] {
			Job("Unemployed", 1f), Job("Paper Boy", 10f), Job("Intern", 20f), Job("Clerk", 35f),
			Job("Manager", 50f), Job("Director", 65f), Job("Vice President", 80f), Job("CEO", 100f)
		};
		// GameSceneManager's Awake marks this object kept, so the GameManager beside it outlives
		// the load of the Game scene; only LoadTitle destroys it.
		manager.AddComponent<GameSceneManager>();

		GameObject menu = new GameObject("Title menu");
		menu.AddComponent<AudioSource>().clip = new AudioClip { name = "Title music" };
		UIManager ui = menu.AddComponent<UIManager>();
		AddButton(menu, "Play as Man", () => ui.StartGame(true));
		AddButton(menu, "Play as Woman", () => ui.StartGame(false));
		AddButton(menu, "WTF?", ui.StartWtf);
		AddButton(menu, "Credits", ui.StartCredits);

		// At alpha 0 the props count as hidden for Screen.Visible, so none of the three pictures
		// prints until that alpha is raised.
		GameObject props = Group("Props", null, 0f);
		props.AddComponent<PropManager>().props = new Image[] {
			Picture(props, "Briefcase"), Picture(props, "Tie"), Picture(props, "Coffee mug")
		};

		GameObject tips = Fading("Tips", "OnFadeIn", "OnFadeOut");
		ui.WtfManager = tips.AddComponent<WtfManager>();
		ui.WtfManager.Steps = new CanvasGroup[] {
			Tip(tips, "Spend your days at the crossroads: each place moves your money and your mojo."),
			Tip(tips, "Go job hunting: answer the interviewer well and you may climb a job level."),
			Tip(tips, "Money at the top wins. Money or mojo below zero loses.")
		};
		ui.WtfManager.end = Tip(tips, "Now go and get that job!");
		// Deactivated after being filled in: Engine only wakes live components, so nothing under
		// it gets Awake or Start, and its fade does not begin, until it is activated.
		tips.SetActive(false);

		GameObject credits = Fading("Credits", "OnFadeIn", "OnFadeOut");
		ui.creditsManager = credits.AddComponent<CreditsManager>();
		ui.creditsManager.CreditsText = Label(credits, "Credits", "Job Up, a game made with Unity and UnityTwine.");
		ui.creditsManager.CreditsText.gameObject.SetActive(false);
		credits.SetActive(false);
	}

	static void Game()
	{
		Cycle cycle = new GameObject("Cycle").AddComponent<Cycle>();
		cycle.crossRoadsScreen = Options("Crossroads menu");
		cycle.optionScreen = Options("Options");
		// Nine places, one for each CycleState listed, each paired with its own picture.
		cycle.screens = new SpriteScreen[] {
			Place(CycleState.CROSSROADS, "Crossroads"), Place(CycleState.JOB_HUNT, "Job centre"),
			Place(CycleState.BAR, "Bar"), Place(CycleState.CHURCH, "Church"), Place(CycleState.LIBRARY, "Library"),
			Place(CycleState.CASINO, "Casino"), Place(CycleState.PAID_SEX, "Honey's place"),
			Place(CycleState.WAIT, "Waiting room"), Place(CycleState.INTERVIEW, "Interview office")
		};

		GameObject place = new GameObject("Place");
		place.AddComponent<Image>();
		place.AddComponent<AudioSource>();
		cycle.backScreen = place.AddComponent<BackScreen>();
		cycle.backScreen.audioMojoUp = new AudioClip { name = "Mojo up" };
		cycle.backScreen.audioMojoDown = new AudioClip { name = "Mojo down" };
		cycle.backScreen.audioWealthUp = new AudioClip { name = "Money up" };
		cycle.backScreen.audioWealthDown = new AudioClip { name = "Money down" };
		cycle.backScreen.Man = Avatar("Man");
		cycle.backScreen.Woman = Avatar("Woman");
		// A null parent makes each bubble a root object of the scene.
		cycle.backScreen.sceneSpeech = AddBubble(null, "Interviewer speech");
		cycle.backScreen.sceneThink = AddBubble(null, "Interviewer thought");

		cycle.interviewHandshake = Story<jobupintroduction>();
		cycle.interviewSkills = Story<jobupskills>();
		cycle.interviewBackground = Story<jobupbg>();
		// Three mind-game stories and two conclusions, each on its own root object.
		cycle.interviewMindGames = new TwineStory[] { Story<jobupmg01>(), Story<jobupmg02>(), Story<jobupmg03>() };
		cycle.interviewConclusion = new TwineStory[] { Story<jobupcongood>(), Story<jobupconbad>() };
	}

	static void End(string scene)
	{
		// The heading text is the scene key itself, so it reads Win or Loose.
		Label(null, "Heading", scene);
		WinController controller = new GameObject("WinController").AddComponent<WinController>();
		controller.Man = Avatar("Man");
		controller.Woman = Avatar("Woman");
		GameObject ending = new GameObject("Ending");
		ending.AddComponent<AnimOnce>();
		// A three-second clip (600 frames at Engine.step) with no alpha; being the only clip, the
		// Animator starts it by itself, and when it ends it calls AnimComplete on this object's
		// behaviours, here AnimOnce.
		ending.AddComponent<Animator>().AddClip(scene, 3f, null, "AnimComplete");
	}

	static JobLevel Job(string name, float stakes)
	{
		return new JobLevel { name = name, stakes = stakes };
	}

	static SpriteScreen Place(CycleState state, string sprite)
	{
		return new SpriteScreen { levelState = state, sprite = new Sprite { name = sprite } };
	}

	/// <summary>
	/// The new() constraint lets AddComponent build the story; its object takes the type's name,
	/// for example "jobupskills".
	/// </summary>
	static T Story<T>() where T : TwineStory, new()
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	static GameObject Make(string name, GameObject parent)
	{
		GameObject made = new GameObject(name);
		// With no parent the object stays a root, and on a scene load Engine removes every root
		// that is not kept, children included.
		if (parent != null)
		{
			made.transform.parent = parent.transform;
		}
		return made;
	}

	static GameObject Group(string name, GameObject parent, float alpha)
	{
		GameObject group = Make(name, parent);
		group.AddComponent<CanvasGroup>().alpha = alpha;
		return group;
	}

	// A screen that the FADE_IN and FADE_OUT clips fade in and out, calling their event at the end
	static GameObject Fading(string name, string fadedIn, string fadedOut)
	{
		// Starting at alpha 0 keeps the screen hidden; FADE_IN is the first clip, so the
		// Animator's own Start plays it once the object is live.
		GameObject screen = Group(name, null, 0f);
		Animator animator = screen.AddComponent<Animator>();
		animator.AddClip("FADE_IN", 1f, 1f, fadedIn);
		animator.AddClip("FADE_OUT", 1f, 0f, fadedOut);
		return screen;
	}

	static OptionScreen Options(string name)
	{
		// A null event means the fade-in ends silently; only the fade-out calls AfterFadeOut.
		GameObject menu = Fading(name, null, "AfterFadeOut");
		OptionScreen screen = menu.AddComponent<OptionScreen>();
		for (int i = 0; i < 7; i++)
		{
			// The copy gives each lambda its own value: C# shares one i across the loop, so
			// capturing i directly would make all seven buttons call OnSelected(7).
			int choice = i;
			AddButton(menu, "Choice", () => screen.OnSelected(choice));
		}
		return screen;
	}

	static Text Label(GameObject parent, string name, string text)
	{
		Text label = Make(name, parent).AddComponent<Text>();
		label.text = text;
		return label;
	}

	static Image Picture(GameObject parent, string sprite)
	{
		Image picture = Make(sprite, parent).AddComponent<Image>();
		picture.sprite = new Sprite { name = sprite };
		return picture;
	}

	static void AddButton(GameObject parent, string label, UnityAction onClick)
	{
		GameObject button = Make(label, parent);
		button.AddComponent<Button>().onClick.AddListener(onClick);
		// The caption is a child Text, so Screen prints it beside the button's number and skips it
		// when listing loose labels.
		Label(button, "Label", label);
	}

	static CanvasGroup Tip(GameObject parent, string text)
	{
		GameObject tip = Group("Tip", parent, 0f);
		Label(tip, "Tip", text);
		// Group already added the CanvasGroup, so this finds that one rather than adding another.
		return tip.GetComponent<CanvasGroup>();
	}

	static Bubble AddBubble(GameObject parent, string name)
	{
		GameObject bubble = Group(name, parent, 0f);
		// The empty text counts as not shown in Screen.Show, so a bubble prints nothing until its
		// text is set.
		Label(bubble, name, string.Empty);
		return bubble.AddComponent<Bubble>();
	}

	static Silhouette Avatar(string name)
	{
		// A root picture named after its sprite, for example "Man"; each scene that calls this
		// builds a new figure.
		GameObject figure = Picture(null, name).gameObject;
		Silhouette silhouette = figure.AddComponent<Silhouette>();
		silhouette.MoneyBar = Bar(figure, "Money");
		silhouette.MojoBar = Bar(figure, "Mojo");
		silhouette.speech = AddBubble(figure, name + " speech");
		silhouette.think = AddBubble(figure, name + " thought");
		return silhouette;
	}

	static Image Bar(GameObject parent, string name)
	{
		Image bar = Make(name, parent).AddComponent<Image>();
		// With no sprite, Screen lists this image among the bars, as "Money 0.20".
		bar.fillAmount = 0.2f;
		return bar;
	}
}
