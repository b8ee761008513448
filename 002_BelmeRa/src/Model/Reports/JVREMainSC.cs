using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class JVREMainSC : ModelBase<JVREMainSC>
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

        private string _cseriescode;
        [DataMember]
        public string cseriescode
        {
            get { return _cseriescode; }
            set { SetValue(ref _cseriescode, value, "cseriescode"); }
        }

        private string _nvoucherno;
        [DataMember]
        public string nvoucherno
        {
            get { return _nvoucherno; }
            set { SetValue(ref _nvoucherno, value, "nvoucherno"); }
        }
    }
}
