using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class ReportAutoBatchSc : ModelBase<ReportAutoBatchSc>
    {
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private double _nDatePeriod;
        [DataMember]
        public double nDatePeriod
        {
            get { return _nDatePeriod; }
            set { SetValue(ref _nDatePeriod, value, "nDatePeriod"); }
        }
    }
}
