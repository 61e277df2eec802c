// The start: plays the scene from typed commands at 30 frames a second of game time, and prints the
// screen after each one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Session
{
    public const float FrameTime = 1f / 30;
    public readonly Scene scene;

    /// <summary>
    /// Builds the scene and lets its first second run, so the game is up when the first command
    /// comes.
    /// </summary>
    public Session(string dataPath, int? seed)
    {
        if (seed.HasValue)
            UnityEngine.Random.InitState(seed.Value);
        scene = Scene.Build(dataPath);
        Run(1f);
    }

    public bool Quit { get { return Engine.quitRequested; } }

    /// <summary>
    /// Runs one command, then 0.3 s of frames, and prints the screen unless the game has quit.
    /// </summary>
    public void Do(string line)
    {
        int comment = line.IndexOf('#');
        string[] words = (comment < 0 ? line : line.Substring(0, comment)).Trim().Split(new char[] { ' ' }, 2);
        string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
        switch (words[0])
        {
            case "":
                return;
            case "enter":
                Input.PressButton("Enter");
                break;
            case "back":
                Input.PressButton("Back");
                break;
            case "up":
            case "down":
                Input.SetAxis("Vertical", words[0] == "up" ? 1 : -1);
                break;
            case "left":
            case "right":
                Input.SetAxis("Horizontal", words[0] == "right" ? 1 : -1);
                break;
            case "key":
                KeyCode key;
                if (Enum.TryParse(argument, true, out key))
                    Input.PressKey(key);
                else
                    Console.WriteLine("no key " + argument);
                break;
            case "click":
                Click(argument);
                break;
            case "set":
                Set(argument);
                break;
            case "type":
                Type(argument);
                break;
            case "wait":
                Run(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            default:
                Console.WriteLine("unknown command " + words[0]);
                return;
        }
        Run(0.3f);
        if (!Quit)
            PrintScreen();
    }

    /// <summary>
    /// Lets that much game time pass, or less where the game quits.
    /// </summary>
    public void Run(float seconds)
    {
        for (int i = 0; i < Mathf.Round(seconds / FrameTime) && !Quit; i++)
            Engine.Frame(FrameTime);
    }

    // The mouse moves, so MainMenu takes the mouse's control at the next frame, then the click.
    void Click(string label)
    {
        Input.MoveMouse(Input.mousePosition + Vector3.right);
        Run(FrameTime);
        Selectable control = null;
        foreach (GameObject shown in Shown())
        {
            Selectable candidate = (Selectable)shown.GetComponent<Button>() ?? shown.GetComponent<Toggle>();
            if (control == null && candidate != null && candidate.IsInteractable() && (shown.name == label || Label(shown) == label))
                control = candidate;
        }
        if (control == null)
            Console.WriteLine("no button " + label);
        else
            control.Click();
    }

    void Set(string argument)
    {
        string[] parts = argument.Split(' ');
        foreach (GameObject shown in Shown())
        {
            Slider slider = shown.GetComponent<Slider>();
            if (slider != null && shown.name == parts[0])
            {
                slider.value = float.Parse(parts[1], CultureInfo.InvariantCulture);
                return;
            }
        }
        Console.WriteLine("no slider " + parts[0]);
    }

    void Type(string argument)
    {
        string[] parts = argument.Split(new char[] { ' ' }, 2);
        GameObject field = parts[0] == "name" ? scene.mainMenu.nameField : parts[0] == "deity" ? scene.mainMenu.subnameField : null;
        if (field == null || !field.activeInHierarchy)
            Console.WriteLine("no field " + parts[0]);
        else
            field.GetComponentInChildren<Text>().text = parts.Length > 1 ? parts[1] : string.Empty;
    }

    /// <summary>
    /// The screen: its name, the texts and bars shown in the scene's order (a button as [label], a
    /// checkbox as [x] or [ ]), the control the keyboard cursor stands at marked "> ", the music
    /// and the sounds played since the last screen.
    /// </summary>
    public void PrintScreen()
    {
        Console.WriteLine("--- " + scene.mainMenu.gameScreen + " ---");
        HashSet<Text> labels = new HashSet<Text>();
        List<GameObject> screen = Shown();
        GameObject cursor = AtCursor(screen);
        string mark = string.Empty;
        void Line(string line)
        {
            Console.WriteLine(mark + line);
            mark = string.Empty;
        }
        foreach (GameObject shown in screen)
        {
            if (shown == cursor)
                mark = "> ";
            Toggle toggle = shown.GetComponent<Toggle>();
            if (shown.GetComponent<Button>() != null)
                Line("[" + Label(shown, labels) + "]");
            else if (toggle != null)
                Line((toggle.isOn ? "[x] " : "[ ] ") + Label(shown, labels));
            Text text = shown.GetComponent<Text>();
            if (text != null && text.enabled && text.text != string.Empty && !labels.Contains(text))
                Line(text.text);
            Health bar = shown.GetComponent<Health>();
            if (bar != null)
                Line(shown.name + " " + bar.health);
        }
        AudioSource music = scene.sound.source;
        Console.WriteLine("music: " + (music.isPlaying ? music.clip.name : "none") + " " + music.volume.ToString("0.##", CultureInfo.InvariantCulture));
        if (AudioSource.oneShots.Count > 0)
            Console.WriteLine("sound: " + string.Join(" ", AudioSource.oneShots.ConvertAll(clip => clip.name)));
        AudioSource.oneShots.Clear();
    }

    /// <summary>
    /// The control the keyboard cursor stands at: the shown one on the cursor's row, the nearest
    /// along it; none while the cursor is hidden.
    /// </summary>
    GameObject AtCursor(List<GameObject> screen)
    {
        Image cursor = scene.mainMenu.keyboardCursor;
        if (!cursor.enabled || !screen.Contains(cursor.gameObject))
            return null;
        Vector3 at = cursor.transform.position;
        return screen.Where(shown => shown.GetComponent<Selectable>() != null)
            .OrderBy(shown => Math.Abs(shown.transform.position.y - at.y))
            .ThenBy(shown => Math.Abs(shown.transform.position.x - at.x))
            .FirstOrDefault();
    }

    /// <summary>
    /// The active objects of the scene, each one's children from top to bottom by their position
    /// (equal positions in the scene's order); the battle's are left out while the menus' fade
    /// background covers them.
    /// </summary>
    List<GameObject> Shown()
    {
        List<GameObject> shown = new List<GameObject>();
        foreach (GameObject root in Engine.rootObjects)
            Collect(root.transform, shown);
        return shown;
    }

    void Collect(Transform transform, List<GameObject> shown)
    {
        if (!transform.gameObject.activeSelf || (transform.gameObject == scene.battleRoot && scene.mainMenu.fadeBackground.enabled))
            return;
        shown.Add(transform.gameObject);
        List<Transform> children = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
            children.Add(transform.GetChild(i));
        foreach (Transform child in children.OrderByDescending(child => child.localPosition.y))
            Collect(child, shown);
    }

    /// <summary>
    /// A control's label: its first shown text, else its name. Texts the same as the label are
    /// marked, so they print once.
    /// </summary>
    static string Label(GameObject control, HashSet<Text> labels = null)
    {
        List<Text> texts = new List<Text>();
        Texts(control.transform, texts);
        string label = texts.Count > 0 ? texts[0].text : control.name;
        if (labels != null)
            labels.UnionWith(texts.FindAll(text => text.text == label));
        return label;
    }

    static void Texts(Transform transform, List<Text> texts)
    {
        Text text = transform.GetComponent<Text>();
        if (text != null && text.enabled && text.text != string.Empty)
            texts.Add(text);
        for (int i = 0; i < transform.childCount; i++)
        {
            if (transform.GetChild(i).gameObject.activeSelf)
                Texts(transform.GetChild(i), texts);
        }
    }
}
