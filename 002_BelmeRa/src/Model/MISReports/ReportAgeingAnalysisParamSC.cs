using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportAgeingAnalysisParamSC : ModelBase<ReportAgeingAnalysisParamSC>
    {
        private string _AGEING_ANALYSIS_STATUS;
        [DataMember]
        public string AGEING_ANALYSIS_STATUS
        {
            get { return _AGEING_ANALYSIS_STATUS; }
            set { SetValue(ref _AGEING_ANALYSIS_STATUS, value, "AGEING_ANALYSIS_STATUS"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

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
