/*
 * Shows a bubble by writing its child Text and making its CanvasGroup opaque, then hides it two
 * seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bubble : MonoBehaviour {


	private Text _text;

	void Awake() {
		_text = GetComponentInChildren<Text>();
	}

	public void SetText(string text) {
		gameObject.SetActive(true);
		_text = GetComponentInChildren<Text>();
		_text.text = text;
		GetComponent<CanvasGroup>().alpha = 1f;
		Invoke("Hide", 2f);
	}

	public void Hide() {
		GetComponent<CanvasGroup>().alpha = 0f;
	}
}
