/*
 * Places the title texture, half the screen wide and centred horizontally on its anchor.
 */
using UnityEngine;

public class title : MonoBehaviour {
  public void Start()
    {
        guiTexture.pixelInset = new Rect(-Screen.width / 4, Screen.height / 6.545f, Screen.width / 2, Screen.height / 7.2f);
    }

    public void Update()
    {
	
	}
}
