/*
 * Carries one record's raw values as untyped public fields named after the columns of the Records
 * table that ExportHelper creates; ExportHelper reads them through RecordItem.dataItem.
 */
using System;

namespace GalroNex.Custom_Classes
{
    [Serializable]
    public class DataItem
    {
        /// <summary>
        /// Every field is typed object, so the exporters turn each one into text with ToString; a
        /// field left null makes that call throw.
        /// </summary>
        public object id;
        public object memo;
        public object sample_id;
        public object klant;
        public object RTC;
        public object SOFT;
        public object TSTPR;
        public object TSTVO;
        public object OPERA;
        public object ERRO1;
        public object FBTP;
        public object FBTV;
        public object RESLT;
        public object TIME1;
        public object FLOW;
        public object TEMP;
        public object TIME2;
        public object PFBT;
        public object MLFBT;
        public object MET;
        public object REFBT;
        public object BIFBT;
        public object FFQ;
        public object ChartList;
        public object PEXIT;
        public object SOFTV;
               
    }
}
