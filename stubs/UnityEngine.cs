// Stand-in for Unity's engine API (UnityEngine), not Unity itself: only the members the game's scripts use, so they build and run without Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Unity's gameObject is a read-only property set by the engine; here it is a field the
        /// host assigns after construction.
        /// </summary>
        public GameObject gameObject;
        public GUITexture guiTexture { get { return gameObject.guiTexture; } }
        public GUIText guiText { get { return gameObject.guiText; } }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public GUITexture guiTexture;
        public GUIText guiText;
        public GameObject(string name) { this.name = name; }
        public GameObject gameObject { get { return this; } }
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class GUITexture
    {
        public Rect pixelInset;
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    public class GUIText
    {
        public int fontSize;
        public Vector2 pixelOffset;
    }

    public class Texture
    {
        public string name;
        public Texture(string name) { this.name = name; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
    }

    public static class Screen
    {
        /// <summary>
        /// Unity's Screen.width and height are read-only; these fields are set by the host and
        /// tests.
        /// </summary>
        public static int width;
        public static int height;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class PlayerPrefs
    {
        public static Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { int value; return ints.TryGetValue(key, out value) ? value : 0; }
        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public static class Application
    {
        public static string loadedLevelName;
        // The level asked for with LoadLevel; the host loads it after the frame, as Unity does.
        public static string levelToLoad;
        public static bool quitRequested;
        public static void LoadLevel(string name) { levelToLoad = name; }
        public static void Quit() { quitRequested = true; }
    }
}
