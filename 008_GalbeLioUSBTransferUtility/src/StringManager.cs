/*
 * Loads the localized UI strings from XML files in the executable's directory, preferring the
 * requested language and falling back to English.
 */
using System;
using System.IO;

using GalbeLio.Strings;

namespace GalbeLio.USBTransferUtility
{
    public class StringManager : BaseStringManager
    {
        public const string _baseStringFileName = "CartUtilityStrings";
        public const string _englishSuffix = "en";
        public StringManager(string exeDir, string lang)
        {
            if(!String.IsNullOrEmpty(exeDir) &&
               !String.IsNullOrEmpty(lang))
            {
                // Example: lang 'de' gives the file CartUtilityStrings-de.xml inside exeDir.
                string path = 
                    Path.Combine(exeDir, string.Format("{0}-{1}.xml", _baseStringFileName, lang));
                if (File.Exists(path))
                {
                    try
                    {
                        // Only a true result ends the constructor. A false result, an exception or
                        // a missing file falls through to the English file.
                        if(LoadStringsFromFileB(path))
                            return;
                    }
                    catch
                    {}
                }
            }
            // With an empty exeDir nothing is loaded. Errors from either load are swallowed.
            if (!String.IsNullOrEmpty(exeDir))
            {
                string path = 
                    Path.Combine(exeDir, string.Format("{0}-{1}.xml", _baseStringFileName, _englishSuffix));
                if (File.Exists(path))
                {
                    try
                    {
                        LoadStringsFromFile(path);
                    }
                    catch
                    { }
                }
            }
        }

    }
}
