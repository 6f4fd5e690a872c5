/*
 * Keeps one GameManager per scene through a static instance, holds the shared game stats and job
 * levels, and ends the game by loading a result scene.
 */
using UnityEngine;


[System.Serializable]
public class JobLevel
{
	public string name;
	[Range(1,100)]
	public float stakes;
};


public class GameManager : MonoBehaviour
{
	public JobLevel[] jobLevels;

	GameStats _stats;

	public GameStats Stats {
		get {
			return this._stats;
		}
		set {
			_stats = value;
		}
	}
		


	static GameManager _instance = null;

	public static GameManager Instance ()
	{
	
		return _instance;
	}

	internal void PlayAsMan (bool asMan)
	{
		this._stats.AsMan = asMan;
	}

	/// <summary>
	/// Any later copy destroys its own GameObject, so the first one stays the instance; Instance()
	/// returns null until some Awake has run.
	/// </summary>
	void Awake ()
	{
		if (_instance != null) {
			Destroy (gameObject);
			return;
		}
		_instance = this;
	}
		
	public void GameOver (bool win)
	{
		GameSceneManager sm = FindObjectOfType<GameSceneManager> ();
		// Finds the scene manager at call time and picks the scene by name from the flag.
		sm.LoadScene (win ? "Win" : "Loose");
	}
}
