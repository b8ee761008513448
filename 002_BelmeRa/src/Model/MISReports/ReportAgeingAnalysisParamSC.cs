/*
 * Holds the filter values for an ageing analysis report request as a serializable model: a start
 * date, an optional end date, a firm number and a status text. Each property is backed by a
 * private field and set through the inherited SetValue with its name as a literal string. A nested
 * enum lists the statuses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportAgeingAnalysisParamSC : ModelBase<ReportAgeingAnalysisParamSC>
    {
        /// <summary>The request states that the ageing analysis offers, in this order.</summary>
        public enum AGEING_ANALYSIS_STATUS
        {
            /// <summary>
            /// With no explicit values, Pending is 0 and All is 3, so reordering the members
            /// renumbers them.
            /// </summary>
            Pending,
            Processed,
            Cancelled,
            All
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        /// <summary>
        /// Nullable, so the end date can be sent as null, while the non-nullable start date holds
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime? _DTODATE;
        [DataMember]
        public DateTime? DTODATE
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

        private string _cStatus;
        [DataMember]
        public string cStatus
        {
            get { return _cStatus; }
            set { SetValue(ref _cStatus, value, "cStatus"); }
        }
    }
}
