using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace DRANODOR
{
    /// <summary>
    /// Liest und schreibt eine INI-Datei (Windows-Format: Codepage 1252, CRLF).
    /// Jeder Aufruf liest die Datei neu und jedes Schreiben schreibt sie sofort zurück, denn andere Programmteile
    /// hängen zwischen zwei Aufrufen an dieselbe Datei an. Sektionen und Schlüssel werden ohne Beachtung der
    /// Groß-/Kleinschreibung gesucht; Kommentare, Reihenfolge und Schreibweise der Datei bleiben erhalten.
    /// </summary>
    public class DRANODORIniFile
    {
        public string path;

        private static readonly Encoding encoding = Encoding.GetEncoding(1252);

        public DRANODORIniFile(string INIPath)
        {
            path = INIPath;
        }

        // Schreibt den Wert; fehlt der Schlüssel, kommt er ans Ende seiner Sektion, fehlt die Sektion, ans Dateiende.
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int sectionLine = FindSection(lines, Section);
            if (sectionLine < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int end = SectionEnd(lines, sectionLine);
                int keyLine = FindKey(lines, sectionLine, end, Key);
                if (keyLine >= 0)
                    lines[keyLine] = lines[keyLine].Substring(0, lines[keyLine].IndexOf('=')).Trim() + "=" + Value;
                else
                {
                    // nach der letzten nicht leeren Zeile der Sektion einfügen
                    int insert = end;
                    while (insert - 1 > sectionLine && lines[insert - 1].Trim() == "") insert--;
                    lines.Insert(insert, Key + "=" + Value);
                }
            }
            try
            {
                File.WriteAllText(path, string.Join("\r\n", lines.ToArray()) + "\r\n", encoding);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        // Liefert den Wert oder Default, wenn Sektion oder Schlüssel fehlen.
        public string IniReadValue(string Section, string Key, string Default)
        {
            List<string> lines = ReadLines();
            int sectionLine = FindSection(lines, Section);
            if (sectionLine < 0) return Default;
            int keyLine = FindKey(lines, sectionLine, SectionEnd(lines, sectionLine), Key);
            if (keyLine < 0) return Default;
            return lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
        }

        // Alle Schlüssel der Sektion in Dateireihenfolge; eine leere oder fehlende Sektion liefert { "" }.
        public string[] IniReadKeys(string Section)
        {
            List<string> lines = ReadLines();
            List<string> keys = new List<string>();
            int sectionLine = FindSection(lines, Section);
            if (sectionLine >= 0)
            {
                int end = SectionEnd(lines, sectionLine);
                for (int i = sectionLine + 1; i < end; i++)
                    if (IsKeyLine(lines[i])) keys.Add(lines[i].Substring(0, lines[i].IndexOf('=')).Trim());
            }
            if (keys.Count == 0) keys.Add("");
            return keys.ToArray();
        }

        // Alle Sektionen in Dateireihenfolge; eine Datei ohne Sektion liefert { "" }.
        public string[] IniReadSections()
        {
            List<string> sections = new List<string>();
            foreach (string line in ReadLines())
                if (IsSectionLine(line)) sections.Add(SectionName(line));
            if (sections.Count == 0) sections.Add("");
            return sections.ToArray();
        }

        #region private
        private List<string> ReadLines()
        {
            List<string> lines = new List<string>();
            if (!File.Exists(path)) return lines;
            using (StreamReader sr = new StreamReader(path, encoding))
            {
                string line;
                while ((line = sr.ReadLine()) != null) lines.Add(line);
            }
            return lines;
        }

        private static bool IsSectionLine(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.IndexOf(']') > 0;
        }

        private static string SectionName(string line)
        {
            string t = line.Trim();
            return t.Substring(1, t.IndexOf(']') - 1).Trim();
        }

        private static bool IsKeyLine(string line)
        {
            string t = line.TrimStart();
            return t.IndexOf('=') > 0 && !t.StartsWith(";") && !t.StartsWith("#");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
                if (IsSectionLine(lines[i]) && string.Equals(SectionName(lines[i]), section.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        private static int SectionEnd(List<string> lines, int sectionLine)
        {
            int i = sectionLine + 1;
            while (i < lines.Count && !IsSectionLine(lines[i])) i++;
            return i;
        }

        private static int FindKey(List<string> lines, int sectionLine, int end, string key)
        {
            for (int i = sectionLine + 1; i < end; i++)
                if (IsKeyLine(lines[i]) && string.Equals(lines[i].Substring(0, lines[i].IndexOf('=')).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }
        #endregion
    }
}
