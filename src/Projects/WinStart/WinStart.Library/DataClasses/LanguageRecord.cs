/*
 * Pairs a CultureInfo with a list of distributor strings, and wsDataBase.LanguageList holds these
 * records. The copy constructor builds its own list, so changes to the copy's list don't reach the
 * source.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel.Design.Serialization;

namespace WinStartLibrary
{
    [Serializable]
    public class LanguageRecord
    {
        private CultureInfo     languageCulture;

        private List<string>    distributors;

        /// <summary>
        /// Makes a new CultureInfo from the source culture's Name instead of sharing the instance,
        /// and always gives the copy a non-null list, empty when the source list is null. The
        /// source and its LanguageCulture must not be null.
        /// </summary>
        public LanguageRecord (LanguageRecord obj)
        {
            languageCulture = new CultureInfo(obj.LanguageCulture.Name);

            distributors = new List<string>();
            if (obj.Distributors != null)
            {
                foreach (string dist in obj.Distributors)
                {
                    distributors.Add(dist);
                }
            }
        }

        /// <summary>
        /// Leaves Distributors null, unlike the copy constructor, so callers must check it before
        /// adding.
        /// </summary>
        public LanguageRecord (CultureInfo culture)
        {
            languageCulture = culture;
        }

        public CultureInfo LanguageCulture
        {
            get { return languageCulture; }
            set { languageCulture = value; }
        }

        public List<string> Distributors
        {
            get { return distributors; }
            set { distributors = value; }
        }
    }
}
