using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportDateSC : ModelBase<ReportDateSC>
    {
        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private DateTime _DENDTRANSACTIONDATE;
        [DataMember]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        private DateTime _DSTARTTRANSACTIONDATE;
        [DataMember]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
