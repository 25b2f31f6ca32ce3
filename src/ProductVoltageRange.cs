/*
 * Holds an integer minimum and maximum voltage, with a constructor that copies both from another
 * range. The two values are stored exactly as given, with no ordering check.
 */
using System;

namespace WinStartLibrary
{
    [System.Serializable]
    public class ProductVoltageRange
    {
        public ProductVoltageRange(ProductVoltageRange obj)
        {
            vMin = obj.VoltageMin;
            vMax = obj.VoltageMax;
        }
        public ProductVoltageRange()
        {
        }
        public int VoltageMin { get { return vMin; } set { vMin = value; } }
        public int VoltageMax { get { return vMax; } set { vMax = value; } }
        private int vMin;
        private int vMax;
    }
}
