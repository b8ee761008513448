/*
 * Holds one cash or bank register row as a serializable data contract. Text fields carry the
 * account, cheque, description and voucher number, along with string forms of the balance, opening
 * balance and voucher amount. Int fields hold debit, credit, the opening balance and NDPID, and a
 * DateTime holds the entry date. Every setter passes its backing field and property name to the
 * inherited SetValue, and no property reads or updates another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CashBankRegisterReportSC : ModelBase<CashBankRegisterReportSC>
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

        /// <summary>
        /// CBALANCE, COPBAL and CVOUCHERAMOUNT are strings, so any arithmetic on them needs a parse
        /// first. An empty or null value fails int.Parse.
        /// </summary>
        private string _CBALANCE;
        [DataMember]
        public string CBALANCE
        {
            get { return _CBALANCE; }
            set { SetValue(ref _CBALANCE, value, "CBALANCE"); }
        }

        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        private string _CENTRYDESCRIPTION;
        [DataMember]
        public string CENTRYDESCRIPTION
        {
            get { return _CENTRYDESCRIPTION; }
            set { SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION"); }
        }

        /// <summary>
        /// COPBAL and NOPBAL are independent fields, so setting one never changes the other and the
        /// two can disagree.
        /// </summary>
        private string _COPBAL;
        [DataMember]
        public string COPBAL
        {
            get { return _COPBAL; }
            set { SetValue(ref _COPBAL, value, "COPBAL"); }
        }

        private string _CVOUCHERAMOUNT;
        [DataMember]
        public string CVOUCHERAMOUNT
        {
            get { return _CVOUCHERAMOUNT; }
            set { SetValue(ref _CVOUCHERAMOUNT, value, "CVOUCHERAMOUNT"); }
        }

        private string _CVOUCHERNUMBER;
        [DataMember]
        public string CVOUCHERNUMBER
        {
            get { return _CVOUCHERNUMBER; }
            set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); }
        }

        /// <summary>
        /// This is non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        [DataMember]
        public DateTime DCASHBANKDATE
        {
            get { return _DCASHBANKDATE; }
            set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); }
        }

        /// <summary>
        /// The debit and credit amounts are int, which caps them at 2,147,483,647 and holds no
        /// fractional part.
        /// </summary>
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

        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NOPBAL;
        [DataMember]
        public int NOPBAL
        {
            get { return _NOPBAL; }
            set { SetValue(ref _NOPBAL, value, "NOPBAL"); }
        }
    }
}
