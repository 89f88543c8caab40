// Stand-ins for BepInEx and Unity, which are not served here: only what the plugin and example/Host.cs call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string GUID;

        public BepInPlugin(string guid, string name, string version) => GUID = guid;
    }

    public class BaseUnityPlugin
    {
        public ConfigFile Config { get; }

        public BaseUnityPlugin() =>
            Config = new ConfigFile(Path.Combine("BepInEx", "config", ((BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin))).GUID + ".cfg"));
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public ConfigFile(string path)
        {
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] pair = line.Split('=');
                if (pair.Length == 2)
                {
                    values[pair[0].Trim()] = pair[1].Trim();
                }
            }
        }

        /// <summary>
        /// This stub ignores section and description and matches on key alone, whereas BepInEx keys
        /// each entry by both section and key.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) =>
            new ConfigEntry<T> { Value = values.TryGetValue(key, out string text) ? (T)Convert.ChangeType(text, typeof(T)) : defaultValue };
    }
}

namespace UnityEngine
{
    public class GameObject
    {
        public static readonly List<GameObject> All = new List<GameObject>();
        public string name;
        public Transform transform;
        public bool activeSelf = true;

        public GameObject(string name, params GameObject[] children)
        {
            this.name = name;
            transform = new Transform { gameObject = this, children = children };
            All.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public static GameObject Find(string name) => All.FirstOrDefault(o => o.name == name && o.activeSelf);
    }

    public class Transform
    {
        public GameObject gameObject;
        internal GameObject[] children;

        /// <summary>
        /// This stub matches only direct children by exact name, whereas Unity walks a path such as
        /// "a/b".
        /// </summary>
        public Transform Find(string name) => children.FirstOrDefault(c => c.name == name)?.transform;
    }
}
