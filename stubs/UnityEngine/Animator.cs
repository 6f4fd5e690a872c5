// Stand-in for Unity's Animator. Its clips stand in for the game's .anim assets: the example gives
// each a state name, a length, maybe an alpha that the clip fades the object's CanvasGroup to, and
// maybe an animation event, a function called on the object's behaviours when the clip ends.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct AnimatorStateInfo
	{
		public int fullPathHash;
	}

	public class Animator : Component
	{
		class Clip
		{
			public string state;
			public float length;
			public float? alpha;
			public string function;
		}

		readonly List<Clip> _clips = new List<Clip>();
		readonly Dictionary<string, float> _floats = new Dictionary<string, float>();
		Clip _clip;
		float _time;
		float _fromAlpha;
		bool _ended;

		// The stand-in's own: what the scene files and .anim assets would give the animator.
		public void AddClip(string state, float length, float? alpha = null, string function = null)
		{
			_clips.Add(new Clip { state = state, length = length, alpha = alpha, function = function });
		}

		public static int StringToHash(string name)
		{
			return name.GetHashCode();
		}

		public void Play(string stateName)
		{
			Begin(_clips.Find(clip => clip.state == stateName || "Base Layer." + clip.state == stateName));
		}

		public void Play(int stateNameHash)
		{
			Begin(_clips.Find(clip => StringToHash(clip.state) == stateNameHash || StringToHash("Base Layer." + clip.state) == stateNameHash));
		}

		public void SetFloat(string name, float value)
		{
			_floats[name] = value;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { fullPathHash = _clip == null ? 0 : StringToHash("Base Layer." + _clip.state) };
		}

		void Begin(Clip clip)
		{
			if (clip == null)
			{
				return;
			}
			CanvasGroup group = GetComponent<CanvasGroup>();
			_clip = clip;
			_time = 0f;
			_ended = false;
			_fromAlpha = group == null ? 0f : group.alpha;
		}

		void Start()
		{
			if (_clip == null && _clips.Count > 0)
			{
				Begin(_clips[0]);
			}
		}

		void Update()
		{
			if (_clip == null || _ended)
			{
				return;
			}
			float speed;
			_time += Time.deltaTime * (_floats.TryGetValue("Speed", out speed) ? speed : 1f);
			float done = _clip.length > 0f ? _time / _clip.length : 1f;
			if (_clip.alpha.HasValue)
			{
				GetComponent<CanvasGroup>().alpha = Mathf.Lerp(_fromAlpha, _clip.alpha.Value, done);
			}
			if (done >= 1f)
			{
				_ended = true;
				string function = _clip.function;
				foreach (Component component in gameObject.components.ToArray())
				{
					if (component is MonoBehaviour && function != null)
					{
						Engine.Message(component, function);
					}
				}
			}
		}
	}
}
