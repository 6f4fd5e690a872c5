// Unity's part, in text: runs the frames for a span of simulated time after each line the player
// types, printing what the screen shows as it goes (the scene loaded, each text and picture as it
// comes into view or changes, each sound as it starts), then the buttons and the bars.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class Screen
{
	public const float span = 60f;

	readonly TextWriter _out;
	readonly Dictionary<Component, string> _shown = new Dictionary<Component, string>();
	readonly List<Button> _buttons = new List<Button>();
	string _scene;

	public Screen(TextWriter output)
	{
		_out = output;
		Engine.soundStarted = Sound;
	}

	public void Start()
	{
		Engine.Start("Title");
		Wait();
	}

	// A number clicks that button, "click" clicks the mouse, and anything else only lets time pass.
	public void Play(string line)
	{
		int number;
		if (line.Trim() == "click")
		{
			Engine.Click();
		}
		else if (int.TryParse(line, out number) && number >= 1 && number <= _buttons.Count)
		{
			_buttons[number - 1].onClick.Invoke();
		}
		Wait();
	}

	void Wait()
	{
		Engine.Run(span, Look);
		_buttons.Clear();
		foreach (Button button in Object.FindObjectsOfType<Button>(false))
		{
			if (Visible(button))
			{
				_buttons.Add(button);
				_out.WriteLine("[" + _buttons.Count + "] " + button.GetComponentInChildren<Text>().text);
			}
		}
		List<string> bars = new List<string>();
		foreach (Image image in Object.FindObjectsOfType<Image>(false))
		{
			if (image.sprite == null && Visible(image))
			{
				bars.Add(image.name + " " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
			}
		}
		if (bars.Count > 0)
		{
			_out.WriteLine("bars: " + string.Join(", ", bars));
		}
		_out.WriteLine(">");
	}

	void Heading()
	{
		if (_scene != Engine.scene)
		{
			_scene = Engine.scene;
			_shown.Clear();
			_out.WriteLine("== " + _scene + " ==");
		}
	}

	void Look()
	{
		Heading();
		foreach (Component component in Object.FindObjectsOfType<Component>(true))
		{
			Text text = component as Text;
			Image image = component as Image;
			if (text != null && text.transform.parent?.GetComponent<Button>() == null)
			{
				Show(text, text.text, text.name + ": " + text.text);
			}
			else if (image != null && image.sprite != null)
			{
				Show(image, image.sprite.name, "picture: " + image.sprite.name);
			}
		}
	}

	void Show(Component component, string what, string line)
	{
		string before;
		_shown.TryGetValue(component, out before);
		string now = Visible(component) && !string.IsNullOrEmpty(what) ? what : null;
		if (now != null && now != before)
		{
			_out.WriteLine(line);
		}
		_shown[component] = now;
	}

	void Sound(AudioSource source)
	{
		Heading();
		_out.WriteLine("sound: " + source.clip.name + (source.time > 0f ? " from " + source.time.ToString(CultureInfo.InvariantCulture) + " s" : string.Empty));
	}

	// Shown: active in the hierarchy, with no CanvasGroup above it faded out to nothing
	static bool Visible(Component component)
	{
		if (!component.gameObject.activeInHierarchy)
		{
			return false;
		}
		for (Transform t = component.transform; t != null; t = t.parent)
		{
			CanvasGroup group = t.GetComponent<CanvasGroup>();
			if (group != null && group.alpha == 0f)
			{
				return false;
			}
		}
		return true;
	}
}
