/*
 * Holds the fields of one bank statement row as a large serializable property bag: cheque, voucher
 * and reference numbers, narration, dates, nullable credit and debit amounts, entry and status
 * numbers, deposit and withdrawal amounts, and several ids. No property is derived from another;
 * every value comes from the caller or from deserialization. Several pairs describe similar things
 * in different types, so a maintainer must pick the right one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BankStatementDetailsParamSC : ModelBase<BankStatementDetailsParamSC>
    {
        /// <summary>
        /// CBANKCHEQUENO is a string while NCHEQUENO below is an int. The two are not linked, and a
        /// value like 000123 keeps its zeros only in the string.
        /// </summary>
        private string _CBANKCHEQUENO;
        [DataMember]
        public string CBANKCHEQUENO
        {
            get { return _CBANKCHEQUENO; }
            set { SetValue(ref _CBANKCHEQUENO, value, "CBANKCHEQUENO"); }
        }

        private string _CBANKCOL2;
        [DataMember]
        public string CBANKCOL2
        {
            get { return _CBANKCOL2; }
            set { SetValue(ref _CBANKCOL2, value, "CBANKCOL2"); }
        }

        private string _CBANKUPD;
        [DataMember]
        public string CBANKUPD
        {
            get { return _CBANKUPD; }
            set { SetValue(ref _CBANKUPD, value, "CBANKUPD"); }
        }

        private string _CBANKVOUCHERNO;
        [DataMember]
        public string CBANKVOUCHERNO
        {
            get { return _CBANKVOUCHERNO; }
            set { SetValue(ref _CBANKVOUCHERNO, value, "CBANKVOUCHERNO"); }
        }

        private string _CCHECK;
        [DataMember]
        public string CCHECK
        {
            get { return _CCHECK; }
            set { SetValue(ref _CCHECK, value, "CCHECK"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        private string _CREFERENCENUMBER;
        [DataMember]
        public string CREFERENCENUMBER
        {
            get { return _CREFERENCENUMBER; }
            set { SetValue(ref _CREFERENCENUMBER, value, "CREFERENCENUMBER"); }
        }

        /// <summary>
        /// DBANKTRANDATE is non-nullable and reads as DateTime.MinValue when unset, whereas
        /// DTRANSDATE below is nullable and reads as null.
        /// </summary>
        private DateTime _DBANKTRANDATE;
        [DataMember]
        public DateTime DBANKTRANDATE
        {
            get { return _DBANKTRANDATE; }
            set { SetValue(ref _DBANKTRANDATE, value, "DBANKTRANDATE"); }
        }

        /// <summary>
        /// DDATE is a long, not a DateTime. This class does no conversion, so the code that sets
        /// the number fixes what it means.
        /// </summary>
        private long _DDATE;
        [DataMember]
        public long DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private DateTime? _DTRANSDATE;
        [DataMember]
        public DateTime? DTRANSDATE
        {
            get { return _DTRANSDATE; }
            set { SetValue(ref _DTRANSDATE, value, "DTRANSDATE"); }
        }

        /// <summary>
        /// ExistItem is a bool defaulting to false. Lock is a string property, not a
        /// synchronization object.
        /// </summary>
        private bool _ExistItem;
        [DataMember]
        public bool ExistItem
        {
            get { return _ExistItem; }
            set { SetValue(ref _ExistItem, value, "ExistItem"); }
        }

        private string _Lock;
        [DataMember]
        public string Lock
        {
            get { return _Lock; }
            set { SetValue(ref _Lock, value, "Lock"); }
        }

        private int _NBANKCOL1;
        [DataMember]
        public int NBANKCOL1
        {
            get { return _NBANKCOL1; }
            set { SetValue(ref _NBANKCOL1, value, "NBANKCOL1"); }
        }

        /// <summary>
        /// NBANKCREDITAMT and NBANKDEBITAMT are nullable, so null is distinct from 0. Reading
        /// .Value on a null one throws InvalidOperationException, so callers should use HasValue or
        /// GetValueOrDefault, which yields 0.
        /// </summary>
        private double? _NBANKCREDITAMT;
        [DataMember]
        public double? NBANKCREDITAMT
        {
            get { return _NBANKCREDITAMT; }
            set { SetValue(ref _NBANKCREDITAMT, value, "NBANKCREDITAMT"); }
        }

        private double? _NBANKDEBITAMT;
        [DataMember]
        public double? NBANKDEBITAMT
        {
            get { return _NBANKDEBITAMT; }
            set { SetValue(ref _NBANKDEBITAMT, value, "NBANKDEBITAMT"); }
        }

        /// <summary>
        /// NBANKENTRYNO is nullable too, so an unset entry number is null rather than 0.
        /// </summary>
        private int? _NBANKENTRYNO;
        [DataMember]
        public int? NBANKENTRYNO
        {
            get { return _NBANKENTRYNO; }
            set { SetValue(ref _NBANKENTRYNO, value, "NBANKENTRYNO"); }
        }

        /// <summary>
        /// NBANKRECO is a long while NBANKSTATEMENTAUTOID is a string despite its N prefix. Neither
        /// can be compared numerically with the other without parsing.
        /// </summary>
        private long _NBANKRECO;
        [DataMember]
        public long NBANKRECO
        {
            get { return _NBANKRECO; }
            set { SetValue(ref _NBANKRECO, value, "NBANKRECO"); }
        }

        private string _NBANKSTATEMENTAUTOID;
        [DataMember]
        public string NBANKSTATEMENTAUTOID
        {
            get { return _NBANKSTATEMENTAUTOID; }
            set { SetValue(ref _NBANKSTATEMENTAUTOID, value, "NBANKSTATEMENTAUTOID"); }
        }

        private int _NCHEQUENO;
        [DataMember]
        public int NCHEQUENO
        {
            get { return _NCHEQUENO; }
            set { SetValue(ref _NCHEQUENO, value, "NCHEQUENO"); }
        }

        private int _NLOANID;
        [DataMember]
        public int NLOANID
        {
            get { return _NLOANID; }
            set { SetValue(ref _NLOANID, value, "NLOANID"); }
        }

        /// <summary>
        /// NRECOSTATUS is an int, and CRECOSTATUS further down is a separate string. Setting one
        /// does not update the other.
        /// </summary>
        private int _NRECOSTATUS;
        [DataMember]
        public int NRECOSTATUS
        {
            get { return _NRECOSTATUS; }
            set { SetValue(ref _NRECOSTATUS, value, "NRECOSTATUS"); }
        }

        /// <summary>
        /// NSRNO defaults to 0, and this class assigns no sequence to it.
        /// </summary>
        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }
    

        /// <summary>
        /// CSELECT is a string, not a bool, so a selection mark is whatever text the caller stores.
        /// </summary>
        private string _CSELECT;
        [DataMember]
        public string CSELECT
        {
            get { return _CSELECT; }
            set { SetValue(ref _CSELECT, value, "CSELECT"); }
        }

        /// <summary>
        /// AmountRelease is a non-nullable double defaulting to 0.
        /// </summary>
        private double _AmountRelease;
        [DataMember]
        public double AmountRelease
        {
            get { return _AmountRelease; }
            set { SetValue(ref _AmountRelease, value, "AmountRelease"); }
        }

        /// <summary>
        /// CashBankMasterID and BookAutoNo are longs, so they take values above 2,147,483,647, the
        /// largest int, which the int fields here cannot hold.
        /// </summary>
        private long _CashBankMasterID;
        [DataMember]
        public long CashBankMasterID
        {
            get { return _CashBankMasterID; }
            set { SetValue(ref _CashBankMasterID, value, "CashBankMasterID"); }
        }

        private string _RECONO;
        [DataMember]
        public string RECONO
        {
            get { return _RECONO; }
            set { SetValue(ref _RECONO, value, "RECONO"); }
        }

        private string _CRECOSTATUS;
        [DataMember]
        public string CRECOSTATUS
        {
            get { return _CRECOSTATUS; }
            set { SetValue(ref _CRECOSTATUS, value, "CRECOSTATUS"); }
        }

        private long _BookAutoNo;
        [DataMember]
        public long BookAutoNo
        {
            get { return _BookAutoNo; }
            set { SetValue(ref _BookAutoNo, value, "BookAutoNo"); }
        }

        /// <summary>
        /// TrancType is free text; nothing here restricts it to a fixed set of values.
        /// </summary>
        private string _TrancType;
        [DataMember]
        public string TrancType
        {
            get { return _TrancType; }
            set { SetValue(ref _TrancType, value, "TrancType"); }
        }

        /// <summary>
        /// DepositAmt and WithdrawalAmt are non-nullable doubles. Unlike the nullable bank amounts
        /// above, they read as 0 when unset and cannot signal a missing value.
        /// </summary>
        private double _DepositAmt;
        [DataMember]
        public double DepositAmt
        {
            get { return _DepositAmt; }
            set { SetValue(ref _DepositAmt, value, "DepositAmt"); }
        }

        private double _WithdrawalAmt;
        [DataMember]
        public double WithdrawalAmt
        {
            get { return _WithdrawalAmt; }
            set { SetValue(ref _WithdrawalAmt, value, "WithdrawalAmt"); }
        }

        /// <summary>
        /// NMIRROR_ID and NPAYMENTTYPE are ints defaulting to 0. No range is enforced, so any
        /// integer is stored.
        /// </summary>
        private int _NMIRROR_ID;
        [DataMember]
        public int NMIRROR_ID
        {
            get { return _NMIRROR_ID; }
            set { SetValue(ref _NMIRROR_ID, value, "NMIRROR_ID"); }
        }

        private int _NPAYMENTTYPE;
        [DataMember]
        public int NPAYMENTTYPE
        {
            get { return _NPAYMENTTYPE; }
            set { SetValue(ref _NPAYMENTTYPE, value, "NPAYMENTTYPE"); }
        }
    }
}
