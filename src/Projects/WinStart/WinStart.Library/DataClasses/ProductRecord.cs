/*
 * Describes one product of a distributor: its model array, two dialog value records, images, tab
 * order, applications, cultures and voltage ranges. PlatformRecord's filtering constructor uses
 * the copy constructor to copy each product it keeps, so edits to a copy's collections don't reach
 * the source. Most members are public fields; only three lists go through properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace WinStartLibrary
{
    [Serializable]
    public class ProductRecord
    {
        /// <summary>
        /// PlatformRecord's filtering constructor selects products by this value.
        /// </summary>
        public string DistributorCode;
        public string ProductName;
        /// <summary>
        /// Copied as stored; nothing here keeps it equal to ModelList.Length.
        /// </summary>
        public int    NumModels;
        public ModelRecord[] ModelList;
        public DialogValuesRecord MaxFLCDialogValues;
        public DialogValuesRecord SelectModelDialogValues;
        public ProductImageRecord ProductImages;
        public List<String> CalcTabOrderList;
        private List<ApplicationRecord> applications;
        private List<CultureInfo> applicationCultures;
        private List<ProductVoltageRange> productVoltages;

        /// <summary>
        /// Each non-null member is rebuilt: arrays and lists of records get new elements made by
        /// the element type's copy constructor, while CalcTabOrderList and ApplicationCultures
        /// become new lists holding the same string and CultureInfo references. Members null in the
        /// source stay null in the copy. The source must not be null, and elements are handed to
        /// the copy constructors as they are.
        /// </summary>
        public ProductRecord(ProductRecord obj)
        {
            int i;

            DistributorCode = obj.DistributorCode;
            ProductName     = obj.ProductName;
            NumModels       = obj.NumModels;
            if (obj.ModelList != null)
            {
                // Same length and order, so an index into ModelList means the same model in the
                // copy.
                ModelList = new ModelRecord[obj.ModelList.Length];
                for (i = 0; i < obj.ModelList.Length; i++)
                    ModelList[i] = new ModelRecord(obj.ModelList[i]);
            }

            if (obj.MaxFLCDialogValues != null)
                MaxFLCDialogValues = new DialogValuesRecord(obj.MaxFLCDialogValues);

            if (obj.SelectModelDialogValues != null)
                SelectModelDialogValues = new DialogValuesRecord(obj.SelectModelDialogValues);

            if (obj.ProductImages != null)
                ProductImages = new ProductImageRecord(obj.ProductImages);

            if (obj.CalcTabOrderList != null)
                CalcTabOrderList = new List<string>(obj.CalcTabOrderList);
            if (obj.Applications != null)
            {
                applications = new List<ApplicationRecord>();
                foreach(ApplicationRecord appObj in obj.Applications)
                {
                    applications.Add(new ApplicationRecord(appObj));
                }
            }
            // Shares the CultureInfo objects, unlike LanguageRecord's copy constructor, which
            // builds a new CultureInfo from the name.
            if (obj.ApplicationCultures != null)
            {
                applicationCultures = new List<CultureInfo>(obj.ApplicationCultures);
            }
            if(obj.ProductVoltages != null)
            {
                productVoltages = new List<ProductVoltageRange>();
                foreach(ProductVoltageRange pvObj in obj.ProductVoltages)
                {
                    productVoltages.Add(new ProductVoltageRange(pvObj));
                }
            }

        }

        /// <summary>
        /// Every other member stays null and NumModels stays 0.
        /// </summary>
        public ProductRecord(string DistCode, string ProdName)
        {
            this.DistributorCode = DistCode;
            this.ProductName = ProdName;
        }

        public List<ApplicationRecord> Applications
        {
            get { return applications; }
            set { applications = value; }
        }

        public List<CultureInfo> ApplicationCultures
        {
            get { return applicationCultures; }
            set { applicationCultures = value; }
        }

        public List<ProductVoltageRange> ProductVoltages
        {
            get { return productVoltages; }
            set { productVoltages = value; }
        }
    }
}
