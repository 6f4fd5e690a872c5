using UnityEngine;

public class WinController : MonoBehaviour
{

	public Silhouette Man;
	public Silhouette Woman;

	// Use this for initialization

	void Start ()
	{
		// Exactly one silhouette is active, chosen by Stats.AsMan.
		Man.gameObject.SetActive(GameManager.Instance().Stats.AsMan);
		Woman.gameObject.SetActive(!GameManager.Instance().Stats.AsMan);
		
	}
	
	// Update is called once per frame

	void Update ()
	{
		
	}
}
