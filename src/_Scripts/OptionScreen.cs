/*
 * Shows a list of text choices on pre-placed buttons and reports the picked index through a
 * callback once the fade-out finishes. Callers add choices, then call Show; a button handler calls
 * OnSelected, which starts the fade-out, and AfterFadeOut invokes the callback and then clears the
 * choices. Only one screen is active at a time because a shared static reference hides the
 * previous one.
 */
using UnityEngine;
using UnityEngine.UI;

public class Choice {
	public string choice;
	public AudioSource audio1;
	public AudioSource audio2;

	public Choice(string text, AudioSource a1 = null, AudioSource a2 = null) {
		this.choice = text;
		this.audio1 = a1;
		this.audio2 = a2;
	}
}

public class OptionScreen : MonoBehaviour
{
	
	public UnityEngine.Events.UnityAction<int> callback;
	
	static OptionScreen _active = null;
	System.Collections.Generic.List<Choice> _choices = new System.Collections.Generic.List<Choice>();
	System.Collections.Generic.List<Button> _buttons = new System.Collections.Generic.List<Button>();
	int _selected = -1;
	
	void Awake() {
		// Passing true also gathers buttons that are inactive, before the object itself is
		// deactivated.
		foreach(Button t in this.GetComponentsInChildren<Button>(true)) {
			_buttons.Add(t);
		}
		this.gameObject.SetActive(false);
	}
	
	void OnDestroy() {
		_active = null;
	}
	
	/// <summary>
	/// Stores the index and fades out; the callback waits for AfterFadeOut.
	/// </summary>
	public void OnSelected(int choice) {
		_selected = choice;
		Hide();
	}
	
	public void Show() {
		if(_active != null) {
		
			_active.Hide();
		}
		_active = this;
		_selected = -1;
		// Choice i goes on button i; surplus buttons are hidden, and choices beyond the button
		// count get no button.
		for(int i=0; i<_buttons.Count; i++) {
			var b = _buttons[i];
			if(i < _choices.Count) {
				b.gameObject.SetActive(true);
				b.GetComponentInChildren<Text>().text = _choices[i].choice;
			} else {
				b.gameObject.SetActive(false);
			}
		}
		this.gameObject.SetActive(true);
		var anim = GetComponent<Animator>();
		anim.Play("Base Layer.FADE_IN");
	}
	
	public void Hide() {
		if(_active == this) {
			_active = null;
		}
		GetComponent<Animator>().Play("Base Layer.FADE_OUT");
	}
	
	public void AfterFadeOut() {
		
		// A negative selection, as after Show or Clear, fires no callback.
		if(_selected >= 0 && callback != null) {
			callback(_selected);
		}
		// Choices are cleared after every close, so they must be added again before the next Show.
		Clear();
		this.gameObject.SetActive(false);
	}
	
	public void Clear() {
		_selected = -1;
		_choices.Clear();
	}
	
	public void Add(Choice choice, int index = -1) {
		if(index == -1) {
			_choices.Add(choice);
		} else {
			// With an explicit index, the entry is replaced in place, so the index must already
			// exist in the list.
			_choices[index] = choice;
		}
	}
	
	public void Add(string text) {
		_choices.Add(new Choice(text,null,null));
	}
}
