/*
 * Holds the fields of a detail record as data-contract members: account, branch, document and
 * invoice strings, one nullable and one non-nullable date, int order, entry and invoice numbers,
 * and separate double debit and credit amounts. Each setter sends its backing field, the new value
 * and its literal name to the inherited SetValue. Members are declared in ordinal alphabetical
 * order, with the mixed-case cALLOWINVNo after all uppercase names. This is the order
 * DataContractSerializer writes them in when no Order is given.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class JournalVoucherDetailsSC : ModelBase<JournalVoucherDetailsSC>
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
        /// The balance is a string, not a number, so any arithmetic on it needs a parse first, and
        /// this type stores any text it is given.
        /// </summary>
        private string _CBALANCEAMOUNT;
        [DataMember]
        public string CBALANCEAMOUNT
        {
            get { return _CBALANCEAMOUNT; }
            set { SetValue(ref _CBALANCEAMOUNT, value, "CBALANCEAMOUNT"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CDOCNUMBER;
        [DataMember]
        public string CDOCNUMBER
        {
            get { return _CDOCNUMBER; }
            set { SetValue(ref _CDOCNUMBER, value, "CDOCNUMBER"); }
        }

        private string _CDPACCOUNT;
        [DataMember]
        public string CDPACCOUNT
        {
            get { return _CDPACCOUNT; }
            set { SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT"); }
        }

        /// <summary>
        /// Two invoice numbers coexist: CINVOICENUMBER as a string and NINVOICENUMBER below as an
        /// int defaulting to 0; this type keeps no link between them.
        /// </summary>
        private string _CINVOICENUMBER;
        [DataMember]
        public string CINVOICENUMBER
        {
            get { return _CINVOICENUMBER; }
            set { SetValue(ref _CINVOICENUMBER, value, "CINVOICENUMBER"); }
        }

        /// <summary>
        /// A string marker held alongside the numeric NJOURNALDEBIT and NJOURNALCREDIT; this type
        /// does not tie them together.
        /// </summary>
        private string _CJOURNALDEBITCREDIT;
        [DataMember]
        public string CJOURNALDEBITCREDIT
        {
            get { return _CJOURNALDEBITCREDIT; }
            set { SetValue(ref _CJOURNALDEBITCREDIT, value, "CJOURNALDEBITCREDIT"); }
        }

        private string _CJOURNALDESCRIPTION;
        [DataMember]
        public string CJOURNALDESCRIPTION
        {
            get { return _CJOURNALDESCRIPTION; }
            set { SetValue(ref _CJOURNALDESCRIPTION, value, "CJOURNALDESCRIPTION"); }
        }

        /// <summary>
        /// DINVOICEDATE is nullable while DJOURNALDATE below is not, so a missing invoice date is
        /// null but a missing journal date is DateTime.MinValue.
        /// </summary>
        private DateTime? _DINVOICEDATE;
        [DataMember]
        public DateTime? DINVOICEDATE
        {
            get { return _DINVOICEDATE; }
            set { SetValue(ref _DINVOICEDATE, value, "DINVOICEDATE"); }
        }

        private DateTime _DJOURNALDATE;
        [DataMember]
        public DateTime DJOURNALDATE
        {
            get { return _DJOURNALDATE; }
            set { SetValue(ref _DJOURNALDATE, value, "DJOURNALDATE"); }
        }

        private int _NENTRYCODE;
        [DataMember]
        public int NENTRYCODE
        {
            get { return _NENTRYCODE; }
            set { SetValue(ref _NENTRYCODE, value, "NENTRYCODE"); }
        }

        private int _NINVOICENUMBER;
        [DataMember]
        public int NINVOICENUMBER
        {
            get { return _NINVOICENUMBER; }
            set { SetValue(ref _NINVOICENUMBER, value, "NINVOICENUMBER"); }
        }

        /// <summary>
        /// Debit and credit are binary doubles, so decimal amounts are approximated: 0.1 plus 0.2
        /// gives 0.30000000000000004, not 0.3, which matters when totals are compared for equality.
        /// </summary>
        private double _NJOURNALCREDIT;
        [DataMember]
        public double NJOURNALCREDIT
        {
            get { return _NJOURNALCREDIT; }
            set { SetValue(ref _NJOURNALCREDIT, value, "NJOURNALCREDIT"); }
        }

        private double _NJOURNALDEBIT;
        [DataMember]
        public double NJOURNALDEBIT
        {
            get { return _NJOURNALDEBIT; }
            set { SetValue(ref _NJOURNALDEBIT, value, "NJOURNALDEBIT"); }
        }

        private int _NJOURNALORDER;
        [DataMember]
        public int NJOURNALORDER
        {
            get { return _NJOURNALORDER; }
            set { SetValue(ref _NJOURNALORDER, value, "NJOURNALORDER"); }
        }

        /// <summary>
        /// Its mixed-case name sorts after every uppercase member in ordinal order, so it is
        /// written last when serialized.
        /// </summary>
        private string _cALLOWINVNo;
        [DataMember]
        public string cALLOWINVNo
        {
            get { return _cALLOWINVNo; }
            set { SetValue(ref _cALLOWINVNo, value, "cALLOWINVNo"); }
        }
    }
}
