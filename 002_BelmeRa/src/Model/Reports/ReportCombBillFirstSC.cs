using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCombBillFirstSC : ModelBase<ReportCombBillFirstSC>
    {
        private int _CBOID;
        [DataMember]
        public int CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
    }
}
