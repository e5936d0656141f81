using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: holds the live objects, turns typed lines into control values, clicks
/// and key presses, runs one frame after each line, loads the scene asked for and prints what a
/// player would see.
/// </summary>
public class Game
{
    public string scene;
    public List<GameObject> objects = new List<GameObject>();

    public Game()
    {
        // Entering play mode reloads the scripts, so every static starts at its default.
        foreach (Type type in typeof(ArmorManager).Assembly.GetTypes().Concat(typeof(GameObject).Assembly.GetTypes()))
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!field.IsLiteral && !field.IsInitOnly && !type.ContainsGenericParameters)
                {
                    field.SetValue(null, null);
                }
            }
        }
        Load("MainMenu");
    }

    public GameObject Add(string name)
    {
        GameObject gameObject = new GameObject(name);
        objects.Add(gameObject);
        return gameObject;
    }

    public T Add<T>(string name) where T : Component, new()
    {
        return Add(name).AddComponent<T>();
    }

    public GameObject Find(string name)
    {
        return objects.FirstOrDefault(o => o.name == name);
    }

    // "<control> <value>" sets a dropdown or slider, "<button>" clicks it, "Escape" presses the key.
    public void Enter(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        GameObject control = Find(words[0]);
        if (words[0] == "Escape")
        {
            Input.keyDown = KeyCode.Escape;
        }
        else if (control == null)
        {
            Console.WriteLine("No " + words[0] + " in " + scene);
        }
        else if (control.GetComponent<Dropdown>() != null)
        {
            control.GetComponent<Dropdown>().value = int.Parse(words[1]);
        }
        else if (control.GetComponent<Slider>() != null)
        {
            control.GetComponent<Slider>().value = float.Parse(words[1], CultureInfo.InvariantCulture);
        }
        else if (control.GetComponent<Button>() != null)
        {
            control.GetComponent<Button>().onClick.Invoke();
        }
        Send("Update", objects.ToList());
        Input.keyDown = KeyCode.None;
        if (SceneManager.requested != null)
        {
            Load(SceneManager.requested);
        }
        Print();
    }

    void Load(string name)
    {
        SceneManager.requested = null;
        objects.RemoveAll(o => !o.kept);
        int first = objects.Count;
        scene = name;
        Scenes.Build(this, name);
        Send("Start", objects.Skip(first).ToList());
    }

    // Calls the named message, public or not, on every script of the given objects.
    static void Send(string message, List<GameObject> receivers)
    {
        foreach (GameObject receiver in receivers)
        {
            foreach (MonoBehaviour script in receiver.components.OfType<MonoBehaviour>())
            {
                MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(script, null);
            }
        }
    }

    void Print()
    {
        foreach (GameObject o in objects)
        {
            SpriteRenderer renderer = o.GetComponent<SpriteRenderer>();
            if (renderer != null)
            {
                Console.WriteLine(o.name + ": sprite " + (renderer.sprite?.name ?? "none") + ", " + renderer.color
                    + ", material " + (renderer.material?.name ?? "none") + ", position " + o.transform.localPosition
                    + ", angles " + o.transform.eulerAngles + ", scale " + o.transform.localScale);
            }
            if (o.GetComponent<Text>() != null)
            {
                Console.WriteLine(o.name + ": " + o.GetComponent<Text>().text);
            }
        }
    }
}
