/*
 * Walks through a series of tip panels on mouse clicks, then shows an end panel and fades out.
 * FadeIn resets the index and plays the fade-in, and OnFadeIn shows the first tip.
 */
using UnityEngine;
using UnityEngine.UI;

public class WtfManager : MonoBehaviour
{
	public CanvasGroup[] Steps;	
	public CanvasGroup end;
	private int stepIndex=0;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame

	void Update ()
	{
		// Clicks count only after the first tip has raised stepIndex above 0.
		if (this.stepIndex > 0 && Input.GetMouseButtonDown (0)) {

			showNextTip ();		
		} 
		
	}
	// Hide

	void OnFadeOut ()
	{
		gameObject.SetActive (false);
	} // OnFadeOut

	// Show
	void OnFadeIn ()
	{
		showNextTip ();
		
	}

	void showNextTip ()
	{
		if (this.Steps.Length > this.stepIndex) {
			// On the first call the previous index is clamped to 0, so Steps[0] is hidden and then
			// shown again at once.
			var lastStep = this.Steps [stepIndex > 0 ? stepIndex - 1 : 0];
			lastStep.alpha = 0f;
			
			// With 3 steps, successive calls show steps 0, 1 and 2, then the end panel, and the
			// next call fades everything out.
			var step = this.Steps [stepIndex++];
			step.alpha = 1f;		
		} else if (this.end.alpha == 0) {
			var lastStep = this.Steps [stepIndex - 1];
			lastStep.alpha = 0f;
			end.alpha = 1f;
			
		} else {
			end.alpha = 0f;
			GetComponent<Animator> ().Play ("FADE_OUT");
		}
	}

	internal void FadeIn ()
	{
		// Resets to the first tip so the panel can be opened again.
		this.stepIndex = 0;
		GetComponent<Animator> ().SetFloat ("Speed", 2f);
		gameObject.SetActive (true);
		GetComponent<Animator> ().Play ("FADE_IN");
	}
}
