using UnityEngine;

public class AnimOnce : MonoBehaviour {

	public bool done;

	// Update is called once per frame
	void Update () {
		// Clicks are ignored until AnimComplete sets done; after that, every click calls
		// LoadTitle.
		if (done && Input.GetMouseButtonDown(0))
		{
			FindObjectOfType<GameSceneManager>().LoadTitle();
		}
	}

	public void AnimComplete()
	{
		done = true;
	}
}
