/*
 * Holds process-wide language and version settings in two lazily created singletons.
 * LanguageIdentifier loads a StringTable from the language folder under the startup path and keeps
 * the table's selected index in step with its current language id. Setting Id or SelectedIndex
 * first updates _id, then languageChanged finds the matching table index. String lookups read from
 * whichever table entry is selected. VersionIdentifier only stores a System.Version that callers
 * can replace.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data.SQLite;

namespace Weldavo
{
    class LanguageIdentifier
    {

        /// <summary>
        /// Each value is compared as an int against the entries of the table's LanguageIds.
        /// </summary>
        public enum LanguageId
        {
            English = 1033,
            German = 1031,
            French = 1036,
            Italian = 1040,
            Spanish = 3082,
            Korean = 1042,
            Japanese = 1041,
            ChineseTraditional = 1028,
            ChineseSimplified = 2052,
            Danish = 1030,
            Netherlandish = 1043,
            Polish = 1045,
            Russian = 1049,
            Turkish = 1055
        };

        private static LanguageIdentifier _instance = null;
        private static Mutex _instanceMutex = new Mutex();
        private LanguageIdentifier.LanguageId _id = 0;
        private StringTable _stringTable = null;

        private LanguageIdentifier()
        {
            string directory = System.Windows.Forms.Application.StartupPath + "\\"
                + "language";
            string filter = "*.dll";
            this._id = LanguageId.English;
            this._stringTable = new StringTable(directory, filter);
            // Without this call, the table's SelectedIndex would not reflect the English default
            // set just above.
            this.languageChanged();
        }

        public static LanguageIdentifier Instance
        {
            get
            {
                // The null check is repeated inside the mutex so that two threads racing past the
                // first check still create only one instance.
                if (LanguageIdentifier._instance == null)
                {
                    LanguageIdentifier._instanceMutex.WaitOne();
                    if (LanguageIdentifier._instance == null)
                    {
                        LanguageIdentifier._instance = new LanguageIdentifier();
                    }
                    LanguageIdentifier._instanceMutex.ReleaseMutex();
                }
                return LanguageIdentifier._instance;
            }
        }

        public LanguageIdentifier.LanguageId Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Assigning the current id again skips the index search.
                if (this._id != value)
                {
                    this._id = value;
                    this.languageChanged();
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                return this._stringTable.SelectedIndex;
            }
            set
            {
                if (this._stringTable.SelectedIndex != value)
                {
                    // The value is used directly as a position in LanguageIds, so it must be
                    // within that list's range.
                    this._id = (LanguageId)this._stringTable.LanguageIds[value];
                    this.languageChanged();
                }
            }
        }

        public string[] Descriptions
        {
            get
            {
                return this._stringTable.LanguageDescriptions;
            }
        }

        public string String(string key)
        {
            return this._stringTable.value(key);
        }

        /// <summary>
        /// If no table entry matches _id, SelectedIndex keeps its old value, so String keeps
        /// returning text in the previous language. If several entries match, the loop does not
        /// stop early, so the last match wins.
        /// </summary>
        private void languageChanged()
        {
            for (int i = 0; i < this._stringTable.LanguageIds.Length; ++i)
            {
                if (this._stringTable.LanguageIds[i] == (int)this._id)
                {
                    this._stringTable.SelectedIndex = i;
                }
            }
        }

    }

    class VersionIdentifier
    {
        private static VersionIdentifier _instance = null;
        private static Mutex _instanceMutex = new Mutex();
        private System.Version _version = null;

        private VersionIdentifier()
        {
            // Starts as an empty Version (0.0) until a caller assigns one.
            this._version = new Version();
        }

        public static VersionIdentifier Instance
        {
            get
            {
                if (VersionIdentifier._instance == null)
                {
                    VersionIdentifier._instanceMutex.WaitOne();
                    if (VersionIdentifier._instance == null)
                    {
                        VersionIdentifier._instance = new VersionIdentifier();
                    }
                    VersionIdentifier._instanceMutex.ReleaseMutex();
                }
                return VersionIdentifier._instance;
            }
        }

        public Version Version
        {
            get
            {
                return this._version;
            }
            // Any value is accepted here, including null, and it replaces the shared instance's
            // version for every caller.
            set
            {
                this._version = value;
            }
        }

    }
}
