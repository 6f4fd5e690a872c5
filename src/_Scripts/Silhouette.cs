/*
 * Shows a character's speech and thought bubbles and smoothly animates two fill bars toward the
 * current money and mojo values.
 */
using UnityEngine;
using UnityEngine.UI;

public class Silhouette : MonoBehaviour
{
	public string Type;
	public Image MoneyBar;
	public Image MojoBar;
	public Bubble speech;
	public Bubble think;
	public float minMoney;
	public float minMojo;
	public float money;
	public float mojo;
	public float maxMoney = 1f;
	public float mazMojo = 1f;

	public void Say(string text)
	{
		this.speech.SetText(text); 
	}
	
	public void Think(string text)
	{
		this.think.SetText(text); 
	}
		
	// Use this for initialization
	void Awake ()
	{
	}
	
	void Start ()
	{
			
	}
	
	
	// Update is called once per frame
	void Update ()
	{
		// Lerp clamps money to 0..1 and maps it onto 0.2..1, so a value of 0.5 gives a target fill
		// of 0.6 and the bar never drops below 0.2.
		var newMoney = Mathf.Lerp(.2f,1f,money);
		var newMojo = Mathf.Lerp(.2f,1f,mojo);
		
		// The fill moves toward the target at one full bar per second rather than jumping to it.
		if(MoneyBar.fillAmount > newMoney)
			MoneyBar.fillAmount -= Time.deltaTime;
		if(MoneyBar.fillAmount < newMoney)
			MoneyBar.fillAmount += Time.deltaTime;
		
		if(MojoBar.fillAmount > newMojo)
			MojoBar.fillAmount -= Time.deltaTime;
		if(MojoBar.fillAmount < newMojo)
			MojoBar.fillAmount += Time.deltaTime;
	}
}
