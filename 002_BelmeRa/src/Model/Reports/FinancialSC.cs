/*
 * Carries report options and display values as serializable properties, layered on ReportBaseSC
 * rather than directly on ModelBase. It holds text fields, several boolean switches, totals
 * already held as strings, and three integers. Setters use SetValue reached through ReportBaseSC,
 * passing the field by reference and the property's name as a literal. The class adds no logic, so
 * any rule linking its switches or totals is not enforced here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// SetValue, used by every setter below, is not declared in this class and must be reachable
    /// through ReportBaseSC.
    /// </summary>
    [DataContract]
    public class FinancialSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CREPORTFINANCIALYEAR;
        [DataMember]
        public string CREPORTFINANCIALYEAR
        {
            get { return _CREPORTFINANCIALYEAR; }
            set { SetValue(ref _CREPORTFINANCIALYEAR, value, "CREPORTFINANCIALYEAR"); }
        }

        private string _CSpecialNote;
        [DataMember]
        public string CSpecialNote
        {
            get { return _CSpecialNote; }
            set { SetValue(ref _CSpecialNote, value, "CSpecialNote"); }
        }

        /// <summary>
        /// Defaults to false, as do the other bools here when unset.
        /// </summary>
        private bool _CallNewReport;
        [DataMember]
        public bool CallNewReport
        {
            get { return _CallNewReport; }
            set { SetValue(ref _CallNewReport, value, "CallNewReport"); }
        }

        private string _CallingFrom;
        [DataMember]
        public string CallingFrom
        {
            get { return _CallingFrom; }
            set { SetValue(ref _CallingFrom, value, "CallingFrom"); }
        }

        private string _CrDr;
        [DataMember]
        public string CrDr
        {
            get { return _CrDr; }
            set { SetValue(ref _CrDr, value, "CrDr"); }
        }

        /// <summary>
        /// The credit, debit and final totals, the final balance and cOpBal are strings. They hold
        /// formatted text, so any arithmetic needs parsing first, and an unset one is null rather
        /// than zero.
        /// </summary>
        private string _CreditTotal;
        [DataMember]
        public string CreditTotal
        {
            get { return _CreditTotal; }
            set { SetValue(ref _CreditTotal, value, "CreditTotal"); }
        }

        private string _DebitTotal;
        [DataMember]
        public string DebitTotal
        {
            get { return _DebitTotal; }
            set { SetValue(ref _DebitTotal, value, "DebitTotal"); }
        }

        /// <summary>
        /// ExcludeDigital and IncludeDigital are separate flags. Both can be true or both false at
        /// once, because nothing here ties them together.
        /// </summary>
        private bool _ExcludeDigital;
        [DataMember]
        public bool ExcludeDigital
        {
            get { return _ExcludeDigital; }
            set { SetValue(ref _ExcludeDigital, value, "ExcludeDigital"); }
        }

        private string _FilterBOID;
        [DataMember]
        public string FilterBOID
        {
            get { return _FilterBOID; }
            set { SetValue(ref _FilterBOID, value, "FilterBOID"); }
        }

        private string _FinalBalance;
        [DataMember]
        public string FinalBalance
        {
            get { return _FinalBalance; }
            set { SetValue(ref _FinalBalance, value, "FinalBalance"); }
        }

        private string _FinalTotal;
        [DataMember]
        public string FinalTotal
        {
            get { return _FinalTotal; }
            set { SetValue(ref _FinalTotal, value, "FinalTotal"); }
        }

        private bool _IncludeDigital;
        [DataMember]
        public bool IncludeDigital
        {
            get { return _IncludeDigital; }
            set { SetValue(ref _IncludeDigital, value, "IncludeDigital"); }
        }

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsDosPrint;
        [DataMember]
        public bool IsDosPrint
        {
            get { return _IsDosPrint; }
            set { SetValue(ref _IsDosPrint, value, "IsDosPrint"); }
        }

        private bool _IsIncludeGeneralAc;
        [DataMember]
        public bool IsIncludeGeneralAc
        {
            get { return _IsIncludeGeneralAc; }
            set { SetValue(ref _IsIncludeGeneralAc, value, "IsIncludeGeneralAc"); }
        }

        /// <summary>
        /// In the same way, IsOnlyBoAcc and IsOnlyDpAcc are not kept mutually exclusive by this
        /// class.
        /// </summary>
        private bool _IsOnlyBoAcc;
        [DataMember]
        public bool IsOnlyBoAcc
        {
            get { return _IsOnlyBoAcc; }
            set { SetValue(ref _IsOnlyBoAcc, value, "IsOnlyBoAcc"); }
        }

        private bool _IsOnlyDpAcc;
        [DataMember]
        public bool IsOnlyDpAcc
        {
            get { return _IsOnlyDpAcc; }
            set { SetValue(ref _IsOnlyDpAcc, value, "IsOnlyDpAcc"); }
        }

        private bool _IsUPC;
        [DataMember]
        public bool IsUPC
        {
            get { return _IsUPC; }
            set { SetValue(ref _IsUPC, value, "IsUPC"); }
        }

        private string _ScreenClientName;
        [DataMember]
        public string ScreenClientName
        {
            get { return _ScreenClientName; }
            set { SetValue(ref _ScreenClientName, value, "ScreenClientName"); }
        }

        /// <summary>
        /// An int, unlike ScreenClientName beside it, so an unset value reads 0.
        /// </summary>
        private int _cClientName;
        [DataMember]
        public int cClientName
        {
            get { return _cClientName; }
            set { SetValue(ref _cClientName, value, "cClientName"); }
        }

        private string _cOpBal;
        [DataMember]
        public string cOpBal
        {
            get { return _cOpBal; }
            set { SetValue(ref _cOpBal, value, "cOpBal"); }
        }

        /// <summary>
        /// Held as a string, while IsDosPrint above is a bool. The two are stored independently,
        /// and neither is set from the other.
        /// </summary>
        private string _cprintolddosformat;
        [DataMember]
        public string cprintolddosformat
        {
            get { return _cprintolddosformat; }
            set { SetValue(ref _cprintolddosformat, value, "cprintolddosformat"); }
        }

        /// <summary>
        /// An int, whereas FilterBOID is a string. An int drops leading zeros (for example "0123"
        /// becomes 123) and cannot exceed 2,147,483,647.
        /// </summary>
        private int _vClientBOID;
        [DataMember]
        public int vClientBOID
        {
            get { return _vClientBOID; }
            set { SetValue(ref _vClientBOID, value, "vClientBOID"); }
        }

        /// <summary>
        /// Another int that reads 0 when it is never assigned.
        /// </summary>
        private int _vNDPID;
        [DataMember]
        public int vNDPID
        {
            get { return _vNDPID; }
            set { SetValue(ref _vNDPID, value, "vNDPID"); }
        }
    }
}
