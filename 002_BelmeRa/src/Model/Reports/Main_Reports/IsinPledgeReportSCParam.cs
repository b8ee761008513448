/*
 * Bundles an ISIN pledge report's inputs as serializable properties that each store through
 * SetValue: a code range with a description, a date range, firm and exchange numbers, and bool
 * switches. No value is checked or derived here. Until set, the dates read DateTime.MinValue, the
 * ints 0 and the strings null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class IsinPledgeReportSCParam : ModelBase<IsinPledgeReportSCParam>
    {
        /// <summary>
        /// As in HoldingTypeWiseReportSC, ALPHA, CODE and NONE are independent bools, and setting
        /// one does not clear the others.
        /// </summary>
        private bool _ALPHA;
        [DataMember]
        public bool ALPHA
        {
            get { return _ALPHA; }
            set { SetValue(ref _ALPHA, value, "ALPHA"); }
        }

        private string _CFROMCODE;
        [DataMember]
        public string CFROMCODE
        {
            get { return _CFROMCODE; }
            set { SetValue(ref _CFROMCODE, value, "CFROMCODE"); }
        }

        private string _CFROMDESC;
        [DataMember]
        public string CFROMDESC
        {
            get { return _CFROMDESC; }
            set { SetValue(ref _CFROMDESC, value, "CFROMDESC"); }
        }

        private bool _CODE;
        [DataMember]
        public bool CODE
        {
            get { return _CODE; }
            set { SetValue(ref _CODE, value, "CODE"); }
        }

        private string _CTOCODE;
        [DataMember]
        public string CTOCODE
        {
            get { return _CTOCODE; }
            set { SetValue(ref _CTOCODE, value, "CTOCODE"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// NCMBEXCHANGE is a plain int, so any value, including 0 when unset, is accepted without a
        /// range check.
        /// </summary>
        private int _NCMBEXCHANGE;
        [DataMember]
        public int NCMBEXCHANGE
        {
            get { return _NCMBEXCHANGE; }
            set { SetValue(ref _NCMBEXCHANGE, value, "NCMBEXCHANGE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private bool _NONE;
        [DataMember]
        public bool NONE
        {
            get { return _NONE; }
            set { SetValue(ref _NONE, value, "NONE"); }
        }

        /// <summary>
        /// SHOWVALUATION is only stored here. Whether a valuation is shown depends on whatever
        /// reads this object.
        /// </summary>
        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }
    }
}
