// Stand-in for the Unity engine's core types (namespace UnityEngine): only what the scripts in
// src/ and the start in example/ call. What reaches beyond the objects prints one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Marks the object's GameObject to stay alive when another scene loads.
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }
    }

    public class GameObject : Object
    {
        public List<Component> components = new List<Component>();
        public Transform transform;
        public bool kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        // Runs the routine to its end, waiting out each WaitForSeconds it yields.
        public void StartCoroutine(IEnumerator routine)
        {
            // Unity returns to the caller at the first yield and resumes the routine in later
            // frames. Here the caller blocks until the routine ends, sleeping the thread for real.
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
                }
            }
        }
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 eulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            // Unity's Vector3 prints a fixed number of decimals. This stub prints each float in
            // its shortest invariant form, as "(17.5, 70.5, 0)", which the tests compare.
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }

    public class Sprite : Object { }

    public class Material : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color32 color = new Color32(255, 255, 255, 255);
        public Material material;
    }

    public static class Mathf
    {
        public static float Ceil(float f)
        {
            return MathF.Ceiling(f);
        }
    }

    public static class Resources
    {
        // One object per file under Resources/<path> beside the program, in file-name order.
        public static T[] LoadAll<T>(string path) where T : Object, new()
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files, StringComparer.Ordinal);
            T[] loaded = new T[files.Length];
            for (int i = 0; i < files.Length; i++)
            {
                loaded[i] = new T();
                loaded[i].name = Path.GetFileNameWithoutExtension(files[i]);
            }
            return loaded;
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        // The key the start presses for the current frame only.
        public static KeyCode keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == keyDown;
        }
    }

    public static class Application
    {
        public static bool quitRequested;

        /// <summary>
        /// Unity ends the player and is ignored in the editor. This stub prints "Quit" and sets
        /// quitRequested, which the main loop checks before reading the next line.
        /// </summary>
        public static void Quit()
        {
            Console.WriteLine("Quit");
            quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Open URL " + url.Replace("\n", "\\n"));
        }
    }

    public class WWW
    {
        public static string EscapeURL(string s)
        {
            return WebUtility.UrlEncode(s);
        }
    }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool playOnAwake = true;

        public void Play()
        {
            Console.WriteLine("Sound " + clip.name);
        }
    }
}
