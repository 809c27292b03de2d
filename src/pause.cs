/*
 * Pause button that freezes time and swaps itself for the resume and restart buttons. It also
 * hides itself whenever timeScale is 0.
 */
using UnityEngine;

public class pause : MonoBehaviour
{
	public GameObject resume;
	public GameObject restart;
		public void Start()
    {
	guiTexture.pixelInset= new Rect (Screen.width /3,Screen.height /2.769f,Screen.width /6,Screen.height /7.2f);
    }

    public void Update()
    {
		if (Time.timeScale == 0)
			gameObject.SetActive(false);
    }
 
	public void OnMouseDown()
	{
		Time.timeScale = 0;
		restart.gameObject.SetActive(true);
		resume.gameObject.SetActive(true);
		gameObject.SetActive(false);
	

	}
	
	
}
