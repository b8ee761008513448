using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class OpeningBalanceMasterSC : ModelBase<OpeningBalanceMasterSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CDEBITCREDIT;
        [DataMember]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        private int _NCREDITAMOUNT;
        [DataMember]
        public int NCREDITAMOUNT
        {
            get { return _NCREDITAMOUNT; }
            set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); }
        }

        private int _NDEBITAMOUNT;
        [DataMember]
        public int NDEBITAMOUNT
        {
            get { return _NDEBITAMOUNT; }
            set { SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT"); }
        }

        private int _NOpeningBal;
        [DataMember]
        public int NOpeningBal
        {
            get { return _NOpeningBal; }
            set { SetValue(ref _NOpeningBal, value, "NOpeningBal"); }
        }
    }
}
