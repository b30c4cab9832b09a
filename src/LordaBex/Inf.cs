using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LordaBex
{
    /// <summary>
    /// Doc ghi tep INI: the settings files of the program ([section] lines and key=value lines).
    /// A missing file, section or key reads as "".
    /// </summary>
    public class Inf
    {
        private static readonly object khoa = new object();

        /// <summary>Reads the value of a key, "" when the file, section or key is missing.</summary>
        public string Getini_Str(string section, string key, string file)
        {
            lock (khoa)
            {
                if (string.IsNullOrEmpty(file) || !File.Exists(file)) return "";
                string muc = null;
                foreach (string dong in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string d = dong.Trim();
                    if (d.StartsWith("[") && d.EndsWith("]")) { muc = d.Substring(1, d.Length - 2).Trim(); continue; }
                    if (muc == null || !muc.Equals(section, StringComparison.OrdinalIgnoreCase)) continue;
                    int i = d.IndexOf('=');
                    if (i > 0 && d.Substring(0, i).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                        return d.Substring(i + 1).Trim();
                }
                return "";
            }
        }

        /// <summary>Writes the value of a key, adding the section, the key or the file as needed.</summary>
        public void write_str(string section, string key, string value, string file)
        {
            lock (khoa)
            {
                List<string> dongs = File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
                string moi = key + "=" + (value ?? "").Replace("\r", " ").Replace("\n", " ");
                int dauMuc = -1, cuoiMuc = dongs.Count;
                for (int i = 0; i < dongs.Count; i++)
                {
                    string d = dongs[i].Trim();
                    if (d.StartsWith("[") && d.EndsWith("]"))
                    {
                        if (dauMuc >= 0) { cuoiMuc = i; break; }
                        if (d.Substring(1, d.Length - 2).Trim().Equals(section, StringComparison.OrdinalIgnoreCase)) dauMuc = i;
                    }
                }
                if (dauMuc < 0)
                {
                    dongs.Add("[" + section + "]");
                    dongs.Add(moi);
                }
                else
                {
                    // The key's first line in the section (or a repeat of it) takes the value, and any
                    // other line of the key goes: left by two programs writing the file at once, it
                    // stayed beside the new value.
                    int thay = -1;
                    bool trongMuc = true;
                    for (int j = dauMuc + 1; j < dongs.Count; j++)
                    {
                        string d = dongs[j].Trim();
                        int k = d.IndexOf('=');
                        if (d.StartsWith("[") && d.EndsWith("]")) trongMuc = d.Substring(1, d.Length - 2).Trim().Equals(section, StringComparison.OrdinalIgnoreCase);
                        else if (trongMuc && k > 0 && d.Substring(0, k).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                        {
                            if (thay >= 0) dongs.RemoveAt(j--); else dongs[thay = j] = moi;
                        }
                    }
                    if (thay < 0)
                    {
                        // After the section's last non-empty line.
                        int c = cuoiMuc;
                        while (c > dauMuc + 1 && dongs[c - 1].Trim() == "") c--;
                        dongs.Insert(c, moi);
                    }
                }
                // Written beside it and put in its place at once, so that another program reading or
                // writing the file meanwhile never meets it half written.
                string tam = file + "." + Guid.NewGuid().ToString("N");
                File.WriteAllLines(tam, dongs.ToArray(), new UTF8Encoding(false));
                if (File.Exists(file)) File.Replace(tam, file, null); else File.Move(tam, file);
            }
        }
    }
}
