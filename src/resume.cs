/*
 * Undoes pause by setting timeScale back to 1, hiding restart, showing pause and hiding itself. It
 * uses pause's rect, so the two buttons swap in one spot.
 */
using UnityEngine;

public class resume : MonoBehaviour
{
	public GameObject pause;
	public GameObject restart;
		public void Start()
    {
	guiTexture.pixelInset= new Rect (Screen.width /3,Screen.height /2.769f,Screen.width /6,Screen.height /7.2f);
    }

    public void Update()
    {
		
    }
 
	public void OnMouseDown()
	{
		Time.timeScale = 1;
		restart.gameObject.SetActive(false);
		pause.gameObject.SetActive(true);
		gameObject.SetActive(false);
	

	}
	
	
}
