// Stand-in for the Unity engine's PlayerPrefs: ints and floats by key, saved to PlayerPrefs.txt in the working
// directory as "key=value" lines, which a user can read and edit, and loaded from it on first use.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(FileName))
                        foreach (string line in File.ReadAllLines(FileName))
                        {
                            int split = line.IndexOf('=');
                            if (split > 0)
                                values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                        }
                }
                return values;
            }
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out string value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key)
        {
            return Values.TryGetValue(key, out string value) && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float result) ? result : 0f;
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void Save()
        {
            File.WriteAllLines(FileName, Values.OrderBy(pair => pair.Key).Select(pair => pair.Key + "=" + pair.Value));
        }

        /// <summary>
        /// Clears only the keys held in memory, so PlayerPrefs.txt keeps its lines until the next
        /// Save. Unity's DeleteAll removes the stored keys.
        /// </summary>
        public static void DeleteAll()
        {
            Values.Clear();
        }
    }
}
