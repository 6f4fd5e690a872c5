/*
 * Fades a credits panel in and out through its Animator: Open activates and plays the fade-in, and
 * a click closes it once the CanvasGroup is fully opaque.
 */
using UnityEngine;
using UnityEngine.UI;

public class CreditsManager : MonoBehaviour
{
	public Text CreditsText;
	// Use this for initialization

	void Start()
	{
	
	}
	
	// Update is called once per frame

	void Update()
	{
		// Requiring alpha exactly 1 means clicks made during the fade-in are ignored.
		if (GetComponent<CanvasGroup> ().alpha == 1f && Input.GetMouseButtonDown (0)) {
			Close ();
		}
		
	}
	// Hide
	
	void OnFadeOut()
	{
		// Deactivates the panel and its text after fading out, so the next Open starts from an
		// inactive state.
		gameObject.SetActive (false);
		this.CreditsText.gameObject.SetActive (false);
	} // OnFadeOut

	// Show
	void OnFadeIn()
	{
		this.CreditsText.gameObject.SetActive (true);

	}

	void Close()
	{
		GetComponent<Animator> ().Play ("FADE_OUT");
	}

	internal void Open()
	{ 
	  

		gameObject.SetActive (true);
		GetComponent<Animator> ().SetFloat ("Speed", 2f);
		GetComponent<Animator> ().Play ("FADE_IN");
	}
}
