/*
 * Runs the library's helpers in an order where each step feeds the next one. The red PNG from
 * PngBytes becomes the splash image, and that image is reused as the product image and as the
 * distributor's splash. The icon bytes and the resource manager made early on are also attached to
 * the distributor. The platform and language record built for the copy steps then go into the
 * database, so the final save and load prints values that passed through every earlier step. Each
 * step writes one console line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace WinStartLibrary.Example
{
    // Builds a small database in code, runs each job of the library once and prints what came back.
    public static class Program
    {
        /// <summary>
        /// Fills a 2 by 2 bitmap with one colour and returns it encoded as PNG; the Graphics is
        /// disposed before Save, so drawing is finished when the bitmap is encoded.
        /// </summary>
        private static byte[] PngBytes(Color colour)
        {
            using (Bitmap bitmap = new Bitmap(2, 2))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(colour);
                }
                bitmap.Save(ms, ImageFormat.Png);
                // ToArray returns a copy of the written bytes, so the result stays usable after
                // the stream is disposed.
                return ms.ToArray();
            }
        }

        public static void Main()
        {
            // Images and icons as bytes
            Image splash = Utility.ByteArrayToImage(PngBytes(Color.Red));
            // The copy's top-left pixel is printed below, which shows whether it kept the source's
            // colour.
            Image splashCopy = Utility.DeepCopyImage(splash);
            byte[] iconBytes;
            using (MemoryStream ms = new MemoryStream())
            {
                // Writes the icon in its file format; the same bytes are later stored on the
                // distributor as IconBytes.
                SystemIcons.Application.Save(ms);
                iconBytes = ms.ToArray();
            }
            Icon icon = Utility.ByteArrayToIcon(iconBytes);
            Console.WriteLine("Images: splash {0} is {1} bytes as {2}, its copy {3}; icon {4}",
                splash.Size, Utility.ImageToByteArray(splash).Length, splash.RawFormat.Equals(ImageFormat.Png) ? "PNG" : "other",
                ((Bitmap)splashCopy).GetPixel(0, 0).Name, icon.Size);

            // Translated text
            WinStartResourceManager manager = new WinStartResourceManager();
            // Only en-US and de-DE get a Title. The lookups below ask for de-AT and ja-JP, neither
            // of which was added, so the printed text shows which fallback answered: the tests
            // expect German for de-AT and English for ja-JP.
            LanguageResource english = new LanguageResource(new CultureInfo("en-US"));
            english.SaveString("Title", "Soft starter selection");
            LanguageResource german = new LanguageResource(new CultureInfo("de-DE"));
            german.SaveString("Title", "Sanftanlauf-Auswahl");
            manager.LanguageResources.Add(english);
            manager.LanguageResources.Add(german);
            Console.WriteLine("Text: de-AT \"{0}\", ja-JP \"{1}\"",
                manager.GetString("Title", new CultureInfo("de-AT")), manager.GetString("Title", new CultureInfo("ja-JP")));

            // Copy a platform for one distributor
            ProductRecord product = new ProductRecord("ACME", "SS-100");
            ModelRecord model = new ModelRecord();
            model.ModelName = "SS-100-20";
            product.ModelList = new ModelRecord[] { model };
            product.ProductImages = new ProductImageRecord();
            product.ProductImages.ProductImage = splash;
            // The second product carries another distributor code, so the copy below has a product
            // to leave out.
            PlatformRecord platform = new PlatformRecord("Platform");
            platform.ProductList = new ProductRecord[] { product, new ProductRecord("OTHER", "X-1") };
            // Copies the platform for one distributor code. The rename on the next line touches
            // only the copy, and the printed original model name shows whether the model object
            // was shared.
            PlatformRecord acme = new PlatformRecord(platform, "ACME");
            acme.ProductList[0].ModelList[0].ModelName = "renamed in the copy";
            Console.WriteLine("Platform: {0} of {1} products copied for ACME; original model still {2}",
                acme.ProductList.Length, platform.ProductList.Length, platform.ProductList[0].ModelList[0].ModelName);

            // Copy a language record
            LanguageRecord language = new LanguageRecord(new CultureInfo("de-DE"));
            language.Distributors = new List<string> { "ACME" };
            // The copy's distributor list is printed to show that it carried over.
            LanguageRecord languageCopy = new LanguageRecord(language);
            Console.WriteLine("Language: copy of {0} for {1}", languageCopy.LanguageCulture.Name, string.Join(", ", languageCopy.Distributors));

            // Save and load the database
            DistributorRecord distributor = new DistributorRecord();
            distributor.DistributorName = "Acme Drives";
            distributor.DistributorCode = "ACME";
            distributor.SplashImage = splash;
            distributor.IconBytes = iconBytes;
            distributor.LanguageResourceManager = manager;
            wsDataBase database = new wsDataBase();
            // The same distributor object is both the current Distributor and the only entry in
            // DistributorDB; BinaryFormatter restores such shared references as one object after
            // loading.
            database.Distributor = distributor;
            database.DistributorDB = new ArrayList { distributor };
            database.ProductDB = new ArrayList { platform };
            database.LanguageList = new List<LanguageRecord> { language };
            // GetTempFileName creates an empty file, which File.Create then truncates and writes.
            string path = Path.GetTempFileName();
            BinaryFormatter formatter = new BinaryFormatter();
            using (FileStream stream = File.Create(path))
            {
                // Serialize walks the whole object graph, so every type reachable from the
                // database, images and cultures included, must be serializable or a
                // SerializationException is thrown.
                formatter.Serialize(stream, database);
            }
            wsDataBase loaded;
            using (FileStream stream = File.OpenRead(path))
            {
                loaded = (wsDataBase)formatter.Deserialize(stream);
            }
            File.Delete(path);
            // The German title is read from the manager rebuilt by Deserialize, as an exact de-DE
            // match.
            Console.WriteLine("Database: loaded {0} with {1} platform(s), splash {2}, text \"{3}\"",
                loaded.Distributor.DistributorName, loaded.ProductDB.Count, loaded.Distributor.SplashImage.Size,
                loaded.Distributor.LanguageResourceManager.GetString("Title", new CultureInfo("de-DE")));
        }
    }
}
