/*
 * Holds the request values for a bill analysis report: a from and to date, a firm number, and
 * lower and upper limits.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportBillAnalysisReportParamSC : ModelBase<ReportBillAnalysisReportParamSC>
    {
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        /// <summary>
        /// Unlike the ageing request, the end date here is not nullable and reads DateTime.MinValue
        /// when unset.
        /// </summary>
        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The limits are kept as text, so comparing them numerically needs parsing first; an
        /// ordinal string compare puts "100" before "20".
        /// </summary>
        private string _cmaxlimit;
        [DataMember]
        public string cmaxlimit
        {
            get { return _cmaxlimit; }
            set { SetValue(ref _cmaxlimit, value, "cmaxlimit"); }
        }

        private string _cminlimit;
        [DataMember]
        public string cminlimit
        {
            get { return _cminlimit; }
            set { SetValue(ref _cminlimit, value, "cminlimit"); }
        }
    }
}
