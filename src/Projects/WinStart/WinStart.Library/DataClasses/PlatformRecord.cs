/*
 * Holds a project name and an array of ProductRecord, with a changed flag and a save date, all as
 * public fields. The filtering copy constructor yields a platform limited to one distributor's
 * products, each copied through ProductRecord's copy constructor.
 */
using System;
using System.Collections.Generic;

namespace WinStartLibrary
{
    [Serializable]
    public class PlatformRecord
    {
        public string      ProjectName;
        public ProductRecord[] ProductList;
        public bool        RecordChanged;
        public DateTime    DateSaved;

        /// <summary>
        /// Keeps only products whose DistributorCode equals distributorCode by ordinal comparison;
        /// e.g. source codes A, B, A with "A" give a two-element array. No match gives an empty
        /// array, a null source list leaves ProductList null. RecordChanged and DateSaved are not
        /// copied, so they are false and DateTime.MinValue. The source and its ProductList elements
        /// must not be null.
        /// </summary>
        public PlatformRecord(PlatformRecord obj, string distributorCode)
        {
            int i;

            List<ProductRecord> tempProductList = null;
            
            ProjectName = obj.ProjectName;
            if (obj.ProductList != null)
            {
                tempProductList = new List<ProductRecord>();

                foreach (ProductRecord pObj in obj.ProductList)
                {
                    if (pObj.DistributorCode == distributorCode)
                    {
                        tempProductList.Add(pObj);
                    }
                }

                ProductList = new ProductRecord[tempProductList.Count];
                for (i = 0; i < tempProductList.Count; i++)
                {                    
                    ProductList[i] = new ProductRecord(tempProductList[i]);
                }
            }
        }

        /// <summary>
        /// Leaves ProductList null.
        /// </summary>
        public PlatformRecord(string Name)
        {
            this.ProjectName = Name;
        }
    }
}
