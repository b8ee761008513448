using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientStatusOpenCloseParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }
    }
}
