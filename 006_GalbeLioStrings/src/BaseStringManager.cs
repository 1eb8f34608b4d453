using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Configuration;

namespace GalbeLio.Strings
{
    /// <summary>
    /// Looks text up first in the loaded set, then in the embedded defaults. Both debug switches
    /// are read once, when the manager is constructed.
    /// </summary>
    public abstract class BaseStringManager
    {
        protected bool _addTextStringBrackets;

        protected bool _displayOnlyStringNames;

        protected UIStringSet _defaultStrings;
        protected UIStringSet _loadedStrings;

        public BaseStringManager()
        {
            _defaultStrings = new UIStringSet();
            _loadedStrings = new UIStringSet();

            // Set whether string manager should add brackets around the text strings.
            //  This is mainly used for debugging purposes, and should have this option
            //  set to false in production code.
            _addTextStringBrackets = false;
            // A missing or unparseable value leaves bracketing off, because TryParse sets the flag
            // to false when it fails.
            string strSetting = ConfigurationManager.AppSettings["AddTextStringBrackets"];

            if (!string.IsNullOrEmpty(strSetting))
            {
                bool.TryParse(strSetting, out _addTextStringBrackets);
            }

            // Set whether string manager should return only string names {AcceptButton}.
            //  This is mainly used for debugging and localization applications,
            //  and should have this option set to false in production code.
            _displayOnlyStringNames = false;
            strSetting = ConfigurationManager.AppSettings["DisplayStringName"];

            if (!string.IsNullOrEmpty(strSetting))
            {
                bool.TryParse(strSetting, out _displayOnlyStringNames);
            }
        }

        /// <summary>
        /// GetManifestResourceStream returns null for an unknown resource name, and the stream is
        /// then passed on to the loader as null.
        /// </summary>
        public void LoadEmbedded(Assembly assembly, string embeddedFilename)
        {
            // Load XML string file from string references embedded in the assembly.
            using (Stream stream = assembly.GetManifestResourceStream(embeddedFilename))
            {
                this._defaultStrings.LoadFromStream(stream);
            }
        }

        /// <summary>
        /// The name comparison ignores case. With brackets on, text from the loaded set is shown as
        /// "[text]" and text from the defaults as "&lt;text&gt;". An unknown name comes back as
        /// "[*name*]" whatever the settings are.
        /// </summary>
        public string GetString(string stringName)
        {
            if (_displayOnlyStringNames)
            {
                return stringName;
            }

            string upperCaseStringName = stringName.ToUpperInvariant();

            if (_loadedStrings.ContainsKey(upperCaseStringName))
            {
                string retString;

                UIString uiString = _loadedStrings[upperCaseStringName];

                if (uiString.Code != null && uiString.Code.Length > 0)
                {
                    // A non-empty code is prefixed with a space, for example code "E12" and text
                    // "Failed" give "E12 Failed".
                    retString = uiString.Code + " " + uiString.Text;
                }
                else
                {
                    retString = uiString.Text;
                }

                if (this._addTextStringBrackets)
                {
                    return "[" + retString + "]";
                }
                else
                {
                    return retString;
                }
            }
            else if (_defaultStrings.ContainsKey(upperCaseStringName))
            {
                string retString;

                UIString uiString = _defaultStrings[upperCaseStringName];

                if (uiString.Code != null && uiString.Code.Length > 0)
                {
                    retString = uiString.Code + " " + uiString.Text;
                }
                else
                {
                    retString = uiString.Text;
                }

                if (this._addTextStringBrackets)
                {
                    return "<" + retString + ">";
                }
                else
                {
                    return retString;
                }
            }

            return "[*" + stringName + "*]";
        }

        public bool LoadStringsFromFileB(string fullFileName)
        {
            return this.LoadStringsFromFile(fullFileName, false, false);
        }

        public void LoadStringsFromFile(string fullFileName)
        {
            this.LoadStringsFromFile(fullFileName, false, false);
        }

        public bool LoadStringsFromFileForEditing(string fullFileName)
        {
            return this.LoadStringsFromFile(fullFileName, true, true);
        }

        /// <summary>
        /// Returns false when the file is missing or when opening or parsing it throws. Entries
        /// added before a parse error stay in the loaded set.
        /// </summary>
        public bool LoadStringsFromFile(string fullFileName, bool clearEmbeddedSet, bool loadForEditing)
        {
            try
            {
                if (System.IO.File.Exists(fullFileName))
                {
                    using (FileStream stream = new FileStream(fullFileName, FileMode.Open, FileAccess.Read))
                    {
                        if (stream != null)
                        {
                            if (loadForEditing)
                            {
                                _loadedStrings.LoadFromStreamForEditing(stream);
                            }
                            else
                            {
                                _loadedStrings.LoadFromStream(stream);
                            }

                            // Most applications don't need the superset of strings, so just use loaded strings and discard embedded ones.
                            if (clearEmbeddedSet)
                            {
                                // Clearing runs only after a successful load, so a missing file
                                // never removes the embedded fallbacks.
                                _defaultStrings.Clear();
                            }

                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }
    }
}
