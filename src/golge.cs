using UnityEngine;

public class golge : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		// At 1920x1080 this is about x -896, y 435, size 416 by 174 pixels.
		guiTexture.pixelInset = new Rect(-Screen.width/2.142f, Screen.height/2.482f, Screen.width/4.615f, Screen.height/6.206f);
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
