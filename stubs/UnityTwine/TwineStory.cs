// Stand-in for the UnityTwine plug-in: a small working replacement that runs the stories which
// UnityTwine generates from Twine (src/**/jobup*.cs), written from those stories and from Cycle,
// the game's story player. Not the plug-in's code.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityTwine
{
	public enum TwineStoryState
	{
		Enter,
		Complete
	}

	public struct TwineVar
	{
		readonly string _value;

		TwineVar(string value)
		{
			_value = value;
		}

		public static implicit operator TwineVar(string value)
		{
			return new TwineVar(value);
		}

		public static implicit operator string(TwineVar value)
		{
			return value._value;
		}
	}

	public abstract class TwineOutput
	{
		public string Name;
		public string Text;
	}

	public class TwineText : TwineOutput
	{
		public TwineText(string text)
		{
			Text = text;
		}
	}

	public class TwineLink : TwineOutput
	{
		public string PassageName;

		// The generated stories give their links no action and no setters.
		public TwineLink(string name, string text, string passageName, Action action = null, Action setters = null)
		{
			Name = name;
			Text = text;
			PassageName = passageName;
		}
	}

	public class TwinePassage
	{
		public string Name;
		public string[] Tags;
		readonly Func<IEnumerable<TwineOutput>> _execute;

		// The generated tags read "<tags>diligent": the passage keeps the bare names.
		public TwinePassage(string name, string[] tags, Func<IEnumerable<TwineOutput>> execute)
		{
			Name = name;
			Tags = Array.ConvertAll(tags, tag => tag.Replace("<tags>", string.Empty));
			_execute = execute;
		}

		public IEnumerable<TwineOutput> Execute()
		{
			return _execute();
		}
	}

	public abstract class TwineStory : MonoBehaviour
	{
		public Dictionary<string, TwinePassage> Passages;
		public List<TwineLink> Links = new List<TwineLink>();
		public string CurrentPassageName;
		public int timesPlayed;

		public event Action<TwineStoryState> OnStateChanged;
		public event Action<TwineOutput> OnOutput;

		public abstract TwineVar this[string name] { get; set; }

		protected void Init()
		{
			Passages = new Dictionary<string, TwinePassage>();
		}

		protected TwineVar either(params TwineVar[] values)
		{
			return values[UnityEngine.Random.Range(0, values.Length)];
		}

		public TwinePassage GetPassage(string passageName)
		{
			return Passages[passageName];
		}

		public void Begin(string passageName)
		{
			Enter(string.IsNullOrEmpty(passageName) ? "Start" : passageName);
		}

		// Raises the passage's outputs in order and keeps its links; a passage with no link ends the story.
		public void Enter(string passageName)
		{
			CurrentPassageName = passageName;
			Links.Clear();
			foreach (TwineOutput output in GetPassage(passageName).Execute())
			{
				if (OnOutput != null)
				{
					OnOutput(output);
				}
				if (output is TwineLink)
				{
					Links.Add((TwineLink)output);
				}
			}
			if (OnStateChanged != null)
			{
				OnStateChanged(Links.Count > 0 ? TwineStoryState.Enter : TwineStoryState.Complete);
			}
		}

		public void Advance(TwineLink link)
		{
			Enter(link.PassageName);
		}
	}
}
