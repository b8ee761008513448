using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportClientBillTranFeeSummarySC : ModelBase<ReportClientBillTranFeeSummarySC>
    {
        private decimal _NTAXAMOUNT;
        [DataMember]
        public decimal NTAXAMOUNT
        {
            get { return _NTAXAMOUNT; }
            set { SetValue(ref _NTAXAMOUNT, value, "NTAXAMOUNT"); }
        }

        private decimal _NTOTALAMOUNT;
        [DataMember]
        public decimal NTOTALAMOUNT
        {
            get { return _NTOTALAMOUNT; }
            set { SetValue(ref _NTOTALAMOUNT, value, "NTOTALAMOUNT"); }
        }
    }
}
