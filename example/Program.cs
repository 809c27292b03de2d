// Does the host's part that Unity does for the game's scripts: builds a level's objects, sends
// Start, Update, OnMouseDown and OnMouseUp by name, and loads the level the scripts ask for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class Program
{
    /// <summary>
    /// Every object of the current level, in creation order; Find and Print walk it and Load
    /// empties it.
    /// </summary>
    public static List<GameObject> objects = new List<GameObject>();
    public static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
    /// <summary>
    /// Behaviours already sent Start: HashSet.Add is true only the first time, which is how Frame
    /// sends Start once per behaviour.
    /// </summary>
    public static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

    /// <summary>
    /// Each input line runs one command, one frame and one print, starting with an empty line so
    /// the first level shows before any input. An unknown or empty line still advances a frame. The
    /// loop ends at end of input, or after a frame in which a script asked to quit.
    /// </summary>
    public static void Main(string[] args)
    {
        Screen.width = 1280;
        Screen.height = 720;
        Load("Main Menu");
        string line = "";
        while (line != null)
        {
            string[] words = line.Split(' ');
            if (words[0] == "screen")
            {
                Screen.width = int.Parse(words[1]);
                Screen.height = int.Parse(words[2]);
            }
            if (words[0] == "pref")
                PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
            if (words[0] == "load")
                Load(line.Substring(5));
            if (words[0] == "click")
                Click(line.Substring(6));
            Frame();
            Print();
            if (Application.quitRequested)
            {
                Console.WriteLine("the game quits");
                return;
            }
            line = Console.ReadLine();
        }
    }

    /// <summary>
    /// Replaces the level: a pending LoadLevel request is dropped and all objects are forgotten, so
    /// each new behaviour gets Start again. The exact "Rolling Ball Level" check must come first,
    /// since that name also starts with "Rolling Ball"; "Rolling Ball3" gets the play screen, and
    /// "Main Menu" or any other name gets the menu.
    /// </summary>
    public static void Load(string level)
    {
        Application.loadedLevelName = level;
        Application.levelToLoad = null;
        objects.Clear();
        behaviours.Clear();
        started.Clear();
        if (level == "Rolling Ball Level")
        {
            b9 levelButton = Add<b9>();
            levelButton.kilitli = new Texture("kilitli");
            levelButton.aa = new Texture("aa");
        }
        else if (level.StartsWith("Rolling Ball"))
        {
            Add<golge>();
            Add<gems>();
            Add<next>();
            GameObject menuButton = Add<menu>().gameObject;
            GameObject exitButton = Add<exit>().gameObject;
            pause pauseButton = Add<pause>();
            resume resumeButton = Add<resume>();
            butonackapa shower = Add<butonackapa>();
            // restart has no script and no GUI component, so Print shows only its name.
            GameObject restart = new GameObject("restart");
            objects.Add(restart);
            pauseButton.resume = resumeButton.gameObject;
            pauseButton.restart = restart;
            resumeButton.pause = pauseButton.gameObject;
            resumeButton.restart = restart;
            shower.menu = menuButton;
            shower.exit = exitButton;
            // Hidden objects get neither Start nor Update until shown, because Send tests
            // activeSelf before its filter marks a behaviour as started.
            resumeButton.gameObject.SetActive(false);
            restart.SetActive(false);
        }
        else
        {
            Add<title>();
            Add<start>();
            Add<exit>();
        }
    }

    // One GameObject named after the script, with the script and the GUIText (gems) or GUITexture it draws with; butonackapa draws nothing.
    public static T Add<T>() where T : MonoBehaviour, new()
    {
        GameObject o = new GameObject(typeof(T).Name);
        if (typeof(T) == typeof(gems))
            o.guiText = new GUIText();
        else if (typeof(T) != typeof(butonackapa))
            o.guiTexture = new GUITexture();
        T behaviour = new T();
        behaviour.gameObject = o;
        objects.Add(o);
        behaviours.Add(behaviour);
        return behaviour;
    }

    public static GameObject Find(string name)
    {
        return objects.Find(o => o.name == name);
    }

    /// <summary>
    /// Calls the public method named message, with no arguments, on each behaviour that is active
    /// at its turn and passes the filter; behaviours without the method are skipped.
    /// </summary>
    public static void Send(string message, Predicate<MonoBehaviour> to)
    {
        foreach (MonoBehaviour behaviour in behaviours)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message);
            if (behaviour.gameObject.activeSelf && to(behaviour) && method != null)
                method.Invoke(behaviour, null);
        }
    }

    /// <summary>
    /// OnMouseDown and then OnMouseUp reach every behaviour on the object, with no frame between.
    /// </summary>
    public static void Click(string name)
    {
        GameObject o = Find(name);
        if (o == null || !o.activeSelf)
        {
            Console.WriteLine("no " + name + " is shown: nothing changes");
            return;
        }
        Send("OnMouseDown", b => b.gameObject == o);
        Send("OnMouseUp", b => b.gameObject == o);
    }

    /// <summary>
    /// A level requested in the last frame or click is loaded first, so its objects get Start and
    /// then Update within this same frame.
    /// </summary>
    public static void Frame()
    {
        if (Application.levelToLoad != null)
            Load(Application.levelToLoad);
        Send("Start", b => started.Add(b));
        Send("Update", b => true);
    }

    public static void Print()
    {
        Console.WriteLine(Application.loadedLevelName + ", timeScale " + Time.timeScale);
        foreach (GameObject o in objects)
        {
            if (!o.activeSelf)
                continue;
            string line = "  " + o.name;
            if (o.guiTexture != null)
            {
                Rect r = o.guiTexture.pixelInset;
                Color c = o.guiTexture.color;
                line += " pixelInset " + F(r.x, r.y, r.width, r.height) + " color " + F(c.r, c.g, c.b, c.a);
                if (o.guiTexture.texture != null)
                    line += " texture " + o.guiTexture.texture.name;
            }
            if (o.guiText != null)
                line += " fontSize " + o.guiText.fontSize + " pixelOffset " + F(o.guiText.pixelOffset.x, o.guiText.pixelOffset.y);
            Console.WriteLine(line);
        }
    }

    /// <summary>
    /// Two decimals with a '.' in every culture, e.g. F(1.5f, -2f) gives "(1.50, -2.00)"; tests
    /// compare these strings.
    /// </summary>
    public static string F(params float[] values)
    {
        return "(" + string.Join(", ", Array.ConvertAll(values, v => v.ToString("0.00", CultureInfo.InvariantCulture))) + ")";
    }
}
