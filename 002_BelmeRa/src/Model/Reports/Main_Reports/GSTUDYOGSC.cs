/*
 * Holds one wide record of bill, invoice, transport, tax, commission and payment details, plus
 * eighteen generic string columns, as serializable properties with no logic between them. Each
 * property keeps a private backing field, and every write goes through the inherited SetValue with
 * the property's own name as a literal string. No property is computed from another, so balances,
 * totals and tax amounts are stored exactly as whoever fills the record supplies them. Numeric
 * values are decimal except NImportFrom, which is the only integer, and every date is a
 * non-nullable DateTime.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    /// <summary>
    /// No member sets Order, so DataContractSerializer writes members in ordinal name order, not in
    /// the order declared here. AccAmount, declared near the end, is written before ActualRate.
    /// CGSTAmt precedes ChallanRecd because uppercase G sorts before lowercase h.
    /// </summary>
    [DataContract]
    public class GSTUDYOGSC : ModelBase<GSTUDYOGSC>
    {
        /// <summary>
        /// BillNumber is a string, so leading zeros and letters are kept as given. The same holds
        /// for InvoiceNo, TRNo, PayBillNo, AccBillNo and AckNo.
        /// </summary>
        private string _BillNumber;
        [DataMember]
        public string BillNumber
        {
            get { return _BillNumber; }
            set { SetValue(ref _BillNumber, value, "BillNumber"); }
        }

        /// <summary>
        /// Like every date in this class, this one is non-nullable, so a record with no bill date
        /// carries DateTime.MinValue. Callers must test for that value, because comparing a
        /// DateTime with null is always false.
        /// </summary>
        private DateTime _BillDate;
        [DataMember]
        public DateTime BillDate
        {
            get { return _BillDate; }
            set { SetValue(ref _BillDate, value, "BillDate"); }
        }

        private string _BillType;
        [DataMember]
        public string BillType
        {
            get { return _BillType; }
            set { SetValue(ref _BillType, value, "BillType"); }
        }

        /// <summary>
        /// Decimal keeps amounts exact in base ten: 0.10 + 0.20 equals 0.30 exactly, where double
        /// gives 0.30000000000000004.
        /// </summary>
        private decimal _GrandTotalAmt;
        [DataMember]
        public decimal GrandTotalAmt
        {
            get { return _GrandTotalAmt; }
            set { SetValue(ref _GrandTotalAmt, value, "GrandTotalAmt"); }
        }

        /// <summary>
        /// ActualRate and ActualAmount are separate stored values; no setter multiplies one by
        /// anything or checks one against the other.
        /// </summary>
        private decimal _ActualRate;
        [DataMember]
        public decimal ActualRate
        {
            get { return _ActualRate; }
            set { SetValue(ref _ActualRate, value, "ActualRate"); }
        }

        private string _Customer;
        [DataMember]
        public string Customer
        {
            get { return _Customer; }
            set { SetValue(ref _Customer, value, "Customer"); }
        }

        /// <summary>
        /// BillBalance, Balance and FinalBalance are three independent fields, and setting
        /// GrandTotalAmt or Received changes none of them. A record with GrandTotalAmt 1000 and
        /// Received 400 keeps BillBalance at 0 until something sets it to 600.
        /// </summary>
        private decimal _BillBalance;
        [DataMember]
        public decimal BillBalance
        {
            get { return _BillBalance; }
            set { SetValue(ref _BillBalance, value, "BillBalance"); }
        }

        private DateTime _MaturityDate;
        [DataMember]
        public DateTime MaturityDate
        {
            get { return _MaturityDate; }
            set { SetValue(ref _MaturityDate, value, "MaturityDate"); }
        }

        /// <summary>
        /// Financer and Financier1 are distinct members with distinct serialized names, so a value
        /// written to one is not visible through the other.
        /// </summary>
        private string _Financer;
        [DataMember]
        public string Financer
        {
            get { return _Financer; }
            set { SetValue(ref _Financer, value, "Financer"); }
        }

        /// <summary>
        /// DusStatus, OldStatus and FinalStatus are free strings, and this class enforces no fixed
        /// set of values for them. Null, empty and any text are all accepted.
        /// </summary>
        private string _DusStatus;
        [DataMember]
        public string DusStatus
        {
            get { return _DusStatus; }
            set { SetValue(ref _DusStatus, value, "DusStatus"); }
        }

        /// <summary>
        /// The only int in the class. It reads 0 when unset, and its range is not checked.
        /// </summary>
        private int _NImportFrom;
        [DataMember]
        public int NImportFrom
        {
            get { return _NImportFrom; }
            set { SetValue(ref _NImportFrom, value, "NImportFrom"); }
        }

        private decimal _ActualAmount;
        [DataMember]
        public decimal ActualAmount
        {
            get { return _ActualAmount; }
            set { SetValue(ref _ActualAmount, value, "ActualAmount"); }
        }

        private decimal _Received;
        [DataMember]
        public decimal Received
        {
            get { return _Received; }
            set { SetValue(ref _Received, value, "Received"); }
        }

        /// <summary>
        /// Balance, like BillBalance, is stored rather than derived. Received 400 against
        /// ActualAmount 1000 does not make it 600.
        /// </summary>
        private decimal _Balance;
        [DataMember]
        public decimal Balance
        {
            get { return _Balance; }
            set { SetValue(ref _Balance, value, "Balance"); }
        }

        private string _OldStatus;
        [DataMember]
        public string OldStatus
        {
            get { return _OldStatus; }
            set { SetValue(ref _OldStatus, value, "OldStatus"); }
        }

        private string _FinalStatus;
        [DataMember]
        public string FinalStatus
        {
            get { return _FinalStatus; }
            set { SetValue(ref _FinalStatus, value, "FinalStatus"); }
        }

        /// <summary>
        /// FinalMaturityDate and FinalReceived sit beside MaturityDate and Received with no link
        /// between them, so updating one pair leaves the other as it was.
        /// </summary>
        private DateTime _FinalMaturityDate;
        [DataMember]
        public DateTime FinalMaturityDate
        {
            get { return _FinalMaturityDate; }
            set { SetValue(ref _FinalMaturityDate, value, "FinalMaturityDate"); }
        }

        private decimal _FinalReceived;
        [DataMember]
        public decimal FinalReceived
        {
            get { return _FinalReceived; }
            set { SetValue(ref _FinalReceived, value, "FinalReceived"); }
        }

        private string _FinalFilling;
        [DataMember]
        public string FinalFilling
        {
            get { return _FinalFilling; }
            set { SetValue(ref _FinalFilling, value, "FinalFilling"); }
        }

        private string _Financier1;
        [DataMember]
        public string Financier1
        {
            get { return _Financier1; }
            set { SetValue(ref _Financier1, value, "Financier1"); }
        }

        private string _InvoiceNo;
        [DataMember]
        public string InvoiceNo
        {
            get { return _InvoiceNo; }
            set { SetValue(ref _InvoiceNo, value, "InvoiceNo"); }
        }

        /// <summary>
        /// Each received marker is a string kept apart from its date: InvoiceRecd with
        /// InvoiceRecdDt, TransportRecd with TransportRecdDt, EWayBillRecd with EWayBillRecdDt, and
        /// FormCRecd with FormCRecdDate. Nothing ties a pair together, so a record can hold a
        /// marker while its date is still DateTime.MinValue.
        /// </summary>
        private string _InvoiceRecd;
        [DataMember]
        public string InvoiceRecd
        {
            get { return _InvoiceRecd; }
            set { SetValue(ref _InvoiceRecd, value, "InvoiceRecd"); }
        }

        private DateTime _InvoiceRecdDt;
        [DataMember]
        public DateTime InvoiceRecdDt
        {
            get { return _InvoiceRecdDt; }
            set { SetValue(ref _InvoiceRecdDt, value, "InvoiceRecdDt"); }
        }

        private string _TransportRecd;
        [DataMember]
        public string TransportRecd
        {
            get { return _TransportRecd; }
            set { SetValue(ref _TransportRecd, value, "TransportRecd"); }
        }

        private DateTime _TransportRecdDt;
        [DataMember]
        public DateTime TransportRecdDt
        {
            get { return _TransportRecdDt; }
            set { SetValue(ref _TransportRecdDt, value, "TransportRecdDt"); }
        }

        private string _TRNo;
        [DataMember]
        public string TRNo
        {
            get { return _TRNo; }
            set { SetValue(ref _TRNo, value, "TRNo"); }
        }

        /// <summary>
        /// ChallanRecd has no matching date member, unlike the other received markers around it.
        /// </summary>
        private string _ChallanRecd;
        [DataMember]
        public string ChallanRecd
        {
            get { return _ChallanRecd; }
            set { SetValue(ref _ChallanRecd, value, "ChallanRecd"); }
        }

        private string _FormCRecd;
        [DataMember]
        public string FormCRecd
        {
            get { return _FormCRecd; }
            set { SetValue(ref _FormCRecd, value, "FormCRecd"); }
        }

        private DateTime _FormCRecdDate;
        [DataMember]
        public DateTime FormCRecdDate
        {
            get { return _FormCRecdDate; }
            set { SetValue(ref _FormCRecdDate, value, "FormCRecdDate"); }
        }

        private string _EWayBillRecd;
        [DataMember]
        public string EWayBillRecd
        {
            get { return _EWayBillRecd; }
            set { SetValue(ref _EWayBillRecd, value, "EWayBillRecd"); }
        }

        private DateTime _EWayBillRecdDt;
        [DataMember]
        public DateTime EWayBillRecdDt
        {
            get { return _EWayBillRecdDt; }
            set { SetValue(ref _EWayBillRecdDt, value, "EWayBillRecdDt"); }
        }

        private string _Transport1;
        [DataMember]
        public string Transport1
        {
            get { return _Transport1; }
            set { SetValue(ref _Transport1, value, "Transport1"); }
        }

        /// <summary>
        /// BillingToGSTIN and BillingFromGSTIN are plain strings, and this class checks neither
        /// their length nor their format.
        /// </summary>
        private string _BillingToGSTIN;
        [DataMember]
        public string BillingToGSTIN
        {
            get { return _BillingToGSTIN; }
            set { SetValue(ref _BillingToGSTIN, value, "BillingToGSTIN"); }
        }

        private decimal _InvoiceValue;
        [DataMember]
        public decimal InvoiceValue
        {
            get { return _InvoiceValue; }
            set { SetValue(ref _InvoiceValue, value, "InvoiceValue"); }
        }

        private string _BillingFromGSTIN;
        [DataMember]
        public string BillingFromGSTIN
        {
            get { return _BillingFromGSTIN; }
            set { SetValue(ref _BillingFromGSTIN, value, "BillingFromGSTIN"); }
        }

        /// <summary>
        /// TaxableValue and the tax amounts are stored as given, never summed. A row with
        /// TaxableValue 100, CGSTAmt 9 and SGSTAmt 9 keeps whatever InvoiceValue it was handed,
        /// whether 118 or any other figure.
        /// </summary>
        private decimal _TaxableValue;
        [DataMember]
        public decimal TaxableValue
        {
            get { return _TaxableValue; }
            set { SetValue(ref _TaxableValue, value, "TaxableValue"); }
        }

        private decimal _CGSTAmt;
        [DataMember]
        public decimal CGSTAmt
        {
            get { return _CGSTAmt; }
            set { SetValue(ref _CGSTAmt, value, "CGSTAmt"); }
        }

        private decimal _SGSTAmt;
        [DataMember]
        public decimal SGSTAmt
        {
            get { return _SGSTAmt; }
            set { SetValue(ref _SGSTAmt, value, "SGSTAmt"); }
        }

        private decimal _IGSTAmt;
        [DataMember]
        public decimal IGSTAmt
        {
            get { return _IGSTAmt; }
            set { SetValue(ref _IGSTAmt, value, "IGSTAmt"); }
        }

        /// <summary>
        /// DeliveryMode, RegionManager, Region and Marketing are plain strings with no lookup or
        /// check here.
        /// </summary>
        private string _DeliveryMode;
        [DataMember]
        public string DeliveryMode
        {
            get { return _DeliveryMode; }
            set { SetValue(ref _DeliveryMode, value, "DeliveryMode"); }
        }

        private string _RegionManager;
        [DataMember]
        public string RegionManager
        {
            get { return _RegionManager; }
            set { SetValue(ref _RegionManager, value, "RegionManager"); }
        }

        private string _Region;
        [DataMember]
        public string Region
        {
            get { return _Region; }
            set { SetValue(ref _Region, value, "Region"); }
        }

        /// <summary>
        /// IRN, AckNo and AckDate are separate members with no shared validation. AckNo is a
        /// string, and AckDate is a non-nullable date.
        /// </summary>
        private string _IRN;
        [DataMember]
        public string IRN
        {
            get { return _IRN; }
            set { SetValue(ref _IRN, value, "IRN"); }
        }

        private DateTime _AckDate;
        [DataMember]
        public DateTime AckDate
        {
            get { return _AckDate; }
            set { SetValue(ref _AckDate, value, "AckDate"); }
        }

        /// <summary>
        /// Each member is serialized under its exact property name, so renaming this one or any
        /// other changes the element name that DataContractSerializer reads and writes. The literal
        /// passed to SetValue must be renamed too.
        /// </summary>
        private string _Transpoter;
        [DataMember]
        public string Transpoter
        {
            get { return _Transpoter; }
            set { SetValue(ref _Transpoter, value, "Transpoter"); }
        }

        private string _Marketing;
        [DataMember]
        public string Marketing
        {
            get { return _Marketing; }
            set { SetValue(ref _Marketing, value, "Marketing"); }
        }

        /// <summary>
        /// CommValue is stored, not derived from CommRate. Changing CommRate from 2 to 3 leaves
        /// CommValue untouched.
        /// </summary>
        private decimal _CommRate;
        [DataMember]
        public decimal CommRate
        {
            get { return _CommRate; }
            set { SetValue(ref _CommRate, value, "CommRate"); }
        }

        private decimal _CommValue;
        [DataMember]
        public decimal CommValue
        {
            get { return _CommValue; }
            set { SetValue(ref _CommValue, value, "CommValue"); }
        }

        /// <summary>
        /// PayBillNo, PayBillDate and PayAmount have the same shape as AccBillNo, AccBillDate and
        /// AccAmount: a string number, a non-nullable date and a decimal amount. The two groups are
        /// independent of each other.
        /// </summary>
        private string _PayBillNo;
        [DataMember]
        public string PayBillNo
        {
            get { return _PayBillNo; }
            set { SetValue(ref _PayBillNo, value, "PayBillNo"); }
        }

        private DateTime _PayBillDate;
        [DataMember]
        public DateTime PayBillDate
        {
            get { return _PayBillDate; }
            set { SetValue(ref _PayBillDate, value, "PayBillDate"); }
        }

        private decimal _PayAmount;
        [DataMember]
        public decimal PayAmount
        {
            get { return _PayAmount; }
            set { SetValue(ref _PayAmount, value, "PayAmount"); }
        }

        private string _AccBillNo;
        [DataMember]
        public string AccBillNo
        {
            get { return _AccBillNo; }
            set { SetValue(ref _AccBillNo, value, "AccBillNo"); }
        }

        private DateTime _AccBillDate;
        [DataMember]
        public DateTime AccBillDate
        {
            get { return _AccBillDate; }
            set { SetValue(ref _AccBillDate, value, "AccBillDate"); }
        }

        private decimal _AccAmount;
        [DataMember]
        public decimal AccAmount
        {
            get { return _AccAmount; }
            set { SetValue(ref _AccAmount, value, "AccAmount"); }
        }

        /// <summary>
        /// Disc is a decimal like the amounts, with no sign or range rule, so a negative value is
        /// accepted.
        /// </summary>
        private decimal _Disc;
        [DataMember]
        public decimal Disc
        {
            get { return _Disc; }
            set { SetValue(ref _Disc, value, "Disc"); }
        }

        private string _CRTags;
        [DataMember]
        public string CRTags
        {
            get { return _CRTags; }
            set { SetValue(ref _CRTags, value, "CRTags"); }
        }

        /// <summary>
        /// Column62 to Column79 are generic string members serialized under these exact names.
        /// Because each number has two digits, ordinal name order keeps them in numeric order. A
        /// member named Column100 would sort before Column62, since the character 1 precedes 6.
        /// </summary>
        private string _Column62;
        [DataMember]
        public string Column62
        {
            get { return _Column62; }
            set { SetValue(ref _Column62, value, "Column62"); }
        }

        private string _Column63;
        [DataMember]
        public string Column63
        {
            get { return _Column63; }
            set { SetValue(ref _Column63, value, "Column63"); }
        }

        private string _Column64;
        [DataMember]
        public string Column64
        {
            get { return _Column64; }
            set { SetValue(ref _Column64, value, "Column64"); }
        }

        private string _Column65;
        [DataMember]
        public string Column65
        {
            get { return _Column65; }
            set { SetValue(ref _Column65, value, "Column65"); }
        }

        private string _Column66;
        [DataMember]
        public string Column66
        {
            get { return _Column66; }
            set { SetValue(ref _Column66, value, "Column66"); }
        }

        private string _Column67;
        [DataMember]
        public string Column67
        {
            get { return _Column67; }
            set { SetValue(ref _Column67, value, "Column67"); }
        }

        private string _Column68;
        [DataMember]
        public string Column68
        {
            get { return _Column68; }
            set { SetValue(ref _Column68, value, "Column68"); }
        }

        private string _Column69;
        [DataMember]
        public string Column69
        {
            get { return _Column69; }
            set { SetValue(ref _Column69, value, "Column69"); }
        }

        private string _Column70;
        [DataMember]
        public string Column70
        {
            get { return _Column70; }
            set { SetValue(ref _Column70, value, "Column70"); }
        }

        private string _Column71;
        [DataMember]
        public string Column71
        {
            get { return _Column71; }
            set { SetValue(ref _Column71, value, "Column71"); }
        }

        private string _Column72;
        [DataMember]
        public string Column72
        {
            get { return _Column72; }
            set { SetValue(ref _Column72, value, "Column72"); }
        }

        private string _Column73;
        [DataMember]
        public string Column73
        {
            get { return _Column73; }
            set { SetValue(ref _Column73, value, "Column73"); }
        }

        private string _Column74;
        [DataMember]
        public string Column74
        {
            get { return _Column74; }
            set { SetValue(ref _Column74, value, "Column74"); }
        }

        private string _Column75;
        [DataMember]
        public string Column75
        {
            get { return _Column75; }
            set { SetValue(ref _Column75, value, "Column75"); }
        }

        private string _Column76;
        [DataMember]
        public string Column76
        {
            get { return _Column76; }
            set { SetValue(ref _Column76, value, "Column76"); }
        }

        private string _Column77;
        [DataMember]
        public string Column77
        {
            get { return _Column77; }
            set { SetValue(ref _Column77, value, "Column77"); }
        }

        private string _Column78;
        [DataMember]
        public string Column78
        {
            get { return _Column78; }
            set { SetValue(ref _Column78, value, "Column78"); }
        }

        private string _Column79;
        [DataMember]
        public string Column79
        {
            get { return _Column79; }
            set { SetValue(ref _Column79, value, "Column79"); }
        }

        /// <summary>
        /// ItemName and Amount close the record. Amount is one more decimal, independent of
        /// ActualAmount, InvoiceValue and PayAmount.
        /// </summary>
        private string _ItemName;
        [DataMember]
        public string ItemName
        {
            get { return _ItemName; }
            set { SetValue(ref _ItemName, value, "ItemName"); }
        }

        private decimal _Amount;
        [DataMember]
        public decimal Amount
        {
            get { return _Amount; }
            set { SetValue(ref _Amount, value, "Amount"); }
        }

        /// <summary>
        /// FinalBalance is stored like Balance and BillBalance and is never recomputed from
        /// FinalReceived or any other amount.
        /// </summary>
        private decimal _FinalBalance;
        [DataMember]
        public decimal FinalBalance
        {
            get { return _FinalBalance; }
            set { SetValue(ref _FinalBalance, value, "FinalBalance"); }
        }

        /// <summary>
        /// Target is a string, not a number, so a value such as "1,000" is kept exactly as written.
        /// </summary>
        private string _Target;
        [DataMember]
        public string Target
        {
            get { return _Target; }
            set { SetValue(ref _Target, value, "Target"); }
        }

        private string _AckNo;
        [DataMember]
        public string AckNo
        {
            get { return _AckNo; }
            set { SetValue(ref _AckNo, value, "AckNo"); }
        }
    }
}
