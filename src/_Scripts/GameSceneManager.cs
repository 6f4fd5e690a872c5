using UnityEngine;
using UnityEngine.SceneManagement;

public class GameSceneManager : MonoBehaviour
{
	// Keeps the manager object, and so GameManager's stats, across scene loads
	void Awake ()
	{
		DontDestroyOnLoad (gameObject);
	}

	public void LoadGameScene ()
	{
		LoadScene ("Game");
	}

	// The title scene's new manager takes over: the next game starts from fresh stats
	public void LoadTitle ()
	{
		Destroy (gameObject);
		LoadScene ("Title");
	}

	public void LoadScene (string sceneName)
	{
		SceneManager.LoadScene (sceneName);
	}
}
