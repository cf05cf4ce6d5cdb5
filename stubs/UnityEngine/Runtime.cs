// Stand-in for the Unity engine (the host), runtime part: time, input, PlayerPrefs, scenes and the
// application, with only the members the game's scripts call, plus Host, through which the start
// and the tests play the engine's loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>The maximum is excluded.</summary>
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }

        /// <summary>The bounds may come in either order.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * (float)source.NextDouble();
        }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier =>
            Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName)));
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        internal static KeyCode? pressed;

        /// <summary>True in the one frame in which the host pressed the key.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return pressed == key;
        }
    }

    public static class Application
    {
        internal static bool quitting;

        public static bool isPlaying { get; internal set; }

        /// <summary>The app closes at the end of the frame.</summary>
        public static void Quit()
        {
            quitting = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }
    }

    public static class Resources
    {
        /// <summary>Returns a blank placeholder of the named prefab, outside the scene.</summary>
        public static Object Load(string path)
        {
            var prefab = new GameObject(path);
            SceneManager.objects.Remove(prefab);
            return prefab;
        }
    }

    /// <summary>
    /// Kept in the file at <see cref="path"/>, read on first use and written by Save and on quit.
    /// </summary>
    public static class PlayerPrefs
    {
        static string file = "PlayerPrefs.json";
        static Dictionary<string, object> data;

        public static string path
        {
            get => file;
            set
            {
                file = value;
                data = null;
            }
        }

        static Dictionary<string, object> Data => data ??= Read();

        static Dictionary<string, object> Read()
        {
            if (!File.Exists(file))
            {
                return new Dictionary<string, object>();
            }
            return JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)).ToDictionary(
                p => p.Key, p => p.Value.ValueKind == JsonValueKind.Number ? (object)p.Value.GetInt32() : p.Value.GetString());
        }

        public static void SetInt(string key, int value)
        {
            Data[key] = value;
        }

        public static int GetInt(string key)
        {
            return Data.TryGetValue(key, out var value) && value is int number ? number : 0;
        }

        public static void SetString(string key, string value)
        {
            Data[key] = value;
        }

        public static string GetString(string key)
        {
            return Data.TryGetValue(key, out var value) && value is string text ? text : "";
        }

        public static bool HasKey(string key)
        {
            return Data.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Data.Clear();
        }

        public static void Save()
        {
            File.WriteAllText(file, JsonSerializer.Serialize(Data));
        }
    }

    /// <summary>The host's side of the engine: scenes, frames, the back key and pausing.</summary>
    public static class Host
    {
        public static void Register(string scene, Action build)
        {
            SceneManager.scenes[scene] = build;
        }

        /// <summary>Starts the app with the named scene loaded.</summary>
        public static void Boot(string scene)
        {
            Time.now = 0;
            Input.pressed = null;
            Application.quitting = false;
            Application.isPlaying = true;
            SceneManager.Load(scene);
        }

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.now += deltaTime;
            var behaviours = SceneManager.behaviours.ToList();
            foreach (var behaviour in behaviours)
            {
                if (!behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.Send("Update");
                }
            }
            foreach (var behaviour in behaviours)
            {
                behaviour.RunTimers();
            }
            Input.pressed = null;
            if (SceneManager.pending != null)
            {
                SceneManager.Load(SceneManager.pending);
            }
            if (Application.quitting)
            {
                SendAll("OnApplicationQuit");
                PlayerPrefs.Save();
                Application.quitting = false;
                Application.isPlaying = false;
                Console.WriteLine("quit");
            }
        }

        /// <summary>The phone's key, down during the next frame.</summary>
        public static void Press(KeyCode key)
        {
            Input.pressed = key;
        }

        /// <summary>The app goes to the background (true) or comes back (false).</summary>
        public static void Pause(bool paused)
        {
            SendAll("OnApplicationPause", paused);
        }

        static void SendAll(string method, params object[] args)
        {
            foreach (var behaviour in SceneManager.behaviours.ToList())
            {
                behaviour.Send(method, args);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static string pending;

        /// <summary>At the end of the frame the scene's objects are destroyed and the named scene is built anew.</summary>
        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        internal static void Load(string sceneName)
        {
            pending = null;
            foreach (var gameObject in objects.ToList())
            {
                Object.Destroy(gameObject);
            }
            scenes[sceneName]();
            var loaded = behaviours.ToList();
            loaded.ForEach(b => b.Send("Awake"));
            loaded.ForEach(b => b.Send("Start"));
        }
    }
}
