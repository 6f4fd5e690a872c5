// Stand-in for the smaller parts of the Unity engine that the game's scripts call: simulated time,
// the mouse, Random, Mathf, Debug, the coroutine waits, placeholder sprites and sound clips (a name
// each), audio sources that play nothing, and canvas groups. Not Unity's code.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime
		{
			get { return Engine.step; }
		}
	}

	public static class Input
	{
		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Engine.mouseDown;
		}
	}

	public static class Random
	{
		static System.Random _random = new System.Random();

		public static int seed
		{
			set { _random = new System.Random(value); }
		}

		// Both ends included, as in Unity.
		public static float Range(float min, float max)
		{
			return min + (max - min) * (float)(_random.Next(0x1000001) / (double)0x1000000);
		}

		// The max is left out, as in Unity.
		public static int Range(int min, int max)
		{
			return _random.Next(min, max);
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class WaitForEndOfFrame
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float time;

		// Nothing is heard: the example prints the clip's name as it starts.
		public void Play()
		{
			if (Engine.soundStarted != null)
			{
				Engine.soundStarted(this);
			}
		}

		public void Stop()
		{
		}
	}

	public class CanvasGroup : Component
	{
		float _alpha = 1f;

		public float alpha
		{
			get { return _alpha; }
			set { _alpha = Math.Clamp(value, 0f, 1f); }
		}
	}
}
