/*
 * Serializable record of an SCRName and seven doubles, kept in wsDataBase.ScrDB. Each property
 * reads and writes its backing field directly, and nothing here limits units or ranges.
 */
using System;

namespace WinStartLibrary
{
    [Serializable]
    public class SCRRecord
    {
        private string scrName;
        private double vto;
        private double rt;
        private double rthjc;
        private double rthch;
        private double maxRMSCurrent;
        private double maxAVCurrent;
        private double tj;

        /// <summary>
        /// Leaves SCRName null and all seven doubles 0, so a record read before it is filled gives
        /// zeros, not an error.
        /// </summary>
        public SCRRecord()
        {

        }


        public string SCRName
        {
            get { return scrName; }
            set { scrName = value; }
        }

        public double VTO
        {
            get { return vto; }
            set { vto = value; }
        }

        public double RT
        {
            get { return rt; }
            set { rt = value; }
        }

        public double Rthjc
        {
            get { return rthjc; }
            set { rthjc = value; }
        }

        public double Rthch
        {
            get { return rthch; }
            set { rthch = value; }
        }

        public double MaxRMSCurrent
        {
            get { return maxRMSCurrent; }
            set { maxRMSCurrent = value; }
        }

        public double MaxAVCurrent
        {
            get { return maxAVCurrent; }
            set { maxAVCurrent = value; }
        }

        public double TJ
        {
            get { return tj; }
            set { tj = value; }
        }
    }
}
