/*
 * Carries a mixed set of values as one serializable model: branch, file name, financial year,
 * CFROMFAMILYCODE and group codes, a date range, firm number, client, fee and bill details,
 * amounts, remarks and six boolean flags. It holds no logic, so the code that fills and reads it
 * decides what the flags and amounts mean. Property names mix upper case and camel case, and the
 * serialized names keep each spelling exactly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Only the DataMember properties, not the private fields, are part of the contract. During
    /// deserialization, values therefore reach the fields through these property setters.
    /// </summary>
    [DataContract]
    public class AdditionalChgParamSC : ModelBase<AdditionalChgParamSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CFROMFAMILYCODE;
        [DataMember]
        public string CFROMFAMILYCODE
        {
            get { return _CFROMFAMILYCODE; }
            set { SetValue(ref _CFROMFAMILYCODE, value, "CFROMFAMILYCODE"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CTRANSACTIONBILLED;
        [DataMember]
        public string CTRANSACTIONBILLED
        {
            get { return _CTRANSACTIONBILLED; }
            set { SetValue(ref _CTRANSACTIONBILLED, value, "CTRANSACTIONBILLED"); }
        }

        private string _CWEBSITE;
        [DataMember]
        public string CWEBSITE
        {
            get { return _CWEBSITE; }
            set { SetValue(ref _CWEBSITE, value, "CWEBSITE"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null. Nothing here stops DFROMDATE from falling after DTODATE.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int in several models in this folder. Here 0 is both its default and a
        /// storable value, so an unset number cannot be told apart from a real 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The camel-case cClientboid is a different serialized member from an upper-case
        /// CCLIENTBOID, so a peer sending CCLIENTBOID would not fill this property.
        /// </summary>
        private string _cClientboid;
        [DataMember]
        public string cClientboid
        {
            get { return _cClientboid; }
            set { SetValue(ref _cClientboid, value, "cClientboid"); }
        }

        private string _cClientname;
        [DataMember]
        public string cClientname
        {
            get { return _cClientname; }
            set { SetValue(ref _cClientname, value, "cClientname"); }
        }

        private string _cDescription;
        [DataMember]
        public string cDescription
        {
            get { return _cDescription; }
            set { SetValue(ref _cDescription, value, "cDescription"); }
        }

        /// <summary>
        /// cFeesCode and nFeescode are two independent string properties whose names differ only by
        /// prefix and case. Setting one leaves the other untouched.
        /// </summary>
        private string _cFeesCode;
        [DataMember]
        public string cFeesCode
        {
            get { return _cFeesCode; }
            set { SetValue(ref _cFeesCode, value, "cFeesCode"); }
        }

        private string _cFeesDesc;
        [DataMember]
        public string cFeesDesc
        {
            get { return _cFeesDesc; }
            set { SetValue(ref _cFeesDesc, value, "cFeesDesc"); }
        }

        private string _cRefBillNo;
        [DataMember]
        public string cRefBillNo
        {
            get { return _cRefBillNo; }
            set { SetValue(ref _cRefBillNo, value, "cRefBillNo"); }
        }

        /// <summary>
        /// cRemarks and the later REMARKS are likewise separate members, because both C# and the
        /// data contract treat names that differ in case as distinct.
        /// </summary>
        private string _cRemarks;
        [DataMember]
        public string cRemarks
        {
            get { return _cRemarks; }
            set { SetValue(ref _cRemarks, value, "cRemarks"); }
        }

        private string _cUact;
        [DataMember]
        public string cUact
        {
            get { return _cUact; }
            set { SetValue(ref _cUact, value, "cUact"); }
        }

        private DateTime _dTrandate;
        [DataMember]
        public DateTime dTrandate
        {
            get { return _dTrandate; }
            set { SetValue(ref _dTrandate, value, "dTrandate"); }
        }

        /// <summary>
        /// nAmount and nCdslcharge are ints, so they cannot hold a fractional amount such as 12.50.
        /// The caller would have to round or truncate it before assignment.
        /// </summary>
        private int _nAmount;
        [DataMember]
        public int nAmount
        {
            get { return _nAmount; }
            set { SetValue(ref _nAmount, value, "nAmount"); }
        }

        private int _nCdslcharge;
        [DataMember]
        public int nCdslcharge
        {
            get { return _nCdslcharge; }
            set { SetValue(ref _nCdslcharge, value, "nCdslcharge"); }
        }

        /// <summary>
        /// nDebitAmt is a string despite its prefix, so it holds any text it is given. It must be
        /// parsed, with parse failure handled, before any arithmetic.
        /// </summary>
        private string _nDebitAmt;
        [DataMember]
        public string nDebitAmt
        {
            get { return _nDebitAmt; }
            set { SetValue(ref _nDebitAmt, value, "nDebitAmt"); }
        }

        private string _nFeescode;
        [DataMember]
        public string nFeescode
        {
            get { return _nFeescode; }
            set { SetValue(ref _nFeescode, value, "nFeescode"); }
        }

        /// <summary>
        /// OK, MODIFIED, INSERTED, MATCHED, PROCEED and VALID each default to false, so a new
        /// instance reads as none of these until code sets them. No rule here makes any flag depend
        /// on another.
        /// </summary>
        private bool _OK;
        [DataMember]
        public bool OK
        {
            get { return _OK; }
            set { SetValue(ref _OK, value, "OK"); }
        }

        private bool _MODIFIED;
        [DataMember]
        public bool MODIFIED
        {
            get { return _MODIFIED; }
            set { SetValue(ref _MODIFIED, value, "MODIFIED"); }
        }

        private bool _INSERTED;
        [DataMember]
        public bool INSERTED
        {
            get { return _INSERTED; }
            set { SetValue(ref _INSERTED, value, "INSERTED"); }
        }

        private bool _MATCHED;
        [DataMember]
        public bool MATCHED
        {
            get { return _MATCHED; }
            set { SetValue(ref _MATCHED, value, "MATCHED"); }
        }

        private bool _PROCEED;
        [DataMember]
        public bool PROCEED
        {
            get { return _PROCEED; }
            set { SetValue(ref _PROCEED, value, "PROCEED"); }
        }

        private bool _VALID;
        [DataMember]
        public bool VALID
        {
            get { return _VALID; }
            set { SetValue(ref _VALID, value, "VALID"); }
        }

        private string _REMARKS;
        [DataMember]
        public string REMARKS
        {
            get { return _REMARKS; }
            set { SetValue(ref _REMARKS, value, "REMARKS"); }
        }

        /// <summary>
        /// cBillNo is stored apart from cRefBillNo, and neither is filled from the other.
        /// </summary>
        private string _cBillNo;
        [DataMember]
        public string cBillNo
        {
            get { return _cBillNo; }
            set { SetValue(ref _cBillNo, value, "cBillNo"); }
        }

        /// <summary>
        /// nChargeNo defaults to 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _nChargeNo;
        [DataMember]
        public int nChargeNo
        {
            get { return _nChargeNo; }
            set { SetValue(ref _nChargeNo, value, "nChargeNo"); }
        }
    }
}
