using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematInternalRevokeSC : ModelBase<DematInternalRevokeSC>
    {
        private string _CREFNO;
        [DataMember]
        public string CREFNO
        {
            get { return _CREFNO; }
            set { SetValue(ref _CREFNO, value, "CREFNO"); }
        }

        private string _CREJECTBY;
        [DataMember]
        public string CREJECTBY
        {
            get { return _CREJECTBY; }
            set { SetValue(ref _CREJECTBY, value, "CREJECTBY"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }
    }
}
