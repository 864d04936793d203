using System;
using System.IO;
using System.Text;

namespace VidyalayaWin
{
    /// <summary>
    /// Reads an INI file ([Section] lines, then Key=Value lines; names match in any case).
    /// Without a file, or for a missing section or key, Read gives the default.
    /// </summary>
    public class clsIniFiles
    {
        private readonly string path;

        public clsIniFiles() : this(null)
        {
        }

        public clsIniFiles(string iniPath)
        {
            path = iniPath;
        }

        public string Read(string section, string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return defaultValue;
            string current = null;
            // Files without a byte order mark are read in the Windows ANSI code page they are written in.
            using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(1252), true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                        current = line.Substring(1, line.Length - 2).Trim();
                    else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && line.IndexOf('=') > 0
                        && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return defaultValue;
        }
    }
}
