/*
 * Shows a level button driven by the saved int "kilit9". A value of 1 shows kilitli. A value of 2
 * shows aa, greys the button on press and loads "Rolling Ball9" on release.
 */
using UnityEngine;
public class b9 : MonoBehaviour
{
    public Texture kilitli;
    public Texture aa;
    public void Start()
    {
        guiTexture.pixelInset = new Rect(Screen.width / 20, Screen.height / 24, Screen.width / 10, Screen.height / 6);
        if (PlayerPrefs.GetInt("kilit9") == 1)
            guiTexture.texture = kilitli;
        if (PlayerPrefs.GetInt("kilit9") == 2)
            guiTexture.texture = aa;
    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        // Any other value, including 0 when the key was never saved, leaves the button
        // unresponsive.
        if (PlayerPrefs.GetInt("kilit9") == 2)
            guiTexture.color = new Color32(79, 79, 79, 128);
    }
    public void OnMouseUp()
    {
        if (PlayerPrefs.GetInt("kilit9") == 2)
            Application.LoadLevel("Rolling Ball9");
    }
}
