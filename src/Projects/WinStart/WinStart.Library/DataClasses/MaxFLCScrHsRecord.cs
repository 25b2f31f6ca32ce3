/*
 * Serializable record of three strings: its own Name plus an SCRName and a HeatsinkName, the same
 * property names that SCRRecord and HeatsinkRecord use. All three start null.
 */
using System;

namespace WinStartLibrary
{
    [Serializable]
    public class MaxFLCScrHsRecord
    {
        private string name;
        private string scrName;
        private string heatsinkName;

        public MaxFLCScrHsRecord()
        {

        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string SCRName
        {
            get { return scrName; }
            set { scrName = value; }
        }

        public string HeatsinkName
        {
            get { return heatsinkName; }
            set { heatsinkName = value; }
        }
    }
}
