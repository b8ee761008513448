using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BankRecoManualSC : ModelBase<BankRecoManualSC>
    {
        private string _CCOL10;
        [DataMember]
        public string CCOL10
        {
            get { return _CCOL10; }
            set { SetValue(ref _CCOL10, value, "CCOL10"); }
        }

        private double _CPAYMENT;
        [DataMember]
        public double CPAYMENT
        {
            get { return _CPAYMENT; }
            set { SetValue(ref _CPAYMENT, value, "CPAYMENT"); }
        }

        private double _CRECEIPT;
        [DataMember]
        public double CRECEIPT
        {
            get { return _CRECEIPT; }
            set { SetValue(ref _CRECEIPT, value, "CRECEIPT"); }
        }

        private string _DVALUEDATE;
        [DataMember]
        public string DVALUEDATE
        {
            get { return _DVALUEDATE; }
            set { SetValue(ref _DVALUEDATE, value, "DVALUEDATE"); }
        }
    }
}
