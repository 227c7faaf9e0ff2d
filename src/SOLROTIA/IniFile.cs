/*
 * Reads and writes key=value lines under [section] headers in a UTF-8 text file, reading the whole
 * file on every call. Section and key names match exactly and case-sensitively after trimming.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SOLROTIA
{
    /// <summary>
    /// 读写 ini 配置文件（[节] 键=值）
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string inipath)
        {
            path = inipath;
        }

        public string ReadInivalue(string section, string key)
        {
            // A missing file and a missing key both give "", the same as a key that has an empty
            // value.
            if (!File.Exists(path))
                return "";
            string cur = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                // Lines before the first header never match. IndexOf('=') > 0 skips a line that
                // starts with '='. The first matching line wins, and its value is everything after
                // the first '=', so "Pass=a=b" gives "a=b".
                if (line.StartsWith("[") && line.EndsWith("]"))
                    cur = line.Substring(1, line.Length - 2);
                else if (cur == section && line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        public void WriteInivalue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            // Index at which a new key is inserted: just after the section's last non-blank line,
            // or just after its header when the section has no keys.
            int sectionEnd = -1;
            string cur = null;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    cur = line.Substring(1, line.Length - 2);
                    if (cur == section)
                        sectionEnd = i + 1;
                }
                else if (cur == section)
                {
                    if (line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    {
                        // Only the first matching line is rewritten, and it loses its original
                        // spacing.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
                        return;
                    }
                    // Blank lines do not move the insert point. For example, with "[Server]",
                    // "IP=x", "" and "[Other]", sectionEnd stays 2 and the new key goes before the
                    // blank line.
                    if (line != "")
                        sectionEnd = i + 1;
                }
            }
            if (sectionEnd < 0)
            {
                // A missing section is appended at the end of the file, with the new key directly
                // after its header.
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }
    }
}
