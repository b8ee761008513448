/*
 * Carries the options of a transaction-and-holding report request, extending ReportBaseSC. It
 * holds the CCoverMsg, CAnnextureMsg, cSecialMsg and cConSecialMsg texts, date ranges for
 * transactions and for account open and close, a hold date, a filtered client list, and a set of
 * boolean switches. Every property is a [DataMember] routed through SetValue. The class holds
 * values only and checks no ranges or combinations, so a from date later than its to date, or
 * conflicting flags, pass through unchanged to whatever consumes the request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class TransactionHoldExcHoldParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Subject and message are separate strings; either may be null independently of
        /// NAnnuturestatus.
        /// </summary>
        private string _CAnnexSubject;
        [DataMember]
        public string CAnnexSubject
        {
            get { return _CAnnexSubject; }
            set { SetValue(ref _CAnnexSubject, value, "CAnnexSubject"); }
        }

        private string _CAnnextureMsg;
        [DataMember]
        public string CAnnextureMsg
        {
            get { return _CAnnextureMsg; }
            set { SetValue(ref _CAnnextureMsg, value, "CAnnextureMsg"); }
        }

        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private string _CCoverMsg;
        [DataMember]
        public string CCoverMsg
        {
            get { return _CCoverMsg; }
            set { SetValue(ref _CCoverMsg, value, "CCoverMsg"); }
        }

        /// <summary>
        /// A string rather than a bool, as is TransactionSC.CPRINTZERO, so any test on it is a
        /// string comparison, with case and spacing included.
        /// </summary>
        private string _CPRINTZERO;
        [DataMember]
        public string CPRINTZERO
        {
            get { return _CPRINTZERO; }
            set { SetValue(ref _CPRINTZERO, value, "CPRINTZERO"); }
        }

        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null, and a
        /// consumer cannot tell an omitted bound from a deliberate minimum.
        /// </summary>
        private DateTime _DTRANSFROMDATE;
        [DataMember]
        public DateTime DTRANSFROMDATE
        {
            get { return _DTRANSFROMDATE; }
            set { SetValue(ref _DTRANSFROMDATE, value, "DTRANSFROMDATE"); }
        }

        /// <summary>
        /// Pairs with DTRANSFROMDATE; nothing here enforces DTRANSFROMDATE &lt;= DTRANSTODATE.
        /// </summary>
        private DateTime _DTRANSTODATE;
        [DataMember]
        public DateTime DTRANSTODATE
        {
            get { return _DTRANSTODATE; }
            set { SetValue(ref _DTRANSTODATE, value, "DTRANSTODATE"); }
        }

        /// <summary>
        /// List of SelectedClientSC, null until set. The same member name and type appear in
        /// TransactionSC, so both request types can carry an identical client selection.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        /// <summary>
        /// The Is* switches are independent bools defaulting to false, and the class lets any mix
        /// of them be true at once.
        /// </summary>
        private bool _IsBranchLogin;
        [DataMember]
        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsClosingLetter;
        [DataMember]
        public bool IsClosingLetter
        {
            get { return _IsClosingLetter; }
            set { SetValue(ref _IsClosingLetter, value, "IsClosingLetter"); }
        }

        private bool _IsLedger;
        [DataMember]
        public bool IsLedger
        {
            get { return _IsLedger; }
            set { SetValue(ref _IsLedger, value, "IsLedger"); }
        }

        private bool _IsMultipleDigital;
        [DataMember]
        public bool IsMultipleDigital
        {
            get { return _IsMultipleDigital; }
            set { SetValue(ref _IsMultipleDigital, value, "IsMultipleDigital"); }
        }

        private bool _IsNoHoldTran;
        [DataMember]
        public bool IsNoHoldTran
        {
            get { return _IsNoHoldTran; }
            set { SetValue(ref _IsNoHoldTran, value, "IsNoHoldTran"); }
        }

        private bool _IsNoHolding;
        [DataMember]
        public bool IsNoHolding
        {
            get { return _IsNoHolding; }
            set { SetValue(ref _IsNoHolding, value, "IsNoHolding"); }
        }

        private bool _IsPanHold;
        [DataMember]
        public bool IsPanHold
        {
            get { return _IsPanHold; }
            set { SetValue(ref _IsPanHold, value, "IsPanHold"); }
        }

        private bool _IsShowPledgee;
        [DataMember]
        public bool IsShowPledgee
        {
            get { return _IsShowPledgee; }
            set { SetValue(ref _IsShowPledgee, value, "IsShowPledgee"); }
        }

        /// <summary>
        /// An int rather than a bool, so it can carry more than two states; 0 is the unset value.
        /// </summary>
        private int _NAnnuturestatus;
        [DataMember]
        public int NAnnuturestatus
        {
            get { return _NAnnuturestatus; }
            set { SetValue(ref _NAnnuturestatus, value, "NAnnuturestatus"); }
        }

        /// <summary>
        /// Also an int, not a flag, and 0 when not set.
        /// </summary>
        private int _NDualPrinting;
        [DataMember]
        public int NDualPrinting
        {
            get { return _NDualPrinting; }
            set { SetValue(ref _NDualPrinting, value, "NDualPrinting"); }
        }

        /// <summary>
        /// Upper-case name unlike its Is* neighbours, but the same bool pattern. The serialized
        /// member name is SHOWVALUATION exactly as written.
        /// </summary>
        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// cConSecialMsg and cSecialMsg are separate strings. Their spelling is part of the
        /// serialized member names, so changing it would change the contract.
        /// </summary>
        private string _cConSecialMsg;
        [DataMember]
        public string cConSecialMsg
        {
            get { return _cConSecialMsg; }
            set { SetValue(ref _cConSecialMsg, value, "cConSecialMsg"); }
        }

        /// <summary>
        /// Free-form option string. No set of accepted values is checked here.
        /// </summary>
        private string _cOption;
        [DataMember]
        public string cOption
        {
            get { return _cOption; }
            set { SetValue(ref _cOption, value, "cOption"); }
        }

        private string _cSecialMsg;
        [DataMember]
        public string cSecialMsg
        {
            get { return _cSecialMsg; }
            set { SetValue(ref _cSecialMsg, value, "cSecialMsg"); }
        }

        /// <summary>
        /// dAcCloseFromDate/dAcCloseToDate and dAcOpenFromDate/dAcOpenToDate are two more
        /// non-nullable pairs, each defaulting to DateTime.MinValue, with the same caveat as the
        /// transaction range.
        /// </summary>
        private DateTime _dAcCloseFromDate;
        [DataMember]
        public DateTime dAcCloseFromDate
        {
            get { return _dAcCloseFromDate; }
            set { SetValue(ref _dAcCloseFromDate, value, "dAcCloseFromDate"); }
        }

        private DateTime _dAcCloseToDate;
        [DataMember]
        public DateTime dAcCloseToDate
        {
            get { return _dAcCloseToDate; }
            set { SetValue(ref _dAcCloseToDate, value, "dAcCloseToDate"); }
        }

        private DateTime _dAcOpenFromDate;
        [DataMember]
        public DateTime dAcOpenFromDate
        {
            get { return _dAcOpenFromDate; }
            set { SetValue(ref _dAcOpenFromDate, value, "dAcOpenFromDate"); }
        }

        private DateTime _dAcOpenToDate;
        [DataMember]
        public DateTime dAcOpenToDate
        {
            get { return _dAcOpenToDate; }
            set { SetValue(ref _dAcOpenToDate, value, "dAcOpenToDate"); }
        }

        /// <summary>
        /// A single date rather than a range; it is DateTime.MinValue when never set.
        /// </summary>
        private DateTime _dHoldDate;
        [DataMember]
        public DateTime dHoldDate
        {
            get { return _dHoldDate; }
            set { SetValue(ref _dHoldDate, value, "dHoldDate"); }
        }
    }
}
