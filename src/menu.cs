/*
 * Greys on press and returns to "Rolling Ball Level" on release.
 */
using UnityEngine;
public class menu : MonoBehaviour
{
    public void Start()
    {
        guiTexture.pixelInset = new Rect(-Screen.width / 8, -Screen.height / 7.2f, Screen.width / 4, Screen.height / 6);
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
        // Time is restored first, because pause sets timeScale to 0 and the loaded scene would
        // otherwise run frozen.
        Time.timeScale = 1;
        Application.LoadLevel("Rolling Ball Level");
    }
}
