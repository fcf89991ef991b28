/*
 * Reads INI-style text from a file or a StringReader into a hashtable keyed by upper-cased section
 * and key, and writes it back out as text. Each stored value keeps the position of its key within
 * its section, so GetKeys can sort by that index and return keys in input order. GetIni and
 * SaveSettings both rebuild text from the table. GetIni walks the list of section names in order
 * of appearance, while SaveSettings collects its sections from the table itself. GetKeys,
 * GetValue, SetValue, AddSetting and DeleteSetting all upper-case their section and key arguments
 * before lookup, so lookups ignore case.
 */
using System; 
using System.IO; 
using System.Text; 
using System.Collections;
using System.Collections.Generic;

namespace DRANODOR
{
    public class DRANODORIniParser
    {
        /// <summary>
        /// Set only by the file constructor; the parameterless SaveSettings writes back to this
        /// path.
        /// </summary>
        private string iniFilePath; 
        /// <summary>
        /// Maps a SettingKey to a boxed SettingValue. Lookups work by value because a struct's
        /// default equality compares its fields, so a freshly built key with equal section and key
        /// strings finds the stored entry.
        /// </summary>
        private Hashtable hashTable_Settings = new Hashtable(); 
        /// <summary>
        /// Upper-cased section names in order of first appearance: the file constructor adds one
        /// entry per header line, and AddSetting appends sections not yet listed. GetSection hands
        /// out this same list, not a copy.
        /// </summary>
        private List<string> listSection;
        //  -----------------------------------------
        public List<string> GetSection { get { return this.listSection; } }
        /// <summary>
        /// Hashtable key; every method that builds one stores both fields upper-cased.
        /// </summary>
        private struct SettingKey  
        {
            public string Section;
            public string Key;
        };

        /// <summary>
        /// KeyIdx is the zero-based position of the key inside its section and restarts at 0 after
        /// each header, e.g. the third key under [B] gets 2.
        /// </summary>
        private struct SettingValue
        {
            public string Value;
            public int KeyIdx;
        };

        /// <summary>
        /// Flattened key and value, built only in GetKeys so that the entries of a section can be
        /// sorted.
        /// </summary>
        private struct Setting
        {
            public string Section;
            public int KeyIdx;
            public string Value;
            public string Key;
        };

        // =============================================================
        private class CompareSetting : IComparer<Setting>
        {
            /// <summary>
            /// Orders by KeyIdx ascending; equal indices compare as 0, and List.Sort does not keep
            /// the input order of such ties.
            /// </summary>
            public int Compare(Setting x, Setting y)
            {
                if (x.KeyIdx > y.KeyIdx)
                    return 1;
                else if (x.KeyIdx < y.KeyIdx)
                    return -1;
                else
                    return 0;
            }
        }   // private class CompareSetting : IComparer<Setting>
        // -------------------------------------------------------------

