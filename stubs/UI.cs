// Stand-in for the Unity engine's UI controls (UnityEngine.UI), their events
// (UnityEngine.Events) and scene loading (UnityEngine.SceneManagement).
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    /// <summary>
    /// Stands in for Unity's UI events, text, buttons, dropdowns, sliders and scene loading:
    /// controls clamp new values and raise change events only when the value changes, and a scene
    /// name is held until something reads it.
    /// </summary>
    public class UnityEvent
    {
        List<Action> calls = new List<Action>();

        public void AddListener(Action call)
        {
            calls.Add(call);
        }

        public void Invoke()
        {
            foreach (Action call in calls)
            {
                call();
            }
        }
    }

    public class UnityEvent<T>
    {
        List<Action<T>> calls = new List<Action<T>>();

        public void AddListener(Action<T> call)
        {
            calls.Add(call);
        }

        public void Invoke(T value)
        {
            foreach (Action<T> call in calls)
            {
                call(value);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public UnityEvent onClick = new UnityEvent();
    }

    // A new value is kept within the options and raises onValueChanged with it.
    public class Dropdown : Component
    {
        public List<string> options = new List<string>();
        public UnityEvent<int> onValueChanged = new UnityEvent<int>();
        int current;

        public int value
        {
            get { return current; }
            set
            {
                int clamped = Math.Clamp(value, 0, options.Count - 1);
                if (clamped == current)
                {
                    return;
                }
                current = clamped;
                onValueChanged.Invoke(current);
            }
        }
    }

    // A new value is kept between minValue and maxValue and raises onValueChanged with it.
    public class Slider : Component
    {
        public float minValue = 0;
        public float maxValue = 1;
        public UnityEvent<float> onValueChanged = new UnityEvent<float>();
        float current;

        public float value
        {
            get { return current; }
            set
            {
                float clamped = Math.Clamp(value, minValue, maxValue);
                if (clamped == current)
                {
                    return;
                }
                current = clamped;
                onValueChanged.Invoke(current);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene the start loads after the current frame.
        public static string requested;

        public static void LoadScene(string name)
        {
            // Unlike Unity, which prints nothing here and loads the scene itself, this stub writes
            // the name to the console and only stores it in requested.
            Console.WriteLine("Load scene " + name);
            requested = name;
        }
    }
}
