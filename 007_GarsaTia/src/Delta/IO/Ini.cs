using System;
using System.Collections.Generic;

namespace Delta.IO
{
    /// <summary>
    /// Reads and writes one INI file in managed code, the way the Windows profile functions do:
    /// section and key names match without regard to case, the first matching key wins, a missing
    /// file, section or key gives the default, and Write creates whatever is missing. The file is
    /// read again on every call, so a value written is seen by the next read.
    /// </summary>
    public class Ini
    {
        private readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        public string ReadIni(string section, string key, int size)
        {
            return ReadString(section, key, "", size);
        }

        /// <summary>
        /// Like the profile functions, the value is cut to size - 1 characters.
        /// </summary>
        public string ReadString(string section, string key, string defaultValue, int size)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, FindSection(lines, section), key);
            string value = index < 0 ? defaultValue : Value(lines[index]);
            return size > 0 && value.Length > size - 1 ? value.Substring(0, size - 1) : value;
        }

        public int ReadInteger(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(ReadString(section, key, "", 500).Trim(), out value) ? value : defaultValue;
        }

        public void Write(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int sectionIndex = FindSection(lines, section);
            int index = FindKey(lines, sectionIndex, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // A new key goes after the last non-blank line of its section.
                int end = SectionEnd(lines, sectionIndex);
                while (end > sectionIndex + 1 && lines[end - 1].Trim() == "")
                    end--;
                lines.Insert(end, key + "=" + value);
            }
            System.IO.File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return System.IO.File.Exists(path) ? new List<string>(System.IO.File.ReadAllLines(path)) : new List<string>();
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]")
                    && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static int SectionEnd(List<string> lines, int sectionIndex)
        {
            int i = sectionIndex + 1;
            while (i < lines.Count && !lines[i].Trim().StartsWith("["))
                i++;
            return i;
        }

        private static int FindKey(List<string> lines, int sectionIndex, string key)
        {
            if (sectionIndex < 0)
                return -1;
            int end = SectionEnd(lines, sectionIndex);
            for (int i = sectionIndex + 1; i < end; i++)
            {
                string line = lines[i].TrimStart();
                int equals = line.IndexOf('=');
                if (!line.StartsWith(";") && equals > 0
                    && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The text after the first '=', trimmed, with one pair of enclosing quotes removed.
        /// </summary>
        private static string Value(string line)
        {
            string value = line.Substring(line.IndexOf('=') + 1).Trim();
            if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                value = value.Substring(1, value.Length - 2);
            return value;
        }
    }
}
