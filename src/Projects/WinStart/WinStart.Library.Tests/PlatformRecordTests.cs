/*
 * Tests the PlatformRecord constructor that copies a platform for one distributor code.
 * FullProduct builds a product with every nested part set to a non-default value. The first test
 * copies a platform holding that product and checks that every value arrived. It then changes or
 * clears each part of the copy and checks that the original is untouched, which fails wherever the
 * copy shares an object, array or list with its source. The second test covers a code with no
 * products and a platform with no product list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Xunit;

namespace WinStartLibrary.Tests
{
    public class PlatformRecordTests
    {
        /// <summary>
        /// Every value differs from its type's default, so a field the copy drops or leaves at its
        /// default makes an assert fail.
        /// </summary>
        private static ProductRecord FullProduct()
        {
            ProductRecord product = new ProductRecord("ACME", "SS-100");
            product.NumModels = 1;
            ModelRecord model = new ModelRecord();
            model.ModelName = "SS-100-20";
            model.vto = 1.5;
            product.ModelList = new ModelRecord[] { model };
            product.MaxFLCDialogValues = new DialogValuesRecord();
            product.MaxFLCDialogValues.StartsPerHour.Max = 10;
            product.SelectModelDialogValues = new DialogValuesRecord();
            product.SelectModelDialogValues.StartCurrent.Default = 400;
            product.ProductImages = new ProductImageRecord();
            product.ProductImages.ProductImage = TestImages.Png(Color.Red);
            product.ProductImages.DefaultButtonImage = TestImages.Png(Color.Green);
            product.ProductImages.MouseOverButtonImage = TestImages.Png(Color.Blue);
            product.ProductImages.PressedButtonImage = TestImages.Png(Color.Black);
            product.ProductImages.ManualBtnPos = true;
            product.ProductImages.ButtonPos = new Point(5, 6);
            product.CalcTabOrderList = new List<string> { "Start", "Stop" };
            ApplicationRecord application = new ApplicationRecord();
            application.StartCurrentValues = new double[] { 3.5 };
            application.StartTimeValues = new int[] { 10 };
            application.StopTimeValues = new int[] { 20 };
            application.NameTranslations = new List<string> { "Pump" };
            // The second application is left empty, so the copy must keep its null arrays null,
            // which Assert.Null checks below.
            product.Applications = new List<ApplicationRecord> { application, new ApplicationRecord() };
            product.ApplicationCultures = new List<CultureInfo> { new CultureInfo("fr-FR") };
            ProductVoltageRange range = new ProductVoltageRange();
            range.VoltageMin = 200;
            range.VoltageMax = 690;
            product.ProductVoltages = new List<ProductVoltageRange> { range };
            return product;
        }

        [Fact]
        public void CopyKeepsTheDistributorsProductsInOrderAsDeepCopies()
        {
            ProductRecord original = FullProduct();
            PlatformRecord platform = new PlatformRecord("Platform");
            // Two of the three products carry the wanted code, at positions 0 and 2, so the copy
            // should hold two products with SS-200 second, keeping the source order.
            platform.ProductList = new ProductRecord[] { original, new ProductRecord("OTHER", "X-1"), new ProductRecord("ACME", "SS-200") };

            PlatformRecord copy = new PlatformRecord(platform, "ACME");

            Assert.Equal("Platform", copy.ProjectName);
            Assert.Equal(2, copy.ProductList.Length);
            Assert.Equal("SS-200", copy.ProductList[1].ProductName);
            // The bare SS-200 product has no model list, so the copy must keep null rather than
            // make an empty array.
            Assert.Null(copy.ProductList[1].ModelList);
            ProductRecord product = copy.ProductList[0];
            Assert.Equal("ACME", product.DistributorCode);
            Assert.Equal("SS-100", product.ProductName);
            Assert.Equal(1, product.NumModels);
            Assert.Equal("SS-100-20", product.ModelList[0].ModelName);
            Assert.Equal(1.5, product.ModelList[0].vto);
            Assert.Equal(10, product.MaxFLCDialogValues.StartsPerHour.Max);
            Assert.Equal(400, product.SelectModelDialogValues.StartCurrent.Default);
            Assert.True(product.ProductImages.ManualBtnPos);
            Assert.Equal(new Point(5, 6), product.ProductImages.ButtonPos);
            Image[] originalImages = { original.ProductImages.ProductImage, original.ProductImages.DefaultButtonImage, original.ProductImages.MouseOverButtonImage, original.ProductImages.PressedButtonImage };
            Image[] copiedImages = { product.ProductImages.ProductImage, product.ProductImages.DefaultButtonImage, product.ProductImages.MouseOverButtonImage, product.ProductImages.PressedButtonImage };
            // Each copied image must be a different object that has the same pixel colour as its
            // source.
            for (int i = 0; i < originalImages.Length; i++)
            {
                Assert.NotSame(originalImages[i], copiedImages[i]);
                Assert.Equal(TestImages.Pixel(originalImages[i]), TestImages.Pixel(copiedImages[i]));
            }
            Assert.Equal(new[] { "Start", "Stop" }, product.CalcTabOrderList);
            Assert.Equal(new[] { 3.5 }, product.Applications[0].StartCurrentValues);
            Assert.Equal(new[] { 10 }, product.Applications[0].StartTimeValues);
            Assert.Equal(new[] { 20 }, product.Applications[0].StopTimeValues);
            Assert.Equal(new[] { "Pump" }, product.Applications[0].NameTranslations);
            Assert.Null(product.Applications[1].StartCurrentValues);
            Assert.Equal("fr-FR", product.ApplicationCultures[0].Name);
            Assert.Equal(690, product.ProductVoltages[0].VoltageMax);

            // From here on the copy is changed at every level, and the asserts after this block
            // pass only if the original still has its own values.
            product.ModelList[0].ModelName = "changed";
            product.MaxFLCDialogValues.StartsPerHour.Max = 99;
            product.SelectModelDialogValues.StartCurrent.Default = 99;
            product.CalcTabOrderList.Add("changed");
            product.Applications[0].StartCurrentValues[0] = 99;
            product.Applications[0].StartTimeValues[0] = 99;
            product.Applications[0].StopTimeValues[0] = 99;
            product.Applications[0].NameTranslations.Add("changed");
            // Items are changed before the lists are cleared, so both shared items and shared
            // lists are caught.
            product.Applications.Clear();
            product.ApplicationCultures.Clear();
            // VoltageMax is changed before the list is cleared, so a range object shared between
            // copy and original would show up as 99 in the original.
            product.ProductVoltages[0].VoltageMax = 99;
            product.ProductVoltages.Clear();

            Assert.Equal("SS-100-20", original.ModelList[0].ModelName);
            Assert.Equal(10, original.MaxFLCDialogValues.StartsPerHour.Max);
            Assert.Equal(400, original.SelectModelDialogValues.StartCurrent.Default);
            Assert.Equal(2, original.CalcTabOrderList.Count);
            Assert.Equal(2, original.Applications.Count);
            Assert.Equal(new[] { 3.5 }, original.Applications[0].StartCurrentValues);
            Assert.Equal(new[] { 10 }, original.Applications[0].StartTimeValues);
            Assert.Equal(new[] { 20 }, original.Applications[0].StopTimeValues);
            Assert.Equal(new[] { "Pump" }, original.Applications[0].NameTranslations);
            Assert.Single(original.ApplicationCultures);
            Assert.Equal(690, Assert.Single(original.ProductVoltages).VoltageMax);
        }

        [Fact]
        public void CopyOfACodeWithoutProductsIsEmptyAndOfNoListIsNull()
        {
            PlatformRecord platform = new PlatformRecord("Platform");
            platform.ProductList = new ProductRecord[] { new ProductRecord("ACME", "SS-100") };

            // A code that matches no product gives an empty product list rather than null.
            Assert.Empty(new PlatformRecord(platform, "NONE").ProductList);
            // A platform whose product list was never set copies to a null list, not an empty one.
            Assert.Null(new PlatformRecord(new PlatformRecord("Empty"), "ACME").ProductList);
        }
    }
}
