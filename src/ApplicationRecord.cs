/*
 * Holds per-application arrays of start currents, start times and stop times, plus a list of name
 * translations, along with four integer index constants. The copy constructor gives the new record
 * its own arrays and list, so later edits to either record's elements do not show in the other.
 */
using System;
using System.Collections.Generic;

namespace WinStartLibrary
{
    [System.Serializable]
    public class ApplicationRecord
    {
        /// <summary>
        /// A null array in the source leaves the matching field null rather than creating an empty
        /// array. A null obj throws when its first property is read.
        /// </summary>
        public ApplicationRecord(ApplicationRecord obj)
        {
            if (obj.StartCurrentValues != null)
            {
                this.startCurrentValues = new double[obj.StartCurrentValues.Length];
                for (int i = 0;i<obj.StartCurrentValues.Length;i++)
                    startCurrentValues[i] = obj.StartCurrentValues[i];
            }
            if (obj.StartTimeValues != null)
            {
                this.startTimeValues = new int[obj.StartTimeValues.Length];
                for (int i = 0; i < obj.StartTimeValues.Length; i++)
                    startTimeValues[i] = obj.StartTimeValues[i];
            }
            if (obj.StopTimeValues != null)
            {
                this.stopTimeValues = new int[obj.StopTimeValues.Length];
                for (int i = 0; i < obj.StopTimeValues.Length; i++)
                    stopTimeValues[i] = obj.StopTimeValues[i];
            }
            if (obj.NameTranslations != null)
            {
               // The list constructor copies the string references into a new list, so adding or
               // removing items in one record does not affect the other.
               this.nameTranslations = new List<string>(obj.NameTranslations);
            }
        }

        public ApplicationRecord()
        {
        }

        public double[] StartCurrentValues { get { return startCurrentValues; } set { startCurrentValues = value; } }
        public int[] StartTimeValues { get { return startTimeValues; } set { startTimeValues = value; } }
        public int[] StopTimeValues { get { return stopTimeValues; } set { stopTimeValues = value; } }
        public List<string> NameTranslations { get { return nameTranslations; } set { nameTranslations = value; } }

        private double[] startCurrentValues;
        private int[] startTimeValues;
        private int[] stopTimeValues;
        private List<string> nameTranslations;

        /// <summary>
        /// The constants run from 0 to 3 consecutively, and APP_RANGE_COUNT equals their number, 4.
        /// </summary>
        public static int APP_VALUES_60A = 0;
        public static int APP_VALUES_60_199A = 1;
        public static int APP_VALUES_200_584A = 2;
        public static int APP_VALUES_584A = 3;
        public static int APP_RANGE_COUNT = 4;

    };
}