        public DRANODORIniParser(string iniPath)  
        {
            TextReader iniFile = null; 
            string strLine = null; 
            string currentRoot = null; 
            string[] keyPair = null;

            listSection = new List<string>();

            this.iniFilePath = iniPath;

            // A missing file throws FileNotFoundException from the else branch, and nothing is
            // read.
            if (File.Exists(iniPath))
            { 
                try
                {
                    // Uses Encoding.Default, the same encoding SaveSettings writes with.
                    iniFile = new StreamReader(iniPath, Encoding.Default);
                    strLine = iniFile.ReadLine();
                    int keyIdx = 0;

                    while (strLine != null)
                    {
                        // Only truly empty lines are skipped; a line of spaces is not empty and
                        // goes on to the key branch.
                        if (strLine != "")
                        {
                            // A header must start with '[' and end with ']'. The brackets are cut
                            // off and the rest is upper-cased, so "[Net]" gives section NET and
                            // "[]" gives an empty name. keyIdx restarts at 0 for the new section.
                            if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                            {
                                currentRoot = strLine.Substring(1, strLine.Length - 2).ToUpper();
                                listSection.Add(currentRoot);
                                keyIdx = 0;

                            }
                            else
                            {
                                SettingValue sValue;
                                SettingKey sKey;

                                sValue.Value = "";

                                // Splits at the first '=' only, so "Path=a=b" gives key PATH and
                                // value "a=b". Neither side is trimmed: "Name = x" stores key
                                // "NAME " and value " x". A line without '=' becomes a key with an
                                // empty value.
                                keyPair = strLine.Split(new char[] { '=' }, 2);

                                // Keys before any section header go to section "ROOT", which is
                                // not added to listSection; GetIni writes its keys first.
                                if (currentRoot == null)
                                    currentRoot = "ROOT";

                                if (keyPair.Length > 1)
                                    sValue.Value = keyPair[1];
                                sValue.KeyIdx = keyIdx;

                                sKey.Section = currentRoot;
                                sKey.Key = keyPair[0].ToUpper();

                                // A second line with the same section and key makes Add throw
                                // ArgumentException, which ends the constructor; the finally block
                                // still closes the reader.
                                hashTable_Settings.Add(sKey, sValue); 

                                // Counts every stored key, so the indices in a section run 0, 1, 2
                                // in line order.
                                keyIdx++;
                            }
                        }

                        strLine = iniFile.ReadLine();
                    }
                }
                catch (Exception ex) 
                {
                    throw ex;
                }
                finally
                {
                    // Closes the reader whether parsing finished or threw.
                    if (iniFile != null)
                        iniFile.Close();
                }
            }
            else 
                throw new FileNotFoundException("Unable to locate " + iniPath);
        }  //   public DRANODORIniParser(string iniPath)
        // -------------------------------------------------------------

