using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>A bank client account that a margin pledge can be made through, as MarginPledge reads it.</summary>
    [DataContract]
    public class BankClientSC : ModelBase<BankClientSC>
    {
        private int _IDPID;
        [DataMember]
        public int IDPID
        {
            get { return _IDPID; }
            set { SetValue(ref _IDPID, value, "IDPID"); }
        }

        private string _MICRCODE;
        [DataMember]
        public string MICRCODE
        {
            get { return _MICRCODE; }
            set { SetValue(ref _MICRCODE, value, "MICRCODE"); }
        }

        private string _BICICICICLIENTID;
        [DataMember]
        public string BICICICICLIENTID
        {
            get { return _BICICICICLIENTID; }
            set { SetValue(ref _BICICICICLIENTID, value, "BICICICICLIENTID"); }
        }

        private long _ACCOUNTNO;
        [DataMember]
        public long ACCOUNTNO
        {
            get { return _ACCOUNTNO; }
            set { SetValue(ref _ACCOUNTNO, value, "ACCOUNTNO"); }
        }

        private string _NAME;
        [DataMember]
        public string NAME
        {
            get { return _NAME; }
            set { SetValue(ref _NAME, value, "NAME"); }
        }

        private string _BANKCODE;
        [DataMember]
        public string BANKCODE
        {
            get { return _BANKCODE; }
            set { SetValue(ref _BANKCODE, value, "BANKCODE"); }
        }

        private string _PANNUM;
        [DataMember]
        public string PANNUM
        {
            get { return _PANNUM; }
            set { SetValue(ref _PANNUM, value, "PANNUM"); }
        }

        private string _IFSCCODE;
        [DataMember]
        public string IFSCCODE
        {
            get { return _IFSCCODE; }
            set { SetValue(ref _IFSCCODE, value, "IFSCCODE"); }
        }

        private string _PHONENUM;
        [DataMember]
        public string PHONENUM
        {
            get { return _PHONENUM; }
            set { SetValue(ref _PHONENUM, value, "PHONENUM"); }
        }

        private string _FAXNUM;
        [DataMember]
        public string FAXNUM
        {
            get { return _FAXNUM; }
            set { SetValue(ref _FAXNUM, value, "FAXNUM"); }
        }

        private string _EMAILID;
        [DataMember]
        public string EMAILID
        {
            get { return _EMAILID; }
            set { SetValue(ref _EMAILID, value, "EMAILID"); }
        }

        private string _BDPTYPEINBANK;
        [DataMember]
        public string BDPTYPEINBANK
        {
            get { return _BDPTYPEINBANK; }
            set { SetValue(ref _BDPTYPEINBANK, value, "BDPTYPEINBANK"); }
        }
    }
}
