/*
 * Loads an INI-style file, optionally decrypted, into case-insensitive section and key
 * dictionaries when the object is constructed, then answers every lookup from memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace telroTia
{
    public class eqIniFile : eqBaseClass
    {
        readonly Dictionary<string, Dictionary<string, string>> ini = new Dictionary<string, Dictionary<string, string>>(StringComparer.InvariantCultureIgnoreCase);

        public eqIniFile(string xFileName, eqDefinition.EncryptType xEncryptType = eqDefinition.EncryptType.None, string xEncryptionPasword = "")
        {
            string xValue = eqFileTransaction.ReadFile(xFileName, xEncryptType, xEncryptionPasword);

            Dictionary<string, string> section = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            // Keys that come before the first [section] header go into the unnamed section "",
            // which GetSections leaves out.
            ini[""] = section;
            // Splitting on "\n" and then trimming each line also strips the carriage return left
            // by Windows line endings.
            foreach (var line in from t in xValue.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries) where !string.IsNullOrEmpty(t) select t.Trim())
            {
                if (line.StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
                    // A repeated header replaces the earlier section and all of its keys; for
                    // "[db]" the section name taken is "db".
                    ini[line.Substring(1, line.LastIndexOf("]") - 1)] = section;
                    continue;
                }
                int index = line.IndexOf("=");
                if (index == -1)
                {
                    // A line without '=' becomes a key with an empty value.
                    section[line] = "";
                    continue;
                }
                // The line is split at the first '=', so "url=a=b" stores key "url" with value
                // "a=b"; when a key repeats, the last value wins.
                section[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
        }

        public string GetValue(string key, string section)
        {
            return GetValue(key, section, "");
        }
        public string GetValue(string key, string section, string @default)
        {
            if (!ini.ContainsKey(section))
            {
                return @default;
            }
            // A missing section or key returns the default instead of throwing.
            return !ini[section].ContainsKey(key) ? @default : ini[section][key];
        }
        public string[] GetKeys(string section)
        {
            return !ini.ContainsKey(section) ? new string[] { } : ini[section].Keys.ToArray();
        }

        public string[] GetSections()
        {
            return ini.Keys.Where(t => t != "").ToArray();
        }
    }
}
