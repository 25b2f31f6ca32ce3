using System;
using System.Linq;

namespace WinStartLibrary
{
    [System.Serializable]
    public class ModelRecord
    {
        public ModelRecord()
        {}

        /// <summary>
        /// Every field is a value type or a string, so this field-by-field copy is fully
        /// independent. A new field must also be added here, or copies will get its default value.
        /// </summary>
        public ModelRecord(ModelRecord obj)
        {
            this.ModelName = obj.ModelName;
            this.DstrbtrProductName = obj.DstrbtrProductName;
            this.ParentProductName = obj.ParentProductName;
            this.InternalBypass = obj.InternalBypass;
            this.SixWire = obj.SixWire;
            this.vto = obj.vto;
            this.rt = obj.rt;
            this.rthjc = obj.rthjc;
            this.rthch = obj.rthch;
            this.av_current = obj.av_current;
            this.rms_current = obj.rms_current;
            this.rthha = obj.rthha;
            this.mass = obj.mass;
            this.max_current = obj.max_current;
            this.flc = obj.flc;
            this.tj = obj.tj;
            this.pd = obj.pd;
            this.adjust_ratio = obj.adjust_ratio;
        }

        public string ModelName;        // Unique identifier for the model product. Only one product per distributor may have a given model name
        public string DstrbtrProductName; // Unique identifier for product distributor may assign to a product derived from a parent OEM product
        public string ParentProductName; // Identifies the OEM product from which this product was derived.  If distributor creates more than one product derived
                                // from a single OEM product, the product must be distinguised by appending characters or numbers
                                // to distributorProdctName.  This makes the short name up to 16 characters long.

         public bool InternalBypass;
         public bool SixWire;
         public double vto;
         public double rt;
         public double rthjc;
         public double rthch;
         public double av_current;
         public double rms_current;
         public double rthha;
         public double mass;

        public double max_current;
        public double flc;
		public double tj;
		public double pd;

		public double adjust_ratio;
    };
}
