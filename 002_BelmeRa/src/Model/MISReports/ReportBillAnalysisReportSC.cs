/*
 * Holds the minimum and maximum limit texts of a bill analysis as a serializable row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportBillAnalysisReportSC : ModelBase<ReportBillAnalysisReportSC>
    {
        /// <summary>
        /// Data-contract names are case-sensitive, so CMAXLIMIT here and cmaxlimit in the request
        /// type are different members when serialized.
        /// </summary>
        private string _CMAXLIMIT;
        [DataMember]
        public string CMAXLIMIT
        {
            get { return _CMAXLIMIT; }
            set { SetValue(ref _CMAXLIMIT, value, "CMAXLIMIT"); }
        }

        private string _CMINLIMIT;
        [DataMember]
        public string CMINLIMIT
        {
            get { return _CMINLIMIT; }
            set { SetValue(ref _CMINLIMIT, value, "CMINLIMIT"); }
        }
    }
}
