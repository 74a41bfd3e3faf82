// Stand-in for UnityEngine.PlayerPrefs: kept in a JSON file (DOGGAME_PREFS, else PlayerPrefs.json
// in the working folder) so a second start sees the first one's save.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string loadedPath;
        static Dictionary<string, object> values;

        static Dictionary<string, object> Values()
        {
            string path = Environment.GetEnvironmentVariable("DOGGAME_PREFS") ?? "PlayerPrefs.json";
            if (path != loadedPath)
            {
                loadedPath = path;
                values = File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(path)) : new Dictionary<string, object>();
            }
            return values;
        }

        static void Write(string key, object value)
        {
            Values()[key] = value;
            // Each Set writes the file at once. Unity defers writing until Save or quit.
            File.WriteAllText(loadedPath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        public static bool HasKey(string key) { return Values().ContainsKey(key); }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values().TryGetValue(key, out object v) ? Convert.ToInt32(v) : defaultValue;
        }

        public static void SetInt(string key, int value) { Write(key, value); }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values().TryGetValue(key, out object v) ? Convert.ToString(v) : defaultValue;
        }

        public static void SetString(string key, string value) { Write(key, value); }
    }
}
