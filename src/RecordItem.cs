/*
 * Holds one record as text fields, chart data, two flags and a DataItem reference, all exposed
 * through plain get/set properties with no validation or conversion. Most text fields start as
 * "N/A", while five public fields start as "0". Clone gives a shallow copy, so copies share the
 * chart list and the DataItem object. The chart is held twice, as a string list and as one string,
 * and nothing here keeps the two in step.
 */
using System;
using System.Collections.Generic;

namespace GalroNex
{
    /// <summary>
    /// Formatter-based serialization writes every field, public or private, so renaming or retyping
    /// a field changes the stored form.
    /// </summary>
    [Serializable()]
    public class RecordItem : System.ICloneable
    {
        /// <summary>
        /// Starts at -1 until ID is set; the field is public, so it can also be written directly
        /// without going through the property.
        /// </summary>
        public int _id = -1;
        private string _Time = "N/A";
        private string _SoftwareVersion = "N/A";
        private string _Operator = "N/A";
        private string _Result = "N/A";
        private string _Temperature = "N/A";
        private string _Duration = "N/A";
        private string _PrePressure = "N/A";
        private string _EndPressure = "N/A";
        private string _EndVolume = "N/A";
        private string _Flow = "N/A";
        private string _Method = "N/A";
        private string _NORLEFENResult = "N/A";
        private string _NORLEFENValue = "N/A";
        private string _NORLEFENCalculate = "N/A";
        private string _FFQ = "N/A";
        private string _Memo = "N/A";
        private string _SampleID = "N/A";
        private string _Klant = "N/A";
        private string _BIFBT = "N/A";
        /// <summary>
        /// These five public fields default to "0" rather than "N/A" and have no properties, so
        /// callers read and write them directly.
        /// </summary>
        public string _TSTPR = "0";
        public string _TSTVOP = "0";
        public string _FBTP = "0";
        public string _FBTV = "0";
        public string _TIME2 = "0";
        /// <summary>
        /// Public and without a property, unlike the other fields that default to "N/A".
        /// </summary>
        public string _MLFBT = "N/A";
        /// <summary>
        /// Created empty for each instance, so ChartList returns a non-null list unless a caller
        /// assigns null through its setter.
        /// </summary>
        private List<string> _Chart = new List<string>();
        private string _ChartString = String.Empty;
        private bool _Overloaded = false;
        private bool _NORLEFENPb = false;
        /// <summary>
        /// Not initialized here, so dataItem is null until assigned.
        /// </summary>
        private Custom_Classes.DataItem _dataItem;

        public object Clone()
        {
            // Strings and bools end up independent in each copy because strings are immutable, but
            // _Chart and _dataItem point at the same objects in both copies, so adding to
            // ChartList on one shows up on the other.
            return this.MemberwiseClone();
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { _SoftwareVersion = value; }
        }
        public string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }

        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        public string Temperature
        {
            get { return _Temperature; }
            set { _Temperature = value; }
        }
        public string Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        public string PrePressure
        {
            get { return _PrePressure; }
            set { _PrePressure = value; }
        }
        public string EndPressure
        {
            get { return _EndPressure; }
            set { _EndPressure = value; }
        }
        public string EndVolume
        {
            get { return _EndVolume; }
            set { _EndVolume = value; }
        }
        public string Flow
        {
            get { return _Flow; }
            set { _Flow = value; }
        }
        public string Method
        {
            get { return _Method; }
            set { _Method = value; }
        }
        public string NORLEFENResult
        {
            get { return _NORLEFENResult; }
            set { _NORLEFENResult = value; }
        }
        public string NORLEFENValue
        {
            get { return _NORLEFENValue; }
            set
            {
                _NORLEFENValue = value;
            }
        }
        public string NORLEFENCalculate
        {
            get { return _NORLEFENCalculate; }
            set { _NORLEFENCalculate = value; }
        }
        public string FFQ
        {
            get { return _FFQ; }
            set { _FFQ = value; }
        }
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        public string SampleID
        {
            get { return _SampleID; }
            set { _SampleID = value; }
        }
        public string Klant
        {
            get { return _Klant; }
            set { _Klant = value; }
        }
        /// <summary>
        /// Returns the live list, not a copy; changing it changes this record.
        /// </summary>
        public List<string> ChartList
        {
            get { return _Chart; }
            set { _Chart = value; }
        }
        /// <summary>
        /// Chart and ChartString read and write the same field, so setting one changes what the
        /// other returns; neither is derived from ChartList.
        /// </summary>
        public string Chart
        {
            get { return _ChartString; }
            set { _ChartString = value; }
        }
        public string ChartString
        {
            get { return _ChartString; }
            set { _ChartString = value; }
        }
        public bool Overloaded
        {
            get { return _Overloaded; }
            set { _Overloaded = value; }
        }
        /// <summary>
        /// This bool property is backed by _NORLEFENPb, not by the public string field _FBTP.
        /// </summary>
        public bool FBTP
        {
            get { return _NORLEFENPb; }
            set { _NORLEFENPb = value; }
        }
        public string BIFBT
        {
            get { return _BIFBT; }
            set { _BIFBT = value; }
        }
        /// <summary>
        /// Internal, so only code in the same assembly can get or set the attached DataItem.
        /// </summary>
        internal Custom_Classes.DataItem dataItem { get => _dataItem; set => _dataItem = value; }
    }
}
