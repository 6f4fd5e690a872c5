/*
 * Flashes one randomly chosen prop image at a time by fading the shared CanvasGroup up and back
 * down. Update waits for the delay while idle, enables a single prop, and starts the FadeIt
 * coroutine. The coroutine sets idle again when it ends, so flashes never overlap.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;

public class PropManager : MonoBehaviour
{

	public Image[] props;

	private float lastFlashed;
	private int seed;

	public float delay=1f;
	public	float minFadeDuration = 0.25f;
	public float maxFadeDuration = 0.5f;

	private bool idle = true;

	// Use this for initialization

	void Start ()
	{
		
	}
	//fully random
	void generateSeed(){
		seed = (int) DateTime.Now.Ticks % int.MaxValue;
		UnityEngine.Random.seed = seed;
	}

	// Update is called once per frame
	void Update ()
	{
		lastFlashed += Time.deltaTime;
		if (this.idle && lastFlashed > this.delay) {
			// Clearing idle blocks new flashes until FadeIt finishes.
			idle = false;
			lastFlashed = 0;
		
			// The integer Range excludes its upper bound, so the index stays within the props
			// array.
			var prop = UnityEngine.Random.Range (0, props.Length);
			var fade = UnityEngine.Random.Range (minFadeDuration, maxFadeDuration);
		
			for (int i = 0; i < props.Length; i++) {
				if (i != prop)
					props [i].gameObject.SetActive (false);
				else
					props [i].gameObject.SetActive (true);
			}
		
		
			StartCoroutine (FadeIt (fade));
		}
		
	}

	
	IEnumerator FadeIt (float duration)
	{
		var cg = GetComponent<CanvasGroup> ();
		while (cg.alpha<1f) {
			// Alpha rises by deltaTime/duration each frame; for example, with duration 0.4 and
			// 0.02 s frames it gains 0.05 per frame and needs about 20 frames.
			cg.alpha += Time.deltaTime / duration;
			yield return new WaitForEndOfFrame ();
		}
		while (cg.alpha>0f) {
			cg.alpha -= Time.deltaTime / duration;
			yield return new WaitForEndOfFrame ();
		}

		this.idle = true;
		lastFlashed = 0;
	}
}
