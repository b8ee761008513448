using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class RematVerifyUnverifySC : ModelBase<RematVerifyUnverifySC>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CREJCODE;
        [DataMember]
        public string CREJCODE
        {
            get { return _CREJCODE; }
            set { SetValue(ref _CREJCODE, value, "CREJCODE"); }
        }

        private string _CREJREMARK;
        [DataMember]
        public string CREJREMARK
        {
            get { return _CREJREMARK; }
            set { SetValue(ref _CREJREMARK, value, "CREJREMARK"); }
        }

        private string _CRRFNUMBER;
        [DataMember]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        private DateTime? _DENTRYDATE;
        [DataMember]
        public DateTime? DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        private DateTime? _DREJDATE;
        [DataMember]
        public DateTime? DREJDATE
        {
            get { return _DREJDATE; }
            set { SetValue(ref _DREJDATE, value, "DREJDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
