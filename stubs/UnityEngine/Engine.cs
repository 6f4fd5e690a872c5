// Not part of Unity: the stand-in's own driver, doing what the Unity player does for a built game.
// The example registers a builder for each scene, starts one, posts mouse clicks and runs the frames
// for a span of simulated time: each frame Awake, Start and Update as Unity calls them, then the
// coroutines; at its end what was destroyed goes, and a scene that was loaded replaces the last.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float step = 0.005f;
		public static string scene;
		public static Action<AudioSource> soundStarted;

		internal static readonly List<Component> components = new List<Component>();
		internal static bool mouseDown;
		internal static float time;

		static readonly Dictionary<string, Action> _scenes = new Dictionary<string, Action>();
		static readonly List<Routine> _routines = new List<Routine>();
		static readonly List<Object> _destroyed = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo> _methods = new Dictionary<(Type, string), MethodInfo>();
		static string _nextScene;
		static bool _click;
		static int _frame;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public float time;
		}

		public static void AddScene(string name, Action build)
		{
			_scenes[name] = build;
		}

		// A new run of the game: everything goes, kept objects too, and the scene is built at once.
		public static void Start(string name)
		{
			foreach (Component component in components.ToArray())
			{
				Remove(component.gameObject);
			}
			_routines.Clear();
			Build(name);
		}

		public static void Click()
		{
			_click = true;
		}

		public static void Run(float seconds, Action afterFrame)
		{
			for (int frames = (int)Math.Round(seconds / step); frames > 0; frames--)
			{
				Frame();
				afterFrame();
				EndOfFrame();
			}
		}

		internal static void LoadScene(string name)
		{
			_nextScene = name;
		}

		internal static void Destroy(Object obj)
		{
			_destroyed.Add(obj);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			_routines.Add(routine);
			Step(routine);
		}

		internal static IEnumerator Invoked(MonoBehaviour owner, string methodName, float delay)
		{
			yield return new WaitForSeconds(delay);
			Message(owner, methodName);
		}

		// Calls a message such as Awake or an animation event by name, whatever its access.
		internal static void Message(Component component, string methodName)
		{
			MethodInfo method;
			if (!_methods.TryGetValue((component.GetType(), methodName), out method))
			{
				for (Type type = component.GetType(); method == null && type != null; type = type.BaseType)
				{
					// Only a parameterless method is found, and a message declared to return
					// IEnumerator has its iterator dropped here, so a coroutine Start never runs,
					// unlike Unity, which starts it as a coroutine.
					method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				_methods[(component.GetType(), methodName)] = method;
			}
			if (method != null)
			{
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}

		static bool Live(Component component)
		{
			return !component.destroyed && component.gameObject.activeInHierarchy;
		}

		static void Frame()
		{
			mouseDown = _click;
			_click = false;
			Wake();
			foreach (Component component in components.ToArray())
			{
				if (component.awoken && !component.started && Live(component))
				{
					component.started = true;
					Message(component, "Start");
				}
			}
			foreach (Component component in components.ToArray())
			{
				if (component.started && Live(component))
				{
					Message(component, "Update");
				}
			}
			foreach (Routine routine in _routines.ToArray())
			{
				// Only destruction ends a coroutine here; Unity also stops those of an object that
				// is deactivated, while this keeps stepping them.
				if (routine.owner.destroyed)
				{
					_routines.Remove(routine);
				}
				else if (_frame >= routine.frame && time + 0.0001f >= routine.time)
				{
					Step(routine);
				}
			}
		}

		static void EndOfFrame()
		{
			foreach (Object obj in _destroyed.ToArray())
			{
				Remove(obj);
			}
			_destroyed.Clear();
			if (_nextScene != null)
			{
				foreach (Component component in components.ToArray())
				{
					if (component.transform.parent == null && !component.gameObject.kept)
					{
						Remove(component.gameObject);
					}
				}
				Build(_nextScene);
			}
			_frame++;
			time = _frame * step;
		}

		static void Build(string name)
		{
			_nextScene = null;
			scene = name;
			_scenes[name]();
			Wake();
		}

		static void Wake()
		{
			foreach (Component component in components.ToArray())
			{
				if (!component.awoken && Live(component))
				{
					component.awoken = true;
					Message(component, "Awake");
				}
			}
		}

		static void Step(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				_routines.Remove(routine);
				return;
			}
			// A WaitForEndOfFrame, like any yield other than WaitForSeconds, resumes in the next
			// frame's coroutine pass, whereas Unity resumes it at the end of the current frame.
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.frame = _frame + 1;
			routine.time = wait == null ? 0f : time + wait.seconds;
		}

		static void Remove(Object obj)
		{
			if (obj.destroyed)
			{
				return;
			}
			if (obj is GameObject gameObject)
			{
				foreach (Transform child in gameObject.transform.children.ToArray())
				{
					Remove(child.gameObject);
				}
				foreach (Component component in gameObject.components.ToArray())
				{
					Remove(component);
				}
				gameObject.transform.parent = null;
				gameObject.destroyed = true;
				return;
			}
			Component removed = (Component)obj;
			if (removed.awoken)
			{
				Message(removed, "OnDestroy");
			}
			removed.destroyed = true;
			removed.gameObject.components.Remove(removed);
			components.Remove(removed);
		}
	}
}
