/*
 * Request values for a demat ageing report: a date range, a firm number, a status text and a
 * number filter. All are serialized under their property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDematAgeingParamSC : ModelBase<ReportDematAgeingParamSC>
    {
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

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// cStatus is a string rather than the AGEING_ANALYSIS_STATUS enum, so this class leaves
        /// its spelling and values unchecked.
        /// </summary>
        private string _cStatus;
        [DataMember]
        public string cStatus
        {
            get { return _cStatus; }
            set { SetValue(ref _cStatus, value, "cStatus"); }
        }

        /// <summary>
        /// Lower-case cdrfno differs from the CDRFNUMBER of the result rows, and data-contract
        /// names are case-sensitive, so the two never bind to each other.
        /// </summary>
        private string _cdrfno;
        [DataMember]
        public string cdrfno
        {
            get { return _cdrfno; }
            set { SetValue(ref _cdrfno, value, "cdrfno"); }
        }
    }
}
