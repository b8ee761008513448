using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CashBankSC : ModelBase<CashBankSC>
    {
        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private string _CBANKNAME;
        [DataMember]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }
    }
}
