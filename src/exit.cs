/*
 * Quit button that sizes itself from the screen, greys on press and quits the application on
 * release.
 */
using UnityEngine;
public class exit : MonoBehaviour
{
    public void Start()
    {
        guiTexture.pixelInset = new Rect(-Screen.width / 10, -Screen.height / 3, Screen.width / 5, Screen.height / 6);
    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        guiTexture.color = new Color32(79, 79, 79, 128);
    }
    public void OnMouseUp()
    {
        Application.Quit();
    }
}
