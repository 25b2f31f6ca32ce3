/*
 * Tests how WinStartResourceManager.GetString picks a language. It tries an exact culture match
 * first, then another culture of the same language, then English. It throws an
 * ApplicationException when none of these applies or when the key is missing.
 */
using System;
using System.Globalization;
using Xunit;

namespace WinStartLibrary.Tests
{
    public class WinStartResourceManagerTests
    {
        /// <summary>
        /// Each language stores Title as "Title " plus its culture name, so the returned text names
        /// the culture that answered, for example "Title de-DE".
        /// </summary>
        private static WinStartResourceManager Manager(params string[] cultureNames)
        {
            WinStartResourceManager manager = new WinStartResourceManager();
            foreach (string name in cultureNames)
            {
                LanguageResource language = new LanguageResource(new CultureInfo(name));
                language.SaveString("Title", "Title " + name);
                manager.LanguageResources.Add(language);
            }
            return manager;
        }

        [Fact]
        public void GetStringTakesTheExactCultureAndSwitchesWithIt()
        {
            // de-DE and de-AT are both present, so a de-DE request must not fall to the other
            // German culture.
            WinStartResourceManager manager = Manager("en-US", "de-DE", "de-AT", "fr-FR");

            Assert.Equal("Title de-DE", manager.GetString("Title", new CultureInfo("de-DE")));
            Assert.Equal("Title fr-FR", manager.GetString("Title", new CultureInfo("fr-FR")));
        }

        [Fact]
        public void GetStringFallsBackToTheSameLanguageThenEnglish()
        {
            WinStartResourceManager manager = Manager("en-US", "de-DE");

            // No de-AT resource exists, so that request falls to de-DE of the same language; ja-JP
            // has no Japanese resource and falls to en-US.
            Assert.Equal("Title de-DE", manager.GetString("Title", new CultureInfo("de-AT")));
            Assert.Equal("Title en-US", manager.GetString("Title", new CultureInfo("ja-JP")));
        }

        [Fact]
        public void GetStringThrowsWithoutADefaultLanguageOrTheKey()
        {
            // With only fr-FR present, a ja-JP request finds neither Japanese nor English, and the
            // exception text is checked exactly.
            ApplicationException noLanguage = Assert.Throws<ApplicationException>(
                () => Manager("fr-FR").GetString("Title", new CultureInfo("ja-JP")));
            Assert.Equal("No default language resources found", noLanguage.Message);

            // The language matches exactly but the key is absent, and the message only has to
            // contain the key's name.
            ApplicationException noKey = Assert.Throws<ApplicationException>(
                () => Manager("en-US").GetString("Missing", new CultureInfo("en-US")));
            Assert.Contains("Missing", noKey.Message);
        }
    }
}
