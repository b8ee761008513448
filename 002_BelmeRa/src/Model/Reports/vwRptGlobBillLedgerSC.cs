/*
 * Holds one row of a bill ledger report as a serializable object. Each value sits in a private
 * field and is exposed through a property marked [DataMember], whose setter hands the field, the
 * new value and the property's name to SetValue from ModelBase. The amounts use different types:
 * debit and credit are whole-number longs, while the balance is a double. The ledger date is
 * carried as two strings rather than as a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// With [DataContract], the DataContractSerializer writes only members marked [DataMember]. The
    /// private backing fields carry no attribute, so values travel through the properties, and
    /// deserialization goes through each setter.
    /// </summary>
    [DataContract]
    public class vwRptGlobBillLedgerSC : ModelBase<vwRptGlobBillLedgerSC>
    {
        private string _cBankChequeNo;
        [DataMember]
        public string cBankChequeNo
        {
            get { return _cBankChequeNo; }
            // The name is passed as a string literal, not through nameof. A rename of the property
            // must change this string too, because the compiler will not catch a mismatch.
            set { SetValue(ref _cBankChequeNo, value, "cBankChequeNo"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cDLedgerDate;
        [DataMember]
        public string cDLedgerDate
        {
            get { return _cDLedgerDate; }
            set { SetValue(ref _cDLedgerDate, value, "cDLedgerDate"); }
        }

        private string _cDebitCredit;
        [DataMember]
        public string cDebitCredit
        {
            get { return _cDebitCredit; }
            set { SetValue(ref _cDebitCredit, value, "cDebitCredit"); }
        }

        private string _cLedgerNarration;
        [DataMember]
        public string cLedgerNarration
        {
            get { return _cLedgerNarration; }
            set { SetValue(ref _cLedgerNarration, value, "cLedgerNarration"); }
        }

        private string _cLedgerVoucherNumber;
        [DataMember]
        public string cLedgerVoucherNumber
        {
            get { return _cLedgerVoucherNumber; }
            set { SetValue(ref _cLedgerVoucherNumber, value, "cLedgerVoucherNumber"); }
        }

        private string _cdledgerdatestr;
        [DataMember]
        public string cdledgerdatestr
        {
            get { return _cdledgerdatestr; }
            set { SetValue(ref _cdledgerdatestr, value, "cdledgerdatestr"); }
        }

        private int _nFirmnumber;
        /// <summary>
        /// By default, DataMember uses the property name as the serialized name. Renaming any of
        /// these properties therefore changes the contract seen by whatever reads or writes this
        /// row.
        /// </summary>
        [DataMember]
        public int nFirmnumber
        {
            get { return _nFirmnumber; }
            set { SetValue(ref _nFirmnumber, value, "nFirmnumber"); }
        }

        /// <summary>
        /// Being long, the debit and credit amounts hold only whole numbers. A value such as 12.5
        /// cannot be stored here without losing the fraction, whereas nLedgerBalance below is a
        /// double.
        /// </summary>
        private long _nLedgerCreditAmt;
        [DataMember]
        public long nLedgerCreditAmt
        {
            get { return _nLedgerCreditAmt; }
            set { SetValue(ref _nLedgerCreditAmt, value, "nLedgerCreditAmt"); }
        }

        private long _nLedgerDebitAmt;
        [DataMember]
        public long nLedgerDebitAmt
        {
            get { return _nLedgerDebitAmt; }
            set { SetValue(ref _nLedgerDebitAmt, value, "nLedgerDebitAmt"); }
        }

        private double _nLedgerBalance;
        [DataMember]
        public double nLedgerBalance
        {
            get { return _nLedgerBalance; }
            set { SetValue(ref _nLedgerBalance, value, "nLedgerBalance"); }
        }

        private int _IModifiedBy;
        [DataMember]
        public int IModifiedBy
        {
            get { return _IModifiedBy; }
            set { SetValue(ref _IModifiedBy, value, "IModifiedBy"); }
        }

        /// <summary>
        /// DateTime is not nullable, so a row that never sets this value reads back as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _dModifiedOn;
        [DataMember]
        public DateTime dModifiedOn
        {
            get { return _dModifiedOn; }
            set { SetValue(ref _dModifiedOn, value, "dModifiedOn"); }
        }

        private string _cAuthorizedUserName;
        [DataMember]
        public string cAuthorizedUserName
        {
            get { return _cAuthorizedUserName; }
            set { SetValue(ref _cAuthorizedUserName, value, "cAuthorizedUserName"); }
        }

        private long _nBillMasterSlno;
        [DataMember]
        public long nBillMasterSlno
        {
            get { return _nBillMasterSlno; }
            set { SetValue(ref _nBillMasterSlno, value, "nBillMasterSlno"); }
        }

        private string _cClientName;
        [DataMember]
        public string cClientName
        {
            get { return _cClientName; }
            set { SetValue(ref _cClientName, value, "cClientName"); }
        }
    }
}
