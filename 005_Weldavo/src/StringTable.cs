/*
 * Reads localized string tables from text files and serves their strings by key. The constructor
 * loads every file in a directory matching a filter to take its hexadecimal IDS_LOCALE_ID and its
 * IDS_LOCALE_DESCRIPTION, storing both and the file's path at the same index. Each load clears the
 * one shared dictionary, so afterwards it holds the last file's strings. Setting SelectedIndex
 * reloads from the chosen path, and value reads whatever was loaded last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace Weldavo
{
    class StringTable
    {
        Dictionary<string, string> _table = new Dictionary<string, string>();

        public StringTable(string path, string filter)
        {
            DirectoryInfo directory = new DirectoryInfo(path);
            FileSystemInfo[] fsis = directory.GetFileSystemInfos(filter);
            _languageIds = new int[fsis.Length];
            _languageDescriptions = new string[fsis.Length];
            _pathNames = new string[fsis.Length];

            for (int index = 0; index < fsis.Length; index++)
            {
                load(fsis[index].FullName);
                // Removes "0x" and parses the rest as hex, so "0x1A" gives 26; a file without
                // IDS_LOCALE_ID yields "#####" here, which int.Parse rejects with a
                // FormatException.
                _languageIds[index] = int.Parse(value("IDS_LOCALE_ID").Replace("0x", String.Empty),
                    NumberStyles.HexNumber);
                _languageDescriptions[index] = value("IDS_LOCALE_DESCRIPTION");
                _pathNames[index] = fsis[index].FullName;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // The index must lie within LanguageIds; the matching file is reread, replacing
                // all current strings.
                _selectedIndex = value;
                load(_pathNames[_selectedIndex]);
            }
        }

        public int[] LanguageIds
        {
            get
            {
                return _languageIds;
            }
        }

        public string[] LanguageDescriptions
        {
            get
            {
                return _languageDescriptions;
            }
        }

        public string value(string key)
        {
            try
            {
                return _table[key];
            }
            catch (KeyNotFoundException)
            {
                return "#####";
            }
        }

        private void load(string path)
        {
            // Cleared first, so a file that cannot be read leaves the table empty or holding only
            // the entries read before the failure.
            _table.Clear();

            try
            {
                FileStream fout = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader sout = new StreamReader(fout);
                int left = 0;
                int right = 0;
                int length = 0;
                bool leftFound = false;
                bool rightFound = false;
                string textID = String.Empty;
                string textValue = String.Empty;

                string line;

                while ((line = sout.ReadLine()) != null)
                {
                    if (String.IsNullOrEmpty(line) || (line[0] == ';'))
                    {
                        continue;
                    }

                    // A line with '[' anywhere is an ID line, even if it has quotes: "[IDS_X]"
                    // gives left 0, right 6 and textID "IDS_X".
                    left = line.IndexOf('[', 0);

                    if (left != -1)
                    {
                        right = line.IndexOf(']', left + 1);

                        if (right != -1)
                        {
                            length = right - left - 1;
                            textID = line.Substring(left + 1, length);
                            leftFound = true;
                        }
                    }
                    else
                    {
                        left = line.IndexOf('"', 0);

                        if (left == -1)
                        {
                            // Lines with neither bracket nor quote are skipped without resetting
                            // the flags, so an ID still pairs with a later value.
                            continue;
                        }

                        right = line.IndexOf('"', left + 1);

                        if (right != -1)
                        {
                            length = right - left - 1;
                            textValue = line.Substring(left + 1, length);
                            rightFound = true;
                        }
                        else
                        {
                            // Unclosed value: for a line of two spaces then "abc, left 2 and
                            // length 4 give Substring(3, 3), which is abc, continued on later
                            // lines.
                            length = line.Length - left;
                            textValue = line.Substring(left + 1, length - 1);
                            textValue += '\n';

                            while ((line = sout.ReadLine()) != null)
                            {
                                left = line.IndexOf('"', 0);

                                if (left != -1)
                                {
                                    // The first later line holding a quote ends the value,
                                    // dropping that line's last character; lines "Hello and world"
                                    // combine to Hello, newline, world.
                                    textValue += line.Substring(0, line.Length - 1);
                                    rightFound = true;
                                    break;
                                }

                                textValue += line;
                                textValue += '\n';
                            }
                        }

                        if (leftFound)
                        {
                            if (rightFound)
                            {
                                // Stored only when an ID line came earlier and the value closed
                                // before end of file; a repeated ID keeps the later value.
                                _table[textID] = textValue;
                            }
                        }

                        // Resetting after every value line lets each ID serve at most one value,
                        // and a value with no ID before it is dropped.
                        leftFound = false;
                        rightFound = false;
                    }
                }

                sout.Close();
                fout.Close();
            }
            catch (Exception)
            {
            }
        }

        private int _selectedIndex;
        private int[] _languageIds;
        private string[] _languageDescriptions;
        private string[] _pathNames;
    }
}
