using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>A journal-voucher series as the inward screen lists it; the screen reads it as a JournalVoucherSC.</summary>
    [DataContract]
    public class InwardJVSeriesSC : JournalVoucherSC
    {
        private string _CSERIESCODE;
        [DataMember]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }
    }
}
