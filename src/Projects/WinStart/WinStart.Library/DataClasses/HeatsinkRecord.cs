/*
 * Plain serializable record of a heatsink name, a description and two doubles, kept in
 * wsDataBase.HeatsinkDB, with setters that store any value unchecked.
 */
using System;

namespace WinStartLibrary
{
    [Serializable]
    public class HeatsinkRecord
    {
        private string heatsinkName;
        private string description;
        private double rthha;
        private double mass;

        /// <summary>
        /// Leaves both strings null and both doubles 0.
        /// </summary>
        public HeatsinkRecord()
        {

        }


        public string HeatsinkName
        {
            get { return heatsinkName; }
            set { heatsinkName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public double Rthha
        {
            get { return rthha; }
            set { rthha = value; }
        }

        public double Mass
        {
            get { return mass; }
            set { mass = value; }
        }
    }
}
