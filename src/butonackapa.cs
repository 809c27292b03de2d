using UnityEngine;

public class butonackapa : MonoBehaviour {
	public GameObject menu;
	public GameObject exit;
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		// Runs every frame. Only an exact 0 or 1 changes visibility; any other timeScale keeps the
		// current state.
		if(Time.timeScale == 0)
		{
			menu.gameObject.SetActive(true);
			exit.gameObject.SetActive(true);
		}
		if(Time.timeScale == 1)
		{
			menu.gameObject.SetActive(false);
			exit.gameObject.SetActive(false);
		}
	}
}
