/*
 * Holds the fields for printing a single voucher as a serializable data contract. These are
 * account, branch, client and cheque strings, voucher headings and number, a DateTime, long debit
 * and credit amounts, int serial and order numbers, an int voucher amount and the BalnanceInWord
 * text. Each property keeps a private backing field that is set only through the inherited
 * SetValue with the property's name, so values are stored as given with no cross-checks between
 * them. Nothing here derives BalnanceInWord from any numeric field, so the caller must fill it to
 * match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CBVoucharPrintSC : ModelBase<CBVoucharPrintSC>
    {
        /// <summary>
        /// The misspelled name is also the serialized member name, so correcting it here would
        /// change the wire contract.
        /// </summary>
        private string _BalnanceInWord;
        [DataMember]
        public string BalnanceInWord
        {
            get { return _BalnanceInWord; }
            set { SetValue(ref _BalnanceInWord, value, "BalnanceInWord"); }
        }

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

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CCBCODE;
        [DataMember]
        public string CCBCODE
        {
            get { return _CCBCODE; }
            set { SetValue(ref _CCBCODE, value, "CCBCODE"); }
        }

        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        /// <summary>
        /// The three address lines and the city are independent strings. A line that is never set
        /// stays null rather than empty.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private string _CCLIENTCITY;
        [DataMember]
        public string CCLIENTCITY
        {
            get { return _CCLIENTCITY; }
            set { SetValue(ref _CCLIENTCITY, value, "CCLIENTCITY"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CENTRYDESCRIPTION;
        [DataMember]
        public string CENTRYDESCRIPTION
        {
            get { return _CENTRYDESCRIPTION; }
            set { SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION"); }
        }

        private string _CRECEIPTCHEQUENO;
        [DataMember]
        public string CRECEIPTCHEQUENO
        {
            get { return _CRECEIPTCHEQUENO; }
            set { SetValue(ref _CRECEIPTCHEQUENO, value, "CRECEIPTCHEQUENO"); }
        }

        /// <summary>
        /// Both heading strings are carried per voucher instance, so each printed voucher can have
        /// its own headings.
        /// </summary>
        private string _CRECEIPTPAYMENTDATEHEAD;
        [DataMember]
        public string CRECEIPTPAYMENTDATEHEAD
        {
            get { return _CRECEIPTPAYMENTDATEHEAD; }
            set { SetValue(ref _CRECEIPTPAYMENTDATEHEAD, value, "CRECEIPTPAYMENTDATEHEAD"); }
        }

        private string _CRECEIPTPAYMENTVOUCHERHEAD;
        [DataMember]
        public string CRECEIPTPAYMENTVOUCHERHEAD
        {
            get { return _CRECEIPTPAYMENTVOUCHERHEAD; }
            set { SetValue(ref _CRECEIPTPAYMENTVOUCHERHEAD, value, "CRECEIPTPAYMENTVOUCHERHEAD"); }
        }

        private string _CVOUCHERNUMBER;
        [DataMember]
        public string CVOUCHERNUMBER
        {
            get { return _CVOUCHERNUMBER; }
            set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); }
        }

        /// <summary>
        /// This DateTime is non-nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        [DataMember]
        public DateTime DCASHBANKDATE
        {
            get { return _DCASHBANKDATE; }
            set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); }
        }

        /// <summary>
        /// The debit and credit amounts are long, with a maximum of 9,223,372,036,854,775,807.
        /// NVOUCHERAMOUNT below is int, with a maximum of 2,147,483,647, so copying a credit of
        /// 3,000,000,000 into it needs an explicit cast that wraps in an unchecked context.
        /// </summary>
        private long _NCREDITAMOUNT;
        [DataMember]
        public long NCREDITAMOUNT
        {
            get { return _NCREDITAMOUNT; }
            set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); }
        }

        private long _NDEBITAMOUNT;
        [DataMember]
        public long NDEBITAMOUNT
        {
            get { return _NDEBITAMOUNT; }
            set { SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT"); }
        }

        /// <summary>
        /// These are plain ints, so they default to 0 until set.
        /// </summary>
        private int _NORDERENTRYNUMBER;
        [DataMember]
        public int NORDERENTRYNUMBER
        {
            get { return _NORDERENTRYNUMBER; }
            set { SetValue(ref _NORDERENTRYNUMBER, value, "NORDERENTRYNUMBER"); }
        }

        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }

        private int _NVOUCHERAMOUNT;
        [DataMember]
        public int NVOUCHERAMOUNT
        {
            get { return _NVOUCHERAMOUNT; }
            set { SetValue(ref _NVOUCHERAMOUNT, value, "NVOUCHERAMOUNT"); }
        }
    }
}
