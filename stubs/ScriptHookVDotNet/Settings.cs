// Stand-in for the game's script host API: ScriptSettings, a plain ini file reader ([section], key = value; names ignore case).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GTA
{
    public sealed class ScriptSettings
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string FileName { get; private set; }

        // A missing or unreadable file gives empty settings.
        public static ScriptSettings Load(string filename)
        {
            var s = new ScriptSettings { FileName = filename };
            string[] lines;
            try { lines = File.ReadAllLines(filename); } catch (Exception) { return s; }
            string section = "";
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]")) { section = line.Substring(1, line.Length - 2).Trim(); continue; }
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                s.values[section + "]" + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return s;
        }

        public string GetValue(string section, string key, string defaultvalue)
            => values.TryGetValue(section + "]" + key, out string v) ? v : defaultvalue;

        public T GetValue<T>(string section, string name, T defaultvalue)
        {
            if (!values.TryGetValue(section + "]" + name, out string v)) return defaultvalue;
            try
            {
                Type t = typeof(T);
                if (t == typeof(string)) return (T)(object)v;
                if (t.IsEnum) return (T)Enum.Parse(t, v, true);
                if (t == typeof(bool)) return (T)(object)bool.Parse(v);
                return (T)Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
            }
            catch (Exception) { return defaultvalue; }
        }
    }
}
