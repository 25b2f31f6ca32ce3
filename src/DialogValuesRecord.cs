/*
 * Groups default, minimum and maximum settings for eight dialog quantities, each held as a
 * DlgItemValues struct, and can be built empty or copied from another record.
 */
using System;

namespace WinStartLibrary
{
    [System.Serializable]
    public class DialogValuesRecord  // Container for the model dialog values
    {
        // Convenience structure to contain min, max, and default value settings for a generic quantity
        [System.Serializable]
        public struct DlgItemValues
        {
            public int Default, Min, Max;
        }

        public DialogValuesRecord()
        {
        }

        /// <summary>
        /// Because DlgItemValues is a struct, each assignment copies its three ints, so the new
        /// record shares no state with obj. A null obj throws on the first read.
        /// </summary>
        public DialogValuesRecord(DialogValuesRecord obj)
        {
            this.StartsPerHour = obj.StartsPerHour;
            this.StartCurrent = obj.StartCurrent;
            this.StartTime = obj.StartTime;
            this.DutyCycle = obj.DutyCycle;
            this.StopTime = obj.StopTime;
            this.Altitude = obj.Altitude;
            this.AmbientTemp = obj.AmbientTemp;
            this.MotorFLC = obj.MotorFLC;
        }

        public DlgItemValues StartsPerHour;
        public DlgItemValues StartCurrent;
        public DlgItemValues StartTime;
        public DlgItemValues DutyCycle;
        public DlgItemValues StopTime;
        public DlgItemValues Altitude;
        public DlgItemValues AmbientTemp;
        public DlgItemValues MotorFLC;
    };
}
