/*
 * Gathers the library's data into one serializable object: two untyped ArrayLists, one
 * DistributorRecord, and typed lists of language, heatsink, SCR, CalcMaxFLC and MaxFLCScrHs
 * records. Each member is a plain field or a pass-through property.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace WinStartLibrary
{
    [Serializable]
    public class wsDataBase
    {
        /// <summary>
        /// ArrayList items are typed as object, so readers must cast them and nothing here checks
        /// the element type.
        /// </summary>
        public ArrayList DistributorDB;
        public ArrayList ProductDB;
        public DistributorRecord Distributor;
        private List<LanguageRecord> languageList;
        private List<HeatsinkRecord> heatsinkDB;
        private List<SCRRecord>      scrDB;
        private List<CalcMaxFLCRecord> calcMaxFLCDB;
        private List<MaxFLCScrHsRecord> maxFLCScrHsDB;

        /// <summary>
        /// Every collection and Distributor start null, so callers must assign a list before adding
        /// to it.
        /// </summary>
        public wsDataBase()
        {

        }

        public List<LanguageRecord> LanguageList
        {
            get { return languageList; }
            set { languageList = value; }
        }

        public List<HeatsinkRecord> HeatsinkDB
        {
            get { return heatsinkDB; }
            set { heatsinkDB = value; }
        }

        public List<SCRRecord> ScrDB
        {
            get { return scrDB; }
            set { scrDB = value; }
        }

        public List<CalcMaxFLCRecord> CalcMaxFLCDB
        {
            get { return calcMaxFLCDB; }
            set { calcMaxFLCDB = value; }
        }

        public List<MaxFLCScrHsRecord> MaxFLCScrHsDB
        {
            get { return maxFLCScrHsDB; }
            set { maxFLCScrHsDB = value; }
        }

    }
}
