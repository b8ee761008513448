using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Cheque_Book
{
    [DataContract]
    public class ReportDISInventoryMaintenanceSC : ModelBase<ReportDISInventoryMaintenanceSC>
    {
        private int _NTOTDISTROY;
        [DataMember]
        public int NTOTDISTROY
        {
            get { return _NTOTDISTROY; }
            set { SetValue(ref _NTOTDISTROY, value, "NTOTDISTROY"); }
        }

        private double _NBALANCE;
        [DataMember]
        public double NBALANCE
        {
            get { return _NBALANCE; }
            set { SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }
    }
}
