using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCombBillFirstSC : ModelBase<ReportCombBillFirstSC>
    {
        private string _CBOID;
        [DataMember]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
    }
}
