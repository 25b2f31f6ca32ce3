/*
 * Maps string keys to messages for one culture in a Hashtable that is filled through SaveString
 * and read through GetString.
 */
using System;
using System.Collections;

namespace WinStartLibrary
{
    [System.Serializable]
    public class LanguageResource
    {
        public LanguageResource(System.Globalization.CultureInfo culture)
        {
            cultureInfo = culture;
            messageTable = new Hashtable();
        }

        public System.Globalization.CultureInfo Culture
        {
            get { return cultureInfo; }
        }

        public void SaveString(string key, string message)
        {
            // Hashtable.Add throws ArgumentException when the key is already present, so each key
            // can be saved only once.
            messageTable.Add(key, message);
        }

        public string GetString(string key)
        {
            // The indexer yields null for a missing key, so a key saved with a null message is
            // also reported as not found.
            if (messageTable[key] == null)
            {
                throw new ApplicationException("Resource message not found for key " + key);
            }
            return (String)messageTable[key];
        }

       public Hashtable MessageTable { get { return messageTable; } }

        System.Globalization.CultureInfo cultureInfo;
        Hashtable messageTable;
    }
}
