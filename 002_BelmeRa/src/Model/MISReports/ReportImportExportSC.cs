/*
 * Data contract for one row with seven strings, two nullable dates, one plain date and an int
 * count. Each value is written through SetValue with its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportImportExportSC : ModelBase<ReportImportExportSC>
    {
        private string _CFILECODE;
        [DataMember]
        public string CFILECODE
        {
            get { return _CFILECODE; }
            set { SetValue(ref _CFILECODE, value, "CFILECODE"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// The time is held as a string rather than a DateTime or TimeSpan, so nothing here parses
        /// it or checks its format.
        /// </summary>
        private string _CIMPEXPTIME;
        [DataMember]
        public string CIMPEXPTIME
        {
            get { return _CIMPEXPTIME; }
            set { SetValue(ref _CIMPEXPTIME, value, "CIMPEXPTIME"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CTYPE;
        [DataMember]
        public string CTYPE
        {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }

        private string _CUSERNAME;
        [DataMember]
        public string CUSERNAME
        {
            get { return _CUSERNAME; }
            set { SetValue(ref _CUSERNAME, value, "CUSERNAME"); }
        }

        /// <summary>
        /// Nullable, so an absent date stays null and can be told apart from a real one;
        /// DIMPEXPDATE below is not nullable and falls back to DateTime.MinValue instead.
        /// </summary>
        private DateTime? _DFILEDATE;
        [DataMember]
        public DateTime? DFILEDATE
        {
            get { return _DFILEDATE; }
            set { SetValue(ref _DFILEDATE, value, "DFILEDATE"); }
        }

        private DateTime? _DFILEFROM;
        [DataMember]
        public DateTime? DFILEFROM
        {
            get { return _DFILEFROM; }
            set { SetValue(ref _DFILEFROM, value, "DFILEFROM"); }
        }

        /// <summary>
        /// For example, a row that never sets this value serializes it as 0001-01-01T00:00:00.
        /// </summary>
        private DateTime _DIMPEXPDATE;
        [DataMember]
        public DateTime DIMPEXPDATE
        {
            get { return _DIMPEXPDATE; }
            set { SetValue(ref _DIMPEXPDATE, value, "DIMPEXPDATE"); }
        }

        /// <summary>
        /// The record count is an int and reads 0 when unset.
        /// </summary>
        private int _NNOOFRECORDS;
        [DataMember]
        public int NNOOFRECORDS
        {
            get { return _NNOOFRECORDS; }
            set { SetValue(ref _NNOOFRECORDS, value, "NNOOFRECORDS"); }
        }
    }
}
