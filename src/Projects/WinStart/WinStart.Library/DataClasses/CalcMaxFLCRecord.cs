/*
 * Holds one named set of numeric inputs and two flags as a plain mutable record, marked
 * serializable so it can be stored with the lists in wsDataBase that hold it. Every property reads
 * and writes its own backing field with no checks, so any double (negative, zero, NaN) is kept as
 * given.
 */
using System;

namespace WinStartLibrary
{
    [Serializable]
    public class CalcMaxFLCRecord
    {
        /// <summary>
        /// Name is null until set, and nothing here makes names unique within a list of these
        /// records.
        /// </summary>
        private string name;
        private double startsPerHour;
        private double startCurrent;
        private double startTime;
        private double stopTime;
        private double dutyCycle;
        private double ambientTemp;
        private double altitude;
        private bool   bypassed;
        private bool   insideDelta;

        /// <summary>
        /// Leaves every double at 0, both flags false and Name null.
        /// </summary>
        public CalcMaxFLCRecord()
        {
        }


        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double StartsPerHour
        {
            get { return startsPerHour; }
            set { startsPerHour = value; }
        }

        public double StartCurrent
        {
            get { return startCurrent; }
            set { startCurrent = value; }
        }

        public double StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public double StopTime
        {
            get { return stopTime; }
            set { stopTime = value; }
        }

        public double DutyCycle
        {
            get { return dutyCycle; }
            set { dutyCycle = value; }
        }

        public double AmbientTemp
        {
            get { return ambientTemp; }
            set { ambientTemp = value; }
        }

        public double Altitude
        {
            get { return altitude; }
            set { altitude = value; }
        }

        public bool Bypassed
        {
            get { return bypassed; }
            set { bypassed = value; }
        }

        public bool InsideDelta
        {
            get { return insideDelta; }
            set { insideDelta = value; }
        }
    }
}
