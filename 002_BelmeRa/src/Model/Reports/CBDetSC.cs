using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CBDetSC : ModelBase<CBDetSC>
    {
        private int _NJOURNALCREDIT;
        [DataMember]
        public int NJOURNALCREDIT
        {
            get { return _NJOURNALCREDIT; }
            set { SetValue(ref _NJOURNALCREDIT, value, "NJOURNALCREDIT"); }
        }

        private int _NJOURNALDEBIT;
        [DataMember]
        public int NJOURNALDEBIT
        {
            get { return _NJOURNALDEBIT; }
            set { SetValue(ref _NJOURNALDEBIT, value, "NJOURNALDEBIT"); }
        }
    }
}
