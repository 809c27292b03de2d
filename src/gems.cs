using UnityEngine;

public class gems : MonoBehaviour
{
   public void Start()
    {
        // At 1920x1080 the font size is 80 and the offset is about (-928, 510).
        guiText.fontSize = Screen.width / 24;	
		guiText.pixelOffset = new Vector2(-Screen.width /2.068f, Screen.height /2.117f );
    }

    // Update is called once per frame
    public void Update () {
	
	}
}
