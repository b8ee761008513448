/*
 * Holds one cheque deposit row as a serializable data contract. It carries account, bank, cheque,
 * description and voucher strings, an entry date, a long credit amount and an int voucher amount.
 * Each setter hands its backing field and the property's name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ChequeDepositListSC : ModelBase<ChequeDepositListSC>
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

        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        private string _CDPBANKNAME;
        [DataMember]
        public string CDPBANKNAME
        {
            get { return _CDPBANKNAME; }
            set { SetValue(ref _CDPBANKNAME, value, "CDPBANKNAME"); }
        }

        private string _CENTRYDESCRIPTION;
        [DataMember]
        public string CENTRYDESCRIPTION
        {
            get { return _CENTRYDESCRIPTION; }
            set { SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION"); }
        }

        private string _CVOUCHERNUMBER;
        [DataMember]
        public string CVOUCHERNUMBER
        {
            get { return _CVOUCHERNUMBER; }
            set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); }
        }

        /// <summary>
        /// This is non-nullable, so a row built without a date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        [DataMember]
        public DateTime DCASHBANKDATE
        {
            get { return _DCASHBANKDATE; }
            set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); }
        }

        /// <summary>
        /// The credit amount is long, but the voucher amount below is int. A value above
        /// 2,147,483,647, such as 3,000,000,000, fits here but not in NVOUCHERAMOUNT without an
        /// explicit cast.
        /// </summary>
        private long _NCREDITAMOUNT;
        [DataMember]
        public long NCREDITAMOUNT
        {
            get { return _NCREDITAMOUNT; }
            set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); }
        }

        /// <summary>
        /// This is an int, so it holds whole numbers only.
        /// </summary>
        private int _NVOUCHERAMOUNT;
        [DataMember]
        public int NVOUCHERAMOUNT
        {
            get { return _NVOUCHERAMOUNT; }
            set { SetValue(ref _NVOUCHERAMOUNT, value, "NVOUCHERAMOUNT"); }
        }
    }
}