        public DRANODORIniParser(StringReader iniFile)
        {
            string strLine = null;
            string currentRoot = null;
            string[] keyPair = null;

            listSection = new List<string>();

            // Any exception while reading is caught and dropped, so the object keeps whatever
            // settings were read up to that line. No file path is stored here, so iniFilePath
            // stays null.
            try
            {

                strLine = iniFile.ReadLine();
                // Here keyIdx grows only when a key is actually stored, so skipped duplicates
                // leave no gaps in a section's indices.
                int keyIdx = 0;

                while (strLine != null)
                {
                    if (strLine != "")
                    {
                        if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                        {
                            currentRoot = strLine.Substring(1, strLine.Length - 2).ToUpper();
                            listSection.Add(currentRoot);
                            keyIdx = 0;
                        }
                        else
                        {
                            SettingValue sValue;
                            SettingKey sKey;

                            sValue.Value = "";

                            keyPair = strLine.Split(new char[] { '=' }, 2);

                            // Keys before any header fall into section ROOT, as in the file
                            // constructor.
                            if (currentRoot == null)
                                currentRoot = "ROOT";

                            if (keyPair.Length > 1)
                                sValue.Value = keyPair[1];
                            sValue.KeyIdx = keyIdx;

                            sKey.Section = currentRoot;
                            sKey.Key = keyPair[0].ToUpper();

                            // Unlike the file constructor, a repeated key is skipped here instead
                            // of throwing, and the first value is kept, even an empty one: only a
                            // missing key gives the null default.
                            string existingValue = GetValue(sKey.Section, sKey.Key, null);

                            if (existingValue == null)
                            {
                                hashTable_Settings.Add(sKey, sValue);
                                keyIdx++;
                            }
                        }
                    }
                    strLine = iniFile.ReadLine();
                }
            }
            catch (Exception)
            {
             
            }
            finally
            {
                // The caller's StringReader is closed here, so it cannot be read again after
                // construction.
                if (iniFile != null)
                    iniFile.Close();
            }
        }
        // ******************************************************************************
        public string[] GetKeys(string sectionName)  
        {
            // Collects every entry whose section equals the upper-cased name, sorts the entries by
            // KeyIdx and returns just the keys. For example, a section read as b, a, c returns B,
            // A, C. An unknown section gives an empty array.
            ArrayList tmpArray = new ArrayList();
            List<Setting> listSetting = new List<Setting>();

            SettingValue sValue;
            Setting sSetting;

            foreach (SettingKey sKey in hashTable_Settings.Keys)
            {
                if (sKey.Section != sectionName.ToUpper())
                    continue;

                sValue =(SettingValue) hashTable_Settings[sKey]; 
                sSetting.Section = sKey.Section;
                sSetting.Key = sKey.Key;
                sSetting.KeyIdx = sValue.KeyIdx;
                sSetting.Value = sValue.Value;
                listSetting.Add(sSetting);
            }
            listSetting.Sort(new CompareSetting());

            foreach (Setting setting in listSetting)
            {
                tmpArray.Add(setting.Key);
            }

            return (string[])tmpArray.ToArray(typeof(string)); 
        } //   public string[] GetKeys(string sectionName)  
        // -------------------------------------------------------------
        public string GetValue(string section, string key, string vorgabe) 
        { 
            // Section and key are upper-cased before the try, so a null argument throws instead of
            // reaching the catch. The catch returns an empty string, not vorgabe.
            SettingKey settingKey;

            settingKey.Section = section.ToUpper(); 
            settingKey.Key = key.ToUpper();

            try
            {
                // A missing key or a null stored value returns the default.
                if (!hashTable_Settings.ContainsKey(settingKey))
                    return vorgabe;

                SettingValue sValue = (SettingValue)hashTable_Settings[settingKey];
                string ret = sValue.Value;
                if (ret == null)
                    ret = vorgabe;
                return ret;
            }
            catch
            {
                return "";
            }
        } //   // get a setting value 
        // -------------------------------------------------------------------------------
        public bool SetValue(string section, string key, string value) 
        {
            SettingKey settingKey;
 
            // Section and key are upper-cased like in the other accessors.
            settingKey.Section = section.ToUpper(); 
            settingKey.Key = key.ToUpper();

            // Only existing keys can be changed; a missing key returns false and nothing is added,
            // since AddSetting is what creates keys.
            if (!hashTable_Settings.ContainsKey(settingKey)) 
                return false;
 
            settingKey.Section = section.ToUpper(); 
            settingKey.Key = key.ToUpper(); 

            // sValue is an unboxed copy, so the new value only takes effect once the entry is
            // stored again. KeyIdx is carried over, so the key keeps its position in GetKeys.
            SettingValue sValue = (SettingValue)hashTable_Settings[settingKey];
            sValue.Value = value;
            hashTable_Settings.Remove(settingKey);
            hashTable_Settings.Add(settingKey, sValue);

            return true;
        }  // public bool SetValue(string section, string key, string value) 
        // ------------------------------------------------------------------------------- 
        public void AddSetting(string section, string key, string value)
        {
            SettingKey settingKey;

            settingKey.Section = section.ToUpper();
            settingKey.Key = key.ToUpper();

            // Stored as a SettingValue like the parsed keys, after the keys of its section.
            SettingValue sValue;
            sValue.Value = value;
            // Taken before any old entry is removed, so the count includes the key itself when it
            // already exists. In a section with A (0) and B (1), adding A again gives A index 2,
            // and GetKeys then returns B, A. A new key lands after all others.
            sValue.KeyIdx = GetKeys(section).Length;

            // Removing first keeps Hashtable.Add from throwing on an existing key.
            if (hashTable_Settings.ContainsKey(settingKey))
                hashTable_Settings.Remove(settingKey);

            // A new section is appended, so GetIni writes it after the existing ones. Adding to
            // section ROOT puts ROOT in this list, after which GetIni writes those keys under a
            // [ROOT] header instead of first without one.
            if (!listSection.Contains(settingKey.Section))
                listSection.Add(settingKey.Section);
            hashTable_Settings.Add(settingKey, sValue);
        }  //  public void AddSetting(string section, string key, string value)
        // -------------------------------------------------------------
        public void AddSetting(string sectionName, string settingName)
        {
            // Stores a null value. GetIni writes such a key as "KEY=", while SaveSettings writes
            // the bare key.
            AddSetting(sectionName, settingName, null);
        }
        // -------------------------------------------------------------
        public void DeleteSetting(string sectionName, string settingName)
        { 
            SettingKey settingKey;

            settingKey.Section = sectionName.ToUpper();
            settingKey.Key = settingName.ToUpper();

            // Only the table entry is removed. The section stays in listSection even when its last
            // key goes, so GetIni still writes its header.
            if (hashTable_Settings.ContainsKey(settingKey))
                hashTable_Settings.Remove(settingKey);
        }
        // ------------------------------------------------------------- 
        public string GetIni()
        {
            // Lines end with the newline of StringWriter.WriteLine. A section without keys still
            // gets its header and the blank line after it.
            StringWriter sb = new StringWriter();

            string[] keys;
            string value;
            // Keys before any section header (section "ROOT") come first, without a header; then
            // the sections in file order, and those added through AddSetting.
            if (!listSection.Contains("ROOT"))
                foreach (string key in GetKeys("ROOT"))
                    sb.WriteLine(key + "=" + GetValue("ROOT", key, ""));
            foreach (string section in this.listSection)
            {
                sb.WriteLine("[" + section + "]");
                keys = GetKeys(section);

                foreach (string key in keys)
                {
                    // A null stored value comes back as the "" default, so the line reads "KEY=".
                    value = GetValue(section, key, "");
                    sb.WriteLine(key + "=" + value);
                }
                sb.WriteLine("");
            }
            return sb.ToString();
        }
        //  -----------------------------------------
        public void SaveSettings(string newFilePath)  
        { 
            // Unlike GetIni, this takes sections from the hashtable's keys, so the order of
            // sections, and of keys inside each section, follows hashtable enumeration rather than
            // KeyIdx. A section left with no keys is not written, and ROOT keys get a [ROOT]
            // header.
            ArrayList sectionList = new ArrayList();
            string tmpValue = "";
            string strToSave = "";

            //  Sektionen die nur Leerstellen enthielten gehen verloren wegen  sKey
            foreach (SettingKey sKey in hashTable_Settings.Keys)
                if (!sectionList.Contains(sKey.Section))
                    sectionList.Add(sKey.Section);


            foreach (string sectionName in sectionList) 
            {
                strToSave += "[" + sectionName + "]\r\n"; 

                foreach (SettingKey sKey in hashTable_Settings.Keys)
                {
                    if (sKey.Section == sectionName)
                    {
                        object storedValue = hashTable_Settings[sKey];
                        // An entry may hold a SettingValue or a plain string; either way only the
                        // value text is used.
                        if (storedValue is SettingValue)
                            tmpValue = ((SettingValue)storedValue).Value;
                        else
                            tmpValue = (string)storedValue;

                        // A null value writes the key alone, e.g. "DEBUG"; otherwise the line is
                        // "KEY=value". Reading such a line back gives an empty value, not null.
                        if (tmpValue != null)
                            tmpValue = "=" + tmpValue;

                        strToSave += sKey.Key + tmpValue + "\r\n"; 
                    }
                } 
                strToSave += "\r\n"; 
            }

            // The StreamWriter opens with append set to false, so an existing file is overwritten
            // with the whole text.
            try
            {
                // Written in the system ANSI code page, which the file constructor reads.
                TextWriter tw = new StreamWriter(newFilePath, false, Encoding.Default);
                tw.Write(strToSave);
                tw.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } // new file path
        // -------------------------------------------------------------
        public void SaveSettings()
        {
            // Writes back to the path given to the file constructor.
            SaveSettings(iniFilePath);
        }
        // -------------------------------------------------------------
    } // public class DRANODORIniParser
} // namespace  DRANODOR;
