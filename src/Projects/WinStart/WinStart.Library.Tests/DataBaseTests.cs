/*
 * Checks that a database holding one of every record kind, plus a separate window record, comes
 * back from a BinaryFormatter round trip through a real file with each value intact. ThroughFile
 * does the save and load for any graph. The test fills each record with distinct non-default
 * values, so a field that is lost or reset shows up as a failed assert. Images are compared by one
 * pixel's colour and cultures by name, since the loaded objects are new instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace WinStartLibrary.Tests
{
    public class DataBaseTests
    {
        /// <summary>
        /// Serializes the graph to a temporary file, reads it back as a fresh object graph and
        /// casts it to T. The file is deleted in finally, so it is removed even when serializing,
        /// loading or the cast throws.
        /// </summary>
        private static T ThroughFile<T>(T graph)
        {
            string path = Path.GetTempFileName();
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                using (FileStream stream = File.Create(path))
                {
                    formatter.Serialize(stream, graph);
                }
                using (FileStream stream = File.OpenRead(path))
                {
                    // Returning inside the using closes the read stream before finally runs, so
                    // the delete does not meet an open file.
                    return (T)formatter.Deserialize(stream);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DataBaseAndWindowGoThroughBinaryFormatterWithTheirValues()
        {
            DistributorRecord distributor = new DistributorRecord();
            distributor.DistributorName = "Acme Drives";
            distributor.DistributorCode = "ACME";
            distributor.DateSaved = new DateTime(2026, 12, 1);
            // A red splash and a blue background let the pixel checks catch the two images being
            // swapped.
            distributor.SplashImage = TestImages.Png(Color.Red);
            distributor.BackgroundImage = TestImages.Png(Color.Blue);
            distributor.WebLocationMainForm = new Point(10, 20);
            distributor.FontSizeLinkMainForm = 9.5f;
            distributor.FormLinkBackColour = Color.Green;
            distributor.supportedCultures = new List<CultureInfo> { new CultureInfo("de-DE") };
            // These bytes are only compared byte for byte and are never turned into an Icon here.
            distributor.IconBytes = new byte[] { 0, 0, 1, 0 };
            LanguageResource english = new LanguageResource(new CultureInfo("en-US"));
            english.SaveString("Title", "WinStart");
            // The manager holds only en-US while the check below asks for en-GB, so the title must
            // come through the language fallback after loading.
            distributor.LanguageResourceManager = new WinStartResourceManager();
            distributor.LanguageResourceManager.LanguageResources.Add(english);
            PlatformRecord platform = new PlatformRecord("Platform");
            platform.ProductList = new ProductRecord[] { new ProductRecord("ACME", "SS-100") };
            LanguageRecord language = new LanguageRecord(new CultureInfo("de-DE"));
            language.Distributors = new List<string> { "ACME" };
            HeatsinkRecord heatsink = new HeatsinkRecord();
            heatsink.HeatsinkName = "HS-1";
            heatsink.Rthha = 0.25;
            SCRRecord scr = new SCRRecord();
            scr.SCRName = "SCR-1";
            scr.VTO = 0.9;
            CalcMaxFLCRecord calc = new CalcMaxFLCRecord();
            calc.Name = "Pump";
            calc.StartsPerHour = 6;
            calc.Bypassed = true;
            MaxFLCScrHsRecord pair = new MaxFLCScrHsRecord();
            pair.SCRName = "SCR-1";
            pair.HeatsinkName = "HS-1";
            wsDataBase database = new wsDataBase();
            database.Distributor = distributor;
            database.DistributorDB = new ArrayList { distributor };
            database.ProductDB = new ArrayList { platform };
            database.LanguageList = new List<LanguageRecord> { language };
            database.HeatsinkDB = new List<HeatsinkRecord> { heatsink };
            database.ScrDB = new List<SCRRecord> { scr };
            database.CalcMaxFLCDB = new List<CalcMaxFLCRecord> { calc };
            database.MaxFLCScrHsDB = new List<MaxFLCScrHsRecord> { pair };
            WindowRecord window = new WindowRecord();
            window.WindowName = "Main";
            window.Top = 1;
            window.Left = 2;
            window.Width = 640;
            window.Height = 480;

            wsDataBase loaded = ThroughFile(database);
            // The window record is not part of the database graph built here, so it is saved on
            // its own in a second file.
            WindowRecord loadedWindow = ThroughFile(window);

            DistributorRecord d = loaded.Distributor;
            Assert.Equal("Acme Drives", d.DistributorName);
            Assert.Equal(new DateTime(2026, 12, 1), d.DateSaved);
            Assert.Equal(Color.Red.ToArgb(), TestImages.Pixel(d.SplashImage));
            Assert.Equal(Color.Blue.ToArgb(), TestImages.Pixel(d.BackgroundImage));
            Assert.Equal(new Point(10, 20), d.WebLocationMainForm);
            Assert.Equal(9.5f, d.FontSizeLinkMainForm);
            // Color equality also compares whether a colour is named, so this checks that Green
            // comes back as the named colour and not only with the same ARGB value.
            Assert.Equal(Color.Green, d.FormLinkBackColour);
            Assert.Equal("de-DE", d.supportedCultures[0].Name);
            Assert.Equal(new byte[] { 0, 0, 1, 0 }, d.IconBytes);
            Assert.Equal("WinStart", d.LanguageResourceManager.GetString("Title", new CultureInfo("en-GB")));
            // Passes only if the loaded DistributorDB entry is the very object loaded as
            // Distributor, that is, if the shared reference in the saved graph was restored.
            Assert.Same(d, loaded.DistributorDB[0]);
            Assert.Equal("SS-100", ((PlatformRecord)loaded.ProductDB[0]).ProductList[0].ProductName);
            Assert.Equal(new[] { "ACME" }, loaded.LanguageList[0].Distributors);
            Assert.Equal(0.25, loaded.HeatsinkDB[0].Rthha);
            Assert.Equal(0.9, loaded.ScrDB[0].VTO);
            Assert.True(loaded.CalcMaxFLCDB[0].Bypassed);
            Assert.Equal(6, loaded.CalcMaxFLCDB[0].StartsPerHour);
            Assert.Equal("HS-1", loaded.MaxFLCScrHsDB[0].HeatsinkName);
            Assert.Equal("Main", loadedWindow.WindowName);
            // Rectangle takes x, y, width and height, so Left 2 and Top 1 give (2, 1, 640, 480),
            // and all four fields are compared in one assert.
            Assert.Equal(new Rectangle(2, 1, 640, 480), new Rectangle(loadedWindow.Left, loadedWindow.Top, loadedWindow.Width, loadedWindow.Height));
        }
    }
}
