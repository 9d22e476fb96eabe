// Stand-in for the Unity engine: Application, PlayerPrefs, Screen, Input, Debug, the Android bridge, attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Application
    {
        static string s_PersistentDataPath;

        // The folder for saved data; the program's start may set it. By default ~/.h1client. Created on read.
        public static string persistentDataPath
        {
            get
            {
                string path = s_PersistentDataPath
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".h1client");
                Directory.CreateDirectory(path);
                return path;
            }
            set { s_PersistentDataPath = value; }
        }

        // Set by Quit; the program's start reads it and stops running frames.
        public static bool isQuitRequested { get; internal set; }

        public static void Quit()
        {
            isQuitRequested = true;
            PlayerPrefs.SaveIfChanged();
        }

        public static void OpenURL(string url) { }
    }

    // Kept in "<persistentDataPath>/PlayerPrefs.json", read on first use and written by Save.
    public static class PlayerPrefs
    {
        sealed class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store s_Store;
        static bool s_Changed;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Store Data
        {
            get
            {
                if (s_Store == null)
                {
                    string file = FilePath;
                    s_Store = File.Exists(file) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(file)) : null;
                    s_Store = s_Store ?? new Store();
                    s_Store.ints = s_Store.ints ?? new Dictionary<string, int>();
                    s_Store.floats = s_Store.floats ?? new Dictionary<string, float>();
                    s_Store.strings = s_Store.strings ?? new Dictionary<string, string>();
                }
                return s_Store;
            }
        }

        static void Remove(string key)
        {
            Data.ints.Remove(key);
            Data.floats.Remove(key);
            Data.strings.Remove(key);
            s_Changed = true;
        }

        public static void SetInt(string key, int value)
        {
            Remove(key);
            Data.ints[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Remove(key);
            Data.strings[key] = value;
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return Data.ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static string GetString(string key, string defaultValue)
        {
            string value;
            return Data.strings.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void DeleteKey(string key)
        {
            Remove(key);
        }

        public static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Data, new JsonSerializerOptions { WriteIndented = true }));
            s_Changed = false;
        }

        internal static void SaveIfChanged()
        {
            if (s_Changed)
                Save();
        }

        // Drops the values held in memory (unsaved changes too); the next use reads the file again.
        internal static void Unload()
        {
            s_Store = null;
            s_Changed = false;
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 960;
        public static int height { get; set; } = 640;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum KeyCode
    {
        Escape = 27
    }

    // The program's start or a test presses keys with PressKey/ReleaseKey; each holds for the next frame.
    public static class Input
    {
        static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_Up.Contains(key); }

        public static void PressKey(KeyCode key) { s_Down.Add(key); }
        public static void ReleaseKey(KeyCode key) { s_Up.Add(key); }

        internal static void EndFrame()
        {
            Clear();
        }

        internal static void Clear()
        {
            s_Down.Clear();
            s_Up.Clear();
        }
    }

    // Writes to Console.Error; set Debug.writer to null to silence it.
    public static class Debug
    {
        public static TextWriter writer = Console.Error;

        static void Write(string level, object message)
        {
            TextWriter w = writer;
            if (w != null)
                w.WriteLine(level + (message == null ? "Null" : message.ToString()));
        }

        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
    }

    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args) { }

        public T GetStatic<T>(string fieldName) { return default(T); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public class UnityException : Exception { }

    public sealed class SerializeField : Attribute { }

    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }
}
