/*
 * Holds the fields for one cash or bank entry and its reconciliation as a data contract. It covers
 * amounts, vouchers, cheques, dates, several flags and status values, and account details. Each
 * property keeps a private backing field and routes every assignment through the inherited
 * SetValue, passing its name as a literal string. Several values appear in more than one form,
 * such as Amount next to NAMOUNT, and NCASHBANKRECO next to NCASHBANKRECO_FLAG. No member derives
 * one of these from the other, so each must be set on its own.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CashBankDetailsParamSC : ModelBase<CashBankDetailsParamSC>
    {
        /// <summary>
        /// Amount is a double, which is binary floating point: a sum such as 0.1 + 0.2 does not
        /// come to exactly 0.3, so exact comparisons of these amounts can fail.
        /// </summary>
        private double _Amount;
        [DataMember]
        public double Amount
        {
            get { return _Amount; }
            set { SetValue(ref _Amount, value, "Amount"); }
        }

        private string _CBANKREFNO;
        [DataMember]
        public string CBANKREFNO
        {
            get { return _CBANKREFNO; }
            set { SetValue(ref _CBANKREFNO, value, "CBANKREFNO"); }
        }

        /// <summary>
        /// CCASHCHECK, CCASHUPD and CRECOSTATUS are strings, so their accepted values are not
        /// limited by this class.
        /// </summary>
        private string _CCASHCHECK;
        [DataMember]
        public string CCASHCHECK
        {
            get { return _CCASHCHECK; }
            set { SetValue(ref _CCASHCHECK, value, "CCASHCHECK"); }
        }

        private string _CCASHFINANCIALYEAR;
        [DataMember]
        public string CCASHFINANCIALYEAR
        {
            get { return _CCASHFINANCIALYEAR; }
            set { SetValue(ref _CCASHFINANCIALYEAR, value, "CCASHFINANCIALYEAR"); }
        }

        private string _CCASHUPD;
        [DataMember]
        public string CCASHUPD
        {
            get { return _CCASHUPD; }
            set { SetValue(ref _CCASHUPD, value, "CCASHUPD"); }
        }

        private string _CCASHVOUCHERNO;
        [DataMember]
        public string CCASHVOUCHERNO
        {
            get { return _CCASHVOUCHERNO; }
            set { SetValue(ref _CCASHVOUCHERNO, value, "CCASHVOUCHERNO"); }
        }

        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        private string _CRECOSTATUS;
        [DataMember]
        public string CRECOSTATUS
        {
            get { return _CRECOSTATUS; }
            set { SetValue(ref _CRECOSTATUS, value, "CRECOSTATUS"); }
        }

        private string _CVOUCHERNUMBER;
        [DataMember]
        public string CVOUCHERNUMBER
        {
            get { return _CVOUCHERNUMBER; }
            set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); }
        }

        /// <summary>
        /// DCASHBANKDATE is a non-nullable DateTime that defaults to DateTime.MinValue, while
        /// DDATE, despite its D prefix, is a long.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        [DataMember]
        public DateTime DCASHBANKDATE
        {
            get { return _DCASHBANKDATE; }
            set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); }
        }

        private long _DDATE;
        [DataMember]
        public long DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        /// <summary>
        /// ExistItem and the other bool members default to false, so an unset flag cannot be told
        /// apart from one explicitly set to false.
        /// </summary>
        private bool _ExistItem;
        [DataMember]
        public bool ExistItem
        {
            get { return _ExistItem; }
            set { SetValue(ref _ExistItem, value, "ExistItem"); }
        }

        /// <summary>
        /// Lock is an ordinary string member; it does not take part in any thread synchronization.
        /// </summary>
        private string _Lock;
        [DataMember]
        public string Lock
        {
            get { return _Lock; }
            set { SetValue(ref _Lock, value, "Lock"); }
        }

        /// <summary>
        /// NAMOUNT is an int, separate from the double Amount, so a value of 150.75 fits Amount but
        /// would lose its fraction if held here.
        /// </summary>
        private int _NAMOUNT;
        [DataMember]
        public int NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }

        /// <summary>
        /// NCASHBANKRECO is a long, but NCASHBANKRECO_FLAG further down is an int, so the two do
        /// not share a range.
        /// </summary>
        private long _NCASHBANKRECO;
        [DataMember]
        public long NCASHBANKRECO
        {
            get { return _NCASHBANKRECO; }
            set { SetValue(ref _NCASHBANKRECO, value, "NCASHBANKRECO"); }
        }

        /// <summary>
        /// NCASHCOL1 and NENTRYNUMBER are the only nullable numbers in this class, so only these
        /// two can signal "no value" with null instead of 0.
        /// </summary>
        private int? _NCASHCOL1;
        [DataMember]
        public int? NCASHCOL1
        {
            get { return _NCASHCOL1; }
            set { SetValue(ref _NCASHCOL1, value, "NCASHCOL1"); }
        }

        private int _NCHEQUENO;
        [DataMember]
        public int NCHEQUENO
        {
            get { return _NCHEQUENO; }
            set { SetValue(ref _NCHEQUENO, value, "NCHEQUENO"); }
        }

        /// <summary>
        /// NCREDITAMOUNT and NDEBITAMOUNT are doubles stored separately from CrAmt and DrAmt;
        /// setting one pair does not update the other.
        /// </summary>
        private double _NCREDITAMOUNT;
        [DataMember]
        public double NCREDITAMOUNT
        {
            get { return _NCREDITAMOUNT; }
            set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); }
        }

        private double _NDEBITAMOUNT;
        [DataMember]
        public double NDEBITAMOUNT
        {
            get { return _NDEBITAMOUNT; }
            set { SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT"); }
        }

        private long? _NENTRYNUMBER;
        [DataMember]
        public long? NENTRYNUMBER
        {
            get { return _NENTRYNUMBER; }
            set { SetValue(ref _NENTRYNUMBER, value, "NENTRYNUMBER"); }
        }

        private int _NLOANID;
        [DataMember]
        public int NLOANID
        {
            get { return _NLOANID; }
            set { SetValue(ref _NLOANID, value, "NLOANID"); }
        }

        private int _NMIRROR_ID;
        [DataMember]
        public int NMIRROR_ID
        {
            get { return _NMIRROR_ID; }
            set { SetValue(ref _NMIRROR_ID, value, "NMIRROR_ID"); }
        }

        /// <summary>
        /// NRECOSTATUS is an int, and CRECOSTATUS and ReconciliationStatus are strings; the three
        /// are independent, and no conversion between them exists here.
        /// </summary>
        private int _NRECOSTATUS;
        [DataMember]
        public int NRECOSTATUS
        {
            get { return _NRECOSTATUS; }
            set { SetValue(ref _NRECOSTATUS, value, "NRECOSTATUS"); }
        }

        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }

        private string _RECONO;
        [DataMember]
        public string RECONO
        {
            get { return _RECONO; }
            set { SetValue(ref _RECONO, value, "RECONO"); }
        }

        private string _ReconciliationStatus;
        [DataMember]
        public string ReconciliationStatus
        {
            get { return _ReconciliationStatus; }
            set { SetValue(ref _ReconciliationStatus, value, "ReconciliationStatus"); }
        }

        /// <summary>
        /// cIsReco and metadata are bool members. Under ordinal ordering they are written after
        /// every name that starts with an uppercase letter.
        /// </summary>
        private bool _cIsReco;
        [DataMember]
        public bool cIsReco
        {
            get { return _cIsReco; }
            set { SetValue(ref _cIsReco, value, "cIsReco"); }
        }

        private bool _metadata;
        [DataMember]
        public bool metadata
        {
            get { return _metadata; }
            set { SetValue(ref _metadata, value, "metadata"); }
        }
    

        /// <summary>
        /// Under DataContractSerializer, source position does not affect output order: with no
        /// Order set, CSELECT is written in ordinal name order among all the members, between
        /// CRECOSTATUS and CVOUCHERNUMBER.
        /// </summary>
        private string _CSELECT;
        [DataMember]
        public string CSELECT
        {
            get { return _CSELECT; }
            set { SetValue(ref _CSELECT, value, "CSELECT"); }
        }

        private string _AmountType;
        [DataMember]
        public string AmountType
        {
            get { return _AmountType; }
            set { SetValue(ref _AmountType, value, "AmountType"); }
        }

        /// <summary>
        /// CashBankMasterID is a long, so it holds identifiers beyond the Int32 range, unlike the
        /// int NLOANID and NMIRROR_ID.
        /// </summary>
        private long _CashBankMasterID;
        [DataMember]
        public long CashBankMasterID
        {
            get { return _CashBankMasterID; }
            set { SetValue(ref _CashBankMasterID, value, "CashBankMasterID"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        /// <summary>
        /// AccountsCode is an int, so an unset code reads as 0.
        /// </summary>
        private int _AccountsCode;
        [DataMember]
        public int AccountsCode
        {
            get { return _AccountsCode; }
            set { SetValue(ref _AccountsCode, value, "AccountsCode"); }
        }

        /// <summary>
        /// CrAmt and DrAmt are doubles, with the same rounding behaviour as Amount.
        /// </summary>
        private double _CrAmt;
        [DataMember]
        public double CrAmt
        {
            get { return _CrAmt; }
            set { SetValue(ref _CrAmt, value, "CrAmt"); }
        }

        private double _DrAmt;
        [DataMember]
        public double DrAmt
        {
            get { return _DrAmt; }
            set { SetValue(ref _DrAmt, value, "DrAmt"); }
        }

        private int _NCASHBANKRECO_FLAG;
        [DataMember]
        public int NCASHBANKRECO_FLAG
        {
            get { return _NCASHBANKRECO_FLAG; }
            set { SetValue(ref _NCASHBANKRECO_FLAG, value, "NCASHBANKRECO_FLAG"); }
        }

        private string _CVOUCHERTYPE;
        [DataMember]
        public string CVOUCHERTYPE
        {
            get { return _CVOUCHERTYPE; }
            set { SetValue(ref _CVOUCHERTYPE, value, "CVOUCHERTYPE"); }
        }

        /// <summary>
        /// NPAYMENTTYPE is an int, while CVOUCHERTYPE just above is a string, so the two kinds of
        /// type code are held in different forms.
        /// </summary>
        private int _NPAYMENTTYPE;
        [DataMember]
        public int NPAYMENTTYPE
        {
            get { return _NPAYMENTTYPE; }
            set { SetValue(ref _NPAYMENTTYPE, value, "NPAYMENTTYPE"); }
        }
    }
}
