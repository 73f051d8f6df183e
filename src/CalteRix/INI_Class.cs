using System;
using System.Collections.Generic;
using System.IO;

namespace CalteRix
{
    /// <summary>
    /// Reads and writes a plain ini file: [Section] lines followed by Key=Value lines. Without a
    /// path it uses CalteRix.ini in the program's folder.
    /// </summary>
    public class INI_Class
    {
        private string path;

        public INI_Class() : this(Path.Combine(FormMain.ProgramPath, "CalteRix.ini"))
        {
        }

        public INI_Class(string Path)
        {
            path = Path;
        }

        public void WriteString(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int i = FindSection(lines, Section);
            if (i < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                // Replace the key inside its section, or add it at the end of the section.
                for (i++; i < lines.Count && !lines[i].StartsWith("["); i++)
                {
                    if (lines[i].StartsWith(Key + "="))
                    {
                        lines[i] = Key + "=" + Value;
                        break;
                    }
                }
                if (i >= lines.Count || lines[i].StartsWith("["))
                {
                    lines.Insert(i, Key + "=" + Value);
                }
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        public void WriteInt(string Section, string Key, int Value)
        {
            WriteString(Section, Key, Value.ToString());
        }

        /// <summary>
        /// Returns Default when the file, the section or the key is missing.
        /// </summary>
        public string ReadString(string Section, string Key, string Default)
        {
            if (!File.Exists(path))
            {
                return Default;
            }
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int i = FindSection(lines, Section);
            if (i >= 0)
            {
                for (i++; i < lines.Count && !lines[i].StartsWith("["); i++)
                {
                    if (lines[i].StartsWith(Key + "="))
                    {
                        return lines[i].Substring(Key.Length + 1);
                    }
                }
            }
            return Default;
        }

        private static int FindSection(List<string> lines, string Section)
        {
            return lines.IndexOf("[" + Section + "]");
        }
    }
}
