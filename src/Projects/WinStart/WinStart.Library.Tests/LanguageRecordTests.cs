/*
 * Checks that the LanguageRecord copy constructor gives the copy a separate CultureInfo with the
 * same name and a distributor list of its own.
 */
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace WinStartLibrary.Tests
{
    public class LanguageRecordTests
    {
        [Fact]
        public void CopyHasANewCultureAndItsOwnDistributors()
        {
            LanguageRecord record = new LanguageRecord(new CultureInfo("de-DE"));
            record.Distributors = new List<string> { "ACME", "OTHER" };

            LanguageRecord copy = new LanguageRecord(record);
            // Adding to the copy's list must leave the source's two entries unchanged; the assert
            // below fails if the list is shared.
            copy.Distributors.Add("NEW");

            Assert.NotSame(record.LanguageCulture, copy.LanguageCulture);
            Assert.Equal("de-DE", copy.LanguageCulture.Name);
            Assert.Equal(new[] { "ACME", "OTHER", "NEW" }, copy.Distributors);
            Assert.Equal(new[] { "ACME", "OTHER" }, record.Distributors);
            // A record whose Distributors were never set must still copy to an empty list, not to
            // null.
            Assert.Empty(new LanguageRecord(new LanguageRecord(new CultureInfo("fr-FR"))).Distributors);
        }
    }
}
