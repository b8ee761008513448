/*
 * Holds twenty-seven values for one detail row in a data contract that DataContractSerializer can
 * carry across a service boundary: nineteen strings, seven ints and one DateTime. Every property
 * is a plain getter plus a setter that routes through ModelBase's SetValue with its field by
 * reference and its name as a literal. Nothing in the class computes one value from another, so
 * callers keep the amount, debit and credit fields consistent themselves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Every property carries [DataMember]; a new property added without it would be left out of
    /// the serialized form.
    /// </summary>
    [DataContract]
    public class CashBankReceiptPaymentAccDetailsSC : ModelBase<CashBankReceiptPaymentAccDetailsSC>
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
        /// CBALANCEAMOUNT is a string while the other amounts in this class are ints, so it holds
        /// whatever text the caller sets and cannot be summed without parsing.
        /// </summary>
        private string _CBALANCEAMOUNT;
        [DataMember]
        public string CBALANCEAMOUNT
        {
            get { return _CBALANCEAMOUNT; }
            set { SetValue(ref _CBALANCEAMOUNT, value, "CBALANCEAMOUNT"); }
        }

        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private string _CBANKNAME;
        [DataMember]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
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

        /// <summary>
        /// CCHEQUE and CCHEQUENUMBER are separate strings; nothing here keeps them in step.
        /// </summary>
        private string _CCHEQUE;
        [DataMember]
        public string CCHEQUE
        {
            get { return _CCHEQUE; }
            set { SetValue(ref _CCHEQUE, value, "CCHEQUE"); }
        }

        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        /// <summary>
        /// CCOLCONTRAENTRY, CCONTRABRANCH and CCONTRAENTRY are independent strings; setting one
        /// leaves the others as they were.
        /// </summary>
        private string _CCOLCONTRAENTRY;
        [DataMember]
        public string CCOLCONTRAENTRY
        {
            get { return _CCOLCONTRAENTRY; }
            set { SetValue(ref _CCOLCONTRAENTRY, value, "CCOLCONTRAENTRY"); }
        }

        private string _CCONTRABRANCH;
        [DataMember]
        public string CCONTRABRANCH
        {
            get { return _CCONTRABRANCH; }
            set { SetValue(ref _CCONTRABRANCH, value, "CCONTRABRANCH"); }
        }

        private string _CCONTRAENTRY;
        [DataMember]
        public string CCONTRAENTRY
        {
            get { return _CCONTRAENTRY; }
            set { SetValue(ref _CCONTRAENTRY, value, "CCONTRAENTRY"); }
        }

        /// <summary>
        /// CDEBITCREDIT is free text: no set of allowed values is checked here, so any string,
        /// including null or empty, is stored as given.
        /// </summary>
        private string _CDEBITCREDIT;
        [DataMember]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        private string _CDOCNUMBER;
        [DataMember]
        public string CDOCNUMBER
        {
            get { return _CDOCNUMBER; }
            set { SetValue(ref _CDOCNUMBER, value, "CDOCNUMBER"); }
        }

        private string _CLASTMODIFIEDBY;
        [DataMember]
        public string CLASTMODIFIEDBY
        {
            get { return _CLASTMODIFIEDBY; }
            set { SetValue(ref _CLASTMODIFIEDBY, value, "CLASTMODIFIEDBY"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        private string _CPREVIOUSYEAR;
        [DataMember]
        public string CPREVIOUSYEAR
        {
            get { return _CPREVIOUSYEAR; }
            set { SetValue(ref _CPREVIOUSYEAR, value, "CPREVIOUSYEAR"); }
        }

        /// <summary>
        /// Non-nullable, unlike the DateTime? of the same name in CashBankReceiptPaymentSC: a row
        /// that never had it set holds default(DateTime), which is DateTime.MinValue and must be
        /// told apart from a real date.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        [DataMember]
        public DateTime DCASHBANKDATE
        {
            get { return _DCASHBANKDATE; }
            set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); }
        }

        /// <summary>
        /// Amounts here are ints, so they hold whole numbers only, up to int.MaxValue
        /// (2,147,483,647); an unset amount reads 0, the same as a real zero.
        /// </summary>
        private int _NAMOUNT;
        [DataMember]
        public int NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }

        /// <summary>
        /// An int here but int? in CashBankReceiptPaymentSC; copying that one into this needs
        /// .Value or GetValueOrDefault(), and .Value throws InvalidOperationException when it is
        /// null.
        /// </summary>
        private int _NBANKRECO;
        [DataMember]
        public int NBANKRECO
        {
            get { return _NBANKRECO; }
            set { SetValue(ref _NBANKRECO, value, "NBANKRECO"); }
        }

        /// <summary>
        /// NCREDITAMOUNT, NCREDITVALUE, NDEBITAMOUNT and NDEBITVALUE are stored independently; none
        /// is derived from NAMOUNT or from each other in this class.
        /// </summary>
        private int _NCREDITAMOUNT;
        [DataMember]
        public int NCREDITAMOUNT
        {
            get { return _NCREDITAMOUNT; }
            set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); }
        }

        private int _NCREDITVALUE;
        [DataMember]
        public int NCREDITVALUE
        {
            get { return _NCREDITVALUE; }
            set { SetValue(ref _NCREDITVALUE, value, "NCREDITVALUE"); }
        }

        private int _NDEBITAMOUNT;
        [DataMember]
        public int NDEBITAMOUNT
        {
            get { return _NDEBITAMOUNT; }
            set { SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT"); }
        }

        private int _NDEBITVALUE;
        [DataMember]
        public int NDEBITVALUE
        {
            get { return _NDEBITVALUE; }
            set { SetValue(ref _NDEBITVALUE, value, "NDEBITVALUE"); }
        }

        /// <summary>
        /// NROWNUMBER reads 0 when unset, so a 0 here cannot by itself show whether a row number
        /// was assigned.
        /// </summary>
        private int _NROWNUMBER;
        [DataMember]
        public int NROWNUMBER
        {
            get { return _NROWNUMBER; }
            set { SetValue(ref _NROWNUMBER, value, "NROWNUMBER"); }
        }

        /// <summary>
        /// RowState is an unchecked string; CertificateSC uses the name CROWSTATE instead, and
        /// since contract names come from property names, the two don't bind to each other.
        /// </summary>
        private string _RowState;
        [DataMember]
        public string RowState
        {
            get { return _RowState; }
            set { SetValue(ref _RowState, value, "RowState"); }
        }

        private string _CDPACCOUNT;
        [DataMember]
        public string CDPACCOUNT
        {
            get { return _CDPACCOUNT; }
            set { SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT"); }
        }
    }
}
