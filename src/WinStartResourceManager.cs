/*
 * Returns localized strings by choosing one LanguageResource from its list for the requested
 * culture and caching that choice until a request arrives with a different culture name. GetString
 * calls CheckCurrentLanguageResource before every lookup, so activeLangResource is set whenever a
 * key is read.
 */
using System.Collections.Generic;
using System.Text;

namespace WinStartLibrary
{
    [System.Serializable]
    public class WinStartResourceManager
    {
        private List<LanguageResource> languageResources;
        private LanguageResource activeLangResource;
        public WinStartResourceManager()
        {
            activeLangResource = null;
            languageResources = new List<LanguageResource>();
        }
        public string GetString(string key, System.Globalization.CultureInfo currentCulture)
        {
            CheckCurrentLanguageResource(currentCulture);
            return activeLangResource.GetString(key);
        }

        /// <summary>
        /// Replacing the list does not clear the cached resource, which keeps serving requests
        /// until the requested culture name changes.
        /// </summary>
        public List<LanguageResource> LanguageResources { get { return languageResources; } set { languageResources = value; } }
        /// <summary>
        /// Selection falls back in three passes: exact culture name, then the same two-letter
        /// language, then English. For example, a request for fr-CA with resources fr-FR and en-US
        /// matches no name but picks fr-FR by its language code. The loops do not stop at a match,
        /// so the last matching entry in the list wins.
        /// </summary>
        private void CheckCurrentLanguageResource(System.Globalization.CultureInfo currentCulture)
        {
            bool newLangNeeded = false;
            if (activeLangResource == null)
            {
                newLangNeeded = true;
            }
            else if (activeLangResource.Culture.Name != currentCulture.Name)
            {
                newLangNeeded = true;
            }
            if (newLangNeeded == true)
            {
                // Clearing the cache first lets each pass test for null, so a resource for the old
                // culture is never kept once the name changes.
                activeLangResource = null;
                foreach (LanguageResource language in languageResources)
                {
                    if (language.Culture.Name == currentCulture.Name)
                    {
                        activeLangResource = language;
                    }
                }
                if (activeLangResource == null)     // if no direct match
                {
                    foreach (LanguageResource language in languageResources)
                    {
                        if (language.Culture.TwoLetterISOLanguageName == currentCulture.TwoLetterISOLanguageName)
                        {
                            activeLangResource = language;
                        }
                    }
                }
                if (activeLangResource == null)     // if no match on language, use English
                {
                    foreach (LanguageResource language in languageResources)
                    {
                        if (language.Culture.TwoLetterISOLanguageName == "en")
                        {
                            activeLangResource = language;
                        }
                    }
                }
                if (activeLangResource == null)
                {
                    // Reached when the list is empty, or when it holds no match and no English
                    // resource.
                    throw new System.ApplicationException("No default language resources found");
                }
            }
	    }
    }
}
