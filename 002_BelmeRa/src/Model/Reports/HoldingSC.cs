/*
 * Carries the options for a holding report as a data contract built on ReportBaseSC. It holds
 * include and exclude flags for three groups, their text selections, filters, display flags,
 * counts and an optional date range. Each property keeps a private field that the getter returns
 * and the setter passes by ref, with its own name, to the inherited SetValue; deserialization also
 * assigns through that setter. No member is computed from another and no value is checked, so
 * consistency between related flags rests on whatever fills the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Members of ReportBaseSC serialize before these. Within this class, members with no Order are
    /// written alphabetically by name, so IsUPC's place at the end of the file does not decide its
    /// position.
    /// </summary>
    [DataContract]
    public class HoldingSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// CDIGITALSELECT, CEASYSELECT and CPOASELECT are strings kept apart from the Include and
        /// Exclude bools further down. This class neither fills them from those bools nor checks
        /// their text.
        /// </summary>
        private string _CDIGITALSELECT;
        [DataMember]
        public string CDIGITALSELECT
        {
            get { return _CDIGITALSELECT; }
            set { SetValue(ref _CDIGITALSELECT, value, "CDIGITALSELECT"); }
        }

        private string _CEASYSELECT;
        [DataMember]
        public string CEASYSELECT
        {
            get { return _CEASYSELECT; }
            set { SetValue(ref _CEASYSELECT, value, "CEASYSELECT"); }
        }

        private string _CEXCHANGE;
        [DataMember]
        public string CEXCHANGE
        {
            get { return _CEXCHANGE; }
            set { SetValue(ref _CEXCHANGE, value, "CEXCHANGE"); }
        }

        private string _CFILEPATH;
        [DataMember]
        public string CFILEPATH
        {
            get { return _CFILEPATH; }
            set { SetValue(ref _CFILEPATH, value, "CFILEPATH"); }
        }

        private string _CPOASELECT;
        [DataMember]
        public string CPOASELECT
        {
            get { return _CPOASELECT; }
            set { SetValue(ref _CPOASELECT, value, "CPOASELECT"); }
        }

        /// <summary>
        /// Each Exclude flag has a matching Include flag below, held in an independent field. Both
        /// can be true, or both false, at the same time, and nothing here resolves which one wins.
        /// </summary>
        private bool _ExcludeDigital;
        [DataMember]
        public bool ExcludeDigital
        {
            get { return _ExcludeDigital; }
            set { SetValue(ref _ExcludeDigital, value, "ExcludeDigital"); }
        }

        private bool _ExcludeEasy;
        [DataMember]
        public bool ExcludeEasy
        {
            get { return _ExcludeEasy; }
            set { SetValue(ref _ExcludeEasy, value, "ExcludeEasy"); }
        }

        private bool _ExcludePoa;
        [DataMember]
        public bool ExcludePoa
        {
            get { return _ExcludePoa; }
            set { SetValue(ref _ExcludePoa, value, "ExcludePoa"); }
        }

        /// <summary>
        /// FilterBOID is a string, while vClientboid at the end is an int. The two are not kept in
        /// step, and vClientboid reads zero when unset.
        /// </summary>
        private string _FilterBOID;
        [DataMember]
        public string FilterBOID
        {
            get { return _FilterBOID; }
            set { SetValue(ref _FilterBOID, value, "FilterBOID"); }
        }

        private bool _IncludeDigital;
        [DataMember]
        public bool IncludeDigital
        {
            get { return _IncludeDigital; }
            set { SetValue(ref _IncludeDigital, value, "IncludeDigital"); }
        }

        private bool _IncludeEasy;
        [DataMember]
        public bool IncludeEasy
        {
            get { return _IncludeEasy; }
            set { SetValue(ref _IncludeEasy, value, "IncludeEasy"); }
        }

        private bool _IncludePoa;
        [DataMember]
        public bool IncludePoa
        {
            get { return _IncludePoa; }
            set { SetValue(ref _IncludePoa, value, "IncludePoa"); }
        }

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

        private bool _IsDigitalBounceMail;
        [DataMember]
        public bool IsDigitalBounceMail
        {
            get { return _IsDigitalBounceMail; }
            set { SetValue(ref _IsDigitalBounceMail, value, "IsDigitalBounceMail"); }
        }

        private bool _IsDosPrint;
        [DataMember]
        public bool IsDosPrint
        {
            get { return _IsDosPrint; }
            set { SetValue(ref _IsDosPrint, value, "IsDosPrint"); }
        }

        /// <summary>
        /// IsLedgerBalance and NLedgerBalance are separate members, as are IsClientList with
        /// NClientList and SHOWVALUATION with NShowValue. Setting a flag does not change its int,
        /// and each int defaults to zero with no range check.
        /// </summary>
        private bool _IsLedgerBalance;
        [DataMember]
        public bool IsLedgerBalance
        {
            get { return _IsLedgerBalance; }
            set { SetValue(ref _IsLedgerBalance, value, "IsLedgerBalance"); }
        }

        private bool _IsMultipleDigital;
        [DataMember]
        public bool IsMultipleDigital
        {
            get { return _IsMultipleDigital; }
            set { SetValue(ref _IsMultipleDigital, value, "IsMultipleDigital"); }
        }

        private bool _IsNewClosingRate;
        [DataMember]
        public bool IsNewClosingRate
        {
            get { return _IsNewClosingRate; }
            set { SetValue(ref _IsNewClosingRate, value, "IsNewClosingRate"); }
        }

        private bool _IsNoholding;
        [DataMember]
        public bool IsNoholding
        {
            get { return _IsNoholding; }
            set { SetValue(ref _IsNoholding, value, "IsNoholding"); }
        }

        private bool _IsPermanentAddress;
        [DataMember]
        public bool IsPermanentAddress
        {
            get { return _IsPermanentAddress; }
            set { SetValue(ref _IsPermanentAddress, value, "IsPermanentAddress"); }
        }

        private int _NClientList;
        [DataMember]
        public int NClientList
        {
            get { return _NClientList; }
            set { SetValue(ref _NClientList, value, "NClientList"); }
        }

        private int _NDualPrinting;
        [DataMember]
        public int NDualPrinting
        {
            get { return _NDualPrinting; }
            set { SetValue(ref _NDualPrinting, value, "NDualPrinting"); }
        }

        private int _NLedgerBalance;
        [DataMember]
        public int NLedgerBalance
        {
            get { return _NLedgerBalance; }
            set { SetValue(ref _NLedgerBalance, value, "NLedgerBalance"); }
        }

        private int _NShowValue;
        [DataMember]
        public int NShowValue
        {
            get { return _NShowValue; }
            set { SetValue(ref _NShowValue, value, "NShowValue"); }
        }

        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }

        private string _ScreenClientName;
        [DataMember]
        public string ScreenClientName
        {
            get { return _ScreenClientName; }
            set { SetValue(ref _ScreenClientName, value, "ScreenClientName"); }
        }

        private bool _ShowPledgeHolding;
        [DataMember]
        public bool ShowPledgeHolding
        {
            get { return _ShowPledgeHolding; }
            set { SetValue(ref _ShowPledgeHolding, value, "ShowPledgeHolding"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        private string _cHoldnm;
        [DataMember]
        public string cHoldnm
        {
            get { return _cHoldnm; }
            set { SetValue(ref _cHoldnm, value, "cHoldnm"); }
        }

        /// <summary>
        /// Only the lowercase cprintolddosformat exists in this class, and its serialized name is
        /// case-sensitive, so data written under another casing of the name does not fill it.
        /// </summary>
        private string _cprintolddosformat;
        [DataMember]
        public string cprintolddosformat
        {
            get { return _cprintolddosformat; }
            set { SetValue(ref _cprintolddosformat, value, "cprintolddosformat"); }
        }

        /// <summary>
        /// Both bounce-mail dates are nullable and independent. Null means unset, and nothing
        /// checks that the first is on or before the second.
        /// </summary>
        private DateTime? _dDigitalBounceMailFromDate;
        [DataMember]
        public DateTime? dDigitalBounceMailFromDate
        {
            get { return _dDigitalBounceMailFromDate; }
            set { SetValue(ref _dDigitalBounceMailFromDate, value, "dDigitalBounceMailFromDate"); }
        }

        private DateTime? _dDigitalBounceMailToDate;
        [DataMember]
        public DateTime? dDigitalBounceMailToDate
        {
            get { return _dDigitalBounceMailToDate; }
            set { SetValue(ref _dDigitalBounceMailToDate, value, "dDigitalBounceMailToDate"); }
        }

        private int _vClientboid;
        [DataMember]
        public int vClientboid
        {
            get { return _vClientboid; }
            set { SetValue(ref _vClientboid, value, "vClientboid"); }
        }

        /// <summary>
        /// IsUPC follows the same backing-field pattern and defaults to false.
        /// </summary>
        private bool _IsUPC;
        [DataMember]
        public bool IsUPC
        {
            get { return _IsUPC; }
            set { SetValue(ref _IsUPC, value, "IsUPC"); }
        }
    }
}
