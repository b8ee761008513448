/*
 * Carries a CCLIENTBOID, a transaction date and CCASMODE and CMONTHYEAR values in, and a status
 * and result text back, all in one data contract stored through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportCASCBLNGSC : ModelBase<ImportCASCBLNGSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// Non-nullable, so if never set it serializes as DateTime.MinValue rather than being left
        /// out.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private string _CCASMODE;
        [DataMember]
        public string CCASMODE
        {
            get { return _CCASMODE; }
            set { SetValue(ref _CCASMODE, value, "CCASMODE"); }
        }

        /// <summary>
        /// A string, so this class enforces no month-year format; a value in any layout is stored
        /// as given.
        /// </summary>
        private string _CMONTHYEAR;
        [DataMember]
        public string CMONTHYEAR
        {
            get { return _CMONTHYEAR; }
            set { SetValue(ref _CMONTHYEAR, value, "CMONTHYEAR"); }
        }

        /// <summary>
        /// Status and result are set separately, and nothing in this class keeps them consistent
        /// with each other.
        /// </summary>
        private string _LCSTATUS;
        [DataMember]
        public string LCSTATUS
        {
            get { return _LCSTATUS; }
            set { SetValue(ref _LCSTATUS, value, "LCSTATUS"); }
        }

        private string _CRESULT;
        [DataMember]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }
    }
}
