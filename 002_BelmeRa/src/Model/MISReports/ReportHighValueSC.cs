/*
 * Data contract for one result row with nine strings, a date and two ints. Each value is kept in a
 * private field and written through ModelBase's SetValue with the property name, so every write
 * takes the same base-class path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportHighValueSC : ModelBase<ReportHighValueSC>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// Held as a string, so any leading zeros in the identifier stay as they were through
        /// serialization.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCOMPANYNAME;
        [DataMember]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        private string _CFILETYPE;
        [DataMember]
        public string CFILETYPE
        {
            get { return _CFILETYPE; }
            set { SetValue(ref _CFILETYPE, value, "CFILETYPE"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CRECHECKER;
        [DataMember]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        /// <summary>
        /// Non-nullable; a row that never sets it carries DateTime.MinValue.
        /// </summary>
        private DateTime _DEXECUTIONDATE;
        [DataMember]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        /// <summary>
        /// Both counts are 32-bit ints, so values above 2,147,483,647 cannot be stored, and an
        /// unset row reads 0.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// Declared int rather than double, so it holds no fractional amount, unlike the double
        /// NHIGHVALUE in ReportHighValueParamSC.
        /// </summary>
        private int _NVALUE;
        [DataMember]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
    }
}
