/*
 * Holds twenty-eight serializable values in a data contract: eighteen strings, three nullable
 * dates, a mix of int, double and nullable numbers, and one object. Unlike
 * CashBankReceiptPaymentAccDetailsSC, the dates and several numbers here are nullable, so an unset
 * value reads as null rather than a default. Each setter routes through ModelBase's SetValue with
 * its field by reference and its property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Shares names such as CBANKCODE, CDEBITCREDIT, NBANKRECO and DCASHBANKDATE with
    /// CashBankReceiptPaymentAccDetailsSC, but some types differ, so moving values between the two
    /// is done property by property with conversion where the types differ.
    /// </summary>
    [DataContract]
    public class CashBankReceiptPaymentSC : ModelBase<CashBankReceiptPaymentSC>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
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

        /// <summary>
        /// CBCODE and CBANKCODE are separate strings; nothing here keeps them equal.
        /// </summary>
        private string _CBCODE;
        [DataMember]
        public string CBCODE
        {
            get { return _CBCODE; }
            set { SetValue(ref _CBCODE, value, "CBCODE"); }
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

        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        private string _CCONTRAENTRY;
        [DataMember]
        public string CCONTRAENTRY
        {
            get { return _CCONTRAENTRY; }
            set { SetValue(ref _CCONTRAENTRY, value, "CCONTRAENTRY"); }
        }

        /// <summary>
        /// CCRDR and CDEBITCREDIT are both unchecked strings held side by side; the class does not
        /// derive one from the other.
        /// </summary>
        private string _CCRDR;
        [DataMember]
        public string CCRDR
        {
            get { return _CCRDR; }
            set { SetValue(ref _CCRDR, value, "CCRDR"); }
        }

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

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CLASTMODIFIEDBY;
        [DataMember]
        public string CLASTMODIFIEDBY
        {
            get { return _CLASTMODIFIEDBY; }
            set { SetValue(ref _CLASTMODIFIEDBY, value, "CLASTMODIFIEDBY"); }
        }

        private string _CPREVIOUSYEAR;
        [DataMember]
        public string CPREVIOUSYEAR
        {
            get { return _CPREVIOUSYEAR; }
            set { SetValue(ref _CPREVIOUSYEAR, value, "CPREVIOUSYEAR"); }
        }

        /// <summary>
        /// CSERIESMONTH, CSERIESTAG and CSERIESTYPE are plain strings with no format enforced, so a
        /// month is stored as whatever text the caller supplies.
        /// </summary>
        private string _CSERIESMONTH;
        [DataMember]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTAG;
        [DataMember]
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// The three dates are DateTime?, so null means not set; reading .Value on a null one
        /// throws InvalidOperationException, while GetValueOrDefault() returns DateTime.MinValue.
        /// </summary>
        private DateTime? _DCASHBANKDATE;
        [DataMember]
        public DateTime? DCASHBANKDATE
        {
            get { return _DCASHBANKDATE; }
            set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); }
        }

        private DateTime? _DSERIESDATE;
        [DataMember]
        public DateTime? DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }

        private DateTime? _DVOUCHERDATE;
        [DataMember]
        public DateTime? DVOUCHERDATE
        {
            get { return _DVOUCHERDATE; }
            set { SetValue(ref _DVOUCHERDATE, value, "DVOUCHERDATE"); }
        }

        /// <summary>
        /// NAMOUNT is an int while NBALANCE, NCREDIT and NDEBIT are doubles; assigning one of those
        /// into NAMOUNT needs an explicit cast that truncates toward zero, so 150.75 becomes 150.
        /// </summary>
        private int _NAMOUNT;
        [DataMember]
        public int NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }

        /// <summary>
        /// NBALANCE is a non-nullable double, so an unset balance reads 0.0 and cannot be told
        /// apart from a real zero balance.
        /// </summary>
        private double _NBALANCE;
        [DataMember]
        public double NBALANCE
        {
            get { return _NBALANCE; }
            set { SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }

        /// <summary>
        /// Nullable here, plain int in the details class; null and 0 are different values in this
        /// property.
        /// </summary>
        private int? _NBANKRECO;
        [DataMember]
        public int? NBANKRECO
        {
            get { return _NBANKRECO; }
            set { SetValue(ref _NBANKRECO, value, "NBANKRECO"); }
        }

        /// <summary>
        /// NCREDIT and NDEBIT are double?, so a row can have a null credit beside a set debit;
        /// adding them with + gives null if either is null, so 100.0 + null is null, not 100.0.
        /// </summary>
        private double? _NCREDIT;
        [DataMember]
        public double? NCREDIT
        {
            get { return _NCREDIT; }
            set { SetValue(ref _NCREDIT, value, "NCREDIT"); }
        }

        private double? _NDEBIT;
        [DataMember]
        public double? NDEBIT
        {
            get { return _NDEBIT; }
            set { SetValue(ref _NDEBIT, value, "NDEBIT"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NVOUCHERNO is typed object, so it accepts any value, and DataContractSerializer must
        /// know its runtime type; built-in primitives such as int and string are known, other types
        /// must be declared as known types or serialization fails.
        /// </summary>
        private object _NVOUCHERNO;
        [DataMember]
        public object NVOUCHERNO
        {
            get { return _NVOUCHERNO; }
            set { SetValue(ref _NVOUCHERNO, value, "NVOUCHERNO"); }
        }
    }
}
