/*
 * Carries the options of a transaction report request on top of ReportBaseSC: a client code and
 * BOID filter, an ISIN range or whole-ISIN switch, include and exclude switches, print-format
 * choices, client-list and ledger numbers, and an optional date range. All members are
 * [DataMember] properties written through the inherited SetValue. The class enforces no relation
 * between its members, leaving how the switches combine to the code that reads the request. Adding
 * an option means adding one field and one property in the same pattern.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class TransactionSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Bools here default to false, so a request built without setting AllHolding or any other
        /// switch carries the false state of each.
        /// </summary>
        private bool _AllHolding;
        [DataMember]
        public bool AllHolding
        {
            get { return _AllHolding; }
            set { SetValue(ref _AllHolding, value, "AllHolding"); }
        }

        /// <summary>
        /// The client code and FilterBOID are separate strings. Nothing here keeps them consistent
        /// with FilteredClients, so a request may carry all three at once.
        /// </summary>
        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        /// <summary>
        /// CDIGITALSELECT and CEASYSELECT are strings kept alongside the Include/Exclude Digital
        /// and Easy bools. Both forms travel together, and neither is derived from the other.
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

        /// <summary>
        /// A string, matching TransactionHoldExcHoldParamSC.CPRINTZERO, so tests on it are string
        /// comparisons.
        /// </summary>
        private string _CPRINTZERO;
        [DataMember]
        public string CPRINTZERO
        {
            get { return _CPRINTZERO; }
            set { SetValue(ref _CPRINTZERO, value, "CPRINTZERO"); }
        }

        private bool _DpWiseBalance;
        [DataMember]
        public bool DpWiseBalance
        {
            get { return _DpWiseBalance; }
            set { SetValue(ref _DpWiseBalance, value, "DpWiseBalance"); }
        }

        /// <summary>
        /// EntireIsin and the FromIsin/ToIsin pair are independent. Setting EntireIsin does not
        /// clear the range strings, so both may be present.
        /// </summary>
        private bool _EntireIsin;
        [DataMember]
        public bool EntireIsin
        {
            get { return _EntireIsin; }
            set { SetValue(ref _EntireIsin, value, "EntireIsin"); }
        }

        /// <summary>
        /// ExcludeDigital and IncludeDigital are two separate bools, so the pair has four states,
        /// including both true, and the class rejects none of them.
        /// </summary>
        private bool _ExcludeDigital;
        [DataMember]
        public bool ExcludeDigital
        {
            get { return _ExcludeDigital; }
            set { SetValue(ref _ExcludeDigital, value, "ExcludeDigital"); }
        }

        /// <summary>
        /// The Easy pair works the same way: four possible combinations, none ruled out here.
        /// </summary>
        private bool _ExcludeEasy;
        [DataMember]
        public bool ExcludeEasy
        {
            get { return _ExcludeEasy; }
            set { SetValue(ref _ExcludeEasy, value, "ExcludeEasy"); }
        }

        private bool _ExcludeFooterNavigation;
        [DataMember]
        public bool ExcludeFooterNavigation
        {
            get { return _ExcludeFooterNavigation; }
            set { SetValue(ref _ExcludeFooterNavigation, value, "ExcludeFooterNavigation"); }
        }

        private string _FilterBOID;
        [DataMember]
        public string FilterBOID
        {
            get { return _FilterBOID; }
            set { SetValue(ref _FilterBOID, value, "FilterBOID"); }
        }

        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        /// <summary>
        /// ISIN bounds are strings, so when compared as strings they order character by character:
        /// "INE100" sorts before "INE20" because '1' precedes '2'.
        /// </summary>
        private string _FromIsin;
        [DataMember]
        public string FromIsin
        {
            get { return _FromIsin; }
            set { SetValue(ref _FromIsin, value, "FromIsin"); }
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

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsCombinationDebitCredit;
        [DataMember]
        public bool IsCombinationDebitCredit
        {
            get { return _IsCombinationDebitCredit; }
            set { SetValue(ref _IsCombinationDebitCredit, value, "IsCombinationDebitCredit"); }
        }

        private bool _IsDepository;
        [DataMember]
        public bool IsDepository
        {
            get { return _IsDepository; }
            set { SetValue(ref _IsDepository, value, "IsDepository"); }
        }

        private bool _IsDigitalBounceMail;
        [DataMember]
        public bool IsDigitalBounceMail
        {
            get { return _IsDigitalBounceMail; }
            set { SetValue(ref _IsDigitalBounceMail, value, "IsDigitalBounceMail"); }
        }

        /// <summary>
        /// IsDosPrint is a bool while cprintolddosformat is a string. Both exist side by side, and
        /// nothing here derives one from the other.
        /// </summary>
        private bool _IsDosPrint;
        [DataMember]
        public bool IsDosPrint
        {
            get { return _IsDosPrint; }
            set { SetValue(ref _IsDosPrint, value, "IsDosPrint"); }
        }

        private bool _IsLetters;
        [DataMember]
        public bool IsLetters
        {
            get { return _IsLetters; }
            set { SetValue(ref _IsLetters, value, "IsLetters"); }
        }

        private bool _IsMultipleDigital;
        [DataMember]
        public bool IsMultipleDigital
        {
            get { return _IsMultipleDigital; }
            set { SetValue(ref _IsMultipleDigital, value, "IsMultipleDigital"); }
        }

        private bool _IsNillBalance;
        [DataMember]
        public bool IsNillBalance
        {
            get { return _IsNillBalance; }
            set { SetValue(ref _IsNillBalance, value, "IsNillBalance"); }
        }

        private bool _IsPhysical;
        [DataMember]
        public bool IsPhysical
        {
            get { return _IsPhysical; }
            set { SetValue(ref _IsPhysical, value, "IsPhysical"); }
        }

        private bool _IsSubTotalNotReq;
        [DataMember]
        public bool IsSubTotalNotReq
        {
            get { return _IsSubTotalNotReq; }
            set { SetValue(ref _IsSubTotalNotReq, value, "IsSubTotalNotReq"); }
        }

        private bool _IsUPC;
        [DataMember]
        public bool IsUPC
        {
            get { return _IsUPC; }
            set { SetValue(ref _IsUPC, value, "IsUPC"); }
        }

        /// <summary>
        /// NClientList and NLedgerBalance are ints, not flags, so they can carry more than two
        /// states; each reads 0 when unset.
        /// </summary>
        private int _NClientList;
        [DataMember]
        public int NClientList
        {
            get { return _NClientList; }
            set { SetValue(ref _NClientList, value, "NClientList"); }
        }

        private int _NLedgerBalance;
        [DataMember]
        public int NLedgerBalance
        {
            get { return _NLedgerBalance; }
            set { SetValue(ref _NLedgerBalance, value, "NLedgerBalance"); }
        }

        private bool _NoNillTransactions;
        [DataMember]
        public bool NoNillTransactions
        {
            get { return _NoNillTransactions; }
            set { SetValue(ref _NoNillTransactions, value, "NoNillTransactions"); }
        }

        private bool _NoTransDetails;
        [DataMember]
        public bool NoTransDetails
        {
            get { return _NoTransDetails; }
            set { SetValue(ref _NoTransDetails, value, "NoTransDetails"); }
        }

        /// <summary>
        /// Free-text client name, separate from CCLIENTCODE and not checked against it here.
        /// </summary>
        private string _ScreenClientName;
        [DataMember]
        public string ScreenClientName
        {
            get { return _ScreenClientName; }
            set { SetValue(ref _ScreenClientName, value, "ScreenClientName"); }
        }

        private string _ToIsin;
        [DataMember]
        public string ToIsin
        {
            get { return _ToIsin; }
            set { SetValue(ref _ToIsin, value, "ToIsin"); }
        }

        private string _cprintolddosformat;
        [DataMember]
        public string cprintolddosformat
        {
            get { return _cprintolddosformat; }
            set { SetValue(ref _cprintolddosformat, value, "cprintolddosformat"); }
        }

        /// <summary>
        /// Nullable DateTime, unlike the non-nullable ranges in TransactionHoldExcHoldParamSC, so
        /// null marks an unset bound instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _dDigitalBounceMailFromDate;
        [DataMember]
        public DateTime? dDigitalBounceMailFromDate
        {
            get { return _dDigitalBounceMailFromDate; }
            set { SetValue(ref _dDigitalBounceMailFromDate, value, "dDigitalBounceMailFromDate"); }
        }

        /// <summary>
        /// Either bound may be null independently of the other and of IsDigitalBounceMail, and
        /// nothing here requires both when the flag is true.
        /// </summary>
        private DateTime? _dDigitalBounceMailToDate;
        [DataMember]
        public DateTime? dDigitalBounceMailToDate
        {
            get { return _dDigitalBounceMailToDate; }
            set { SetValue(ref _dDigitalBounceMailToDate, value, "dDigitalBounceMailToDate"); }
        }
    }
}
