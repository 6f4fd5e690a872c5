/*
 * Routes main-menu buttons to the game singleton, the scene manager and the overlay panels, and
 * starts the menu music at a fixed offset.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
	public WtfManager WtfManager;
	public CreditsManager creditsManager;
	// Use this for initialization

	void Start ()
	{
	// The playback position is set before Play, so the music starts 7.5 seconds into the clip.
	GetComponent<AudioSource>().time=7.5f;
		GetComponent<AudioSource>().Play();

	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void StartGame(bool AsMan)
	{
		
		// Stores the character choice on the singleton before loading, so the next scene can read
		// it.
		GameManager.Instance ().PlayAsMan (AsMan);
		GameSceneManager sm = FindObjectOfType<GameSceneManager> ();
		// Without a scene manager in the scene, nothing loads, but the choice is still stored.
		if (sm != null)
			sm.LoadGameScene ();
	}

	public void StartWtf()
	{
		if(WtfManager!=null)
			this.WtfManager.FadeIn ();
	}

	public void StartCredits()
	{
		if (creditsManager != null)
			this.creditsManager.Open ();
	}
	/// <summary>
	/// Forwards to the singleton, which picks the win or lose scene.
	/// </summary>
	public void GameOver(bool Win)
	{
		GameManager.Instance ().GameOver (Win);
	}
}
