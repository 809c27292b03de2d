/*
 * Advances to the next numbered scene. Press greys the button. Release checks the current scene
 * name against a fixed chain, from "Rolling Ball" to "Rolling Ball25", and loads the scene that
 * follows it.
 */
using UnityEngine;
public class next : MonoBehaviour
{
    public void Start()
    {
        // A negative x of half the width centres the rect on its anchor. On an 800x480 screen
        // integer division gives x -80, y 26, width 160, height 80.
        guiTexture.pixelInset = new Rect(-Screen.width / 10, Screen.height / 18, Screen.width / 5, Screen.height / 6);
    }

    public void Update()
    {

    }
    public void OnMouseDown()
    {
        // This grey, half-transparent tint marks the press, and nothing in this class sets the
        // colour back.
        guiTexture.color = new Color32(79, 79, 79, 128);

    }
    public void OnMouseUp()
    {
        // These are separate ifs, not else-ifs, and each compares the name read at that check. The
        // first scene is the unnumbered "Rolling Ball", so for example "Rolling Ball7" leads to
        // "Rolling Ball8".
        if (Application.loadedLevelName == "Rolling Ball")
            Application.LoadLevel("Rolling Ball2");
        if (Application.loadedLevelName == "Rolling Ball2")
            Application.LoadLevel("Rolling Ball3");
        if (Application.loadedLevelName == "Rolling Ball3")
            Application.LoadLevel("Rolling Ball4");
        if (Application.loadedLevelName == "Rolling Ball4")
            Application.LoadLevel("Rolling Ball5");
        if (Application.loadedLevelName == "Rolling Ball5")
            Application.LoadLevel("Rolling Ball6");
        if (Application.loadedLevelName == "Rolling Ball6")
            Application.LoadLevel("Rolling Ball7");
        if (Application.loadedLevelName == "Rolling Ball7")
            Application.LoadLevel("Rolling Ball8");
        if (Application.loadedLevelName == "Rolling Ball8")
            Application.LoadLevel("Rolling Ball9");
        if (Application.loadedLevelName == "Rolling Ball9")
            Application.LoadLevel("Rolling Ball10");
        if (Application.loadedLevelName == "Rolling Ball10")
            Application.LoadLevel("Rolling Ball11");
        if (Application.loadedLevelName == "Rolling Ball11")
            Application.LoadLevel("Rolling Ball12");
        if (Application.loadedLevelName == "Rolling Ball12")
            Application.LoadLevel("Rolling Ball13");
        if (Application.loadedLevelName == "Rolling Ball13")
            Application.LoadLevel("Rolling Ball14");
        if (Application.loadedLevelName == "Rolling Ball14")
            Application.LoadLevel("Rolling Ball15");
        if (Application.loadedLevelName == "Rolling Ball15")
            Application.LoadLevel("Rolling Ball16");
        if (Application.loadedLevelName == "Rolling Ball16")
            Application.LoadLevel("Rolling Ball17");
        if (Application.loadedLevelName == "Rolling Ball17")
            Application.LoadLevel("Rolling Ball18");
        if (Application.loadedLevelName == "Rolling Ball18")
            Application.LoadLevel("Rolling Ball19");
        if (Application.loadedLevelName == "Rolling Ball19")
            Application.LoadLevel("Rolling Ball20");
        if (Application.loadedLevelName == "Rolling Ball20")
            Application.LoadLevel("Rolling Ball21");
        if (Application.loadedLevelName == "Rolling Ball21")
            Application.LoadLevel("Rolling Ball22");
        if (Application.loadedLevelName == "Rolling Ball22")
            Application.LoadLevel("Rolling Ball23");
        if (Application.loadedLevelName == "Rolling Ball23")
            Application.LoadLevel("Rolling Ball24");
        // No branch matches "Rolling Ball25" or any name outside the chain, so a release there
        // loads nothing.
        if (Application.loadedLevelName == "Rolling Ball24")
            Application.LoadLevel("Rolling Ball25");

    }
}
