using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientAgeingDetailsReportParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _DEBITCREDITOPTION;
        [DataMember]
        public string DEBITCREDITOPTION
        {
            get { return _DEBITCREDITOPTION; }
            set { SetValue(ref _DEBITCREDITOPTION, value, "DEBITCREDITOPTION"); }
        }

        private object _UPTODATE;
        [DataMember]
        public object UPTODATE
        {
            get { return _UPTODATE; }
            set { SetValue(ref _UPTODATE, value, "UPTODATE"); }
        }
    }
}
