/*
 * Holds request values on top of ReportBaseSC: four strings, three flags, a nullable date, an int,
 * an object-typed member and three separate lists of SelectedClientSC. Each setter routes through
 * SetValue with the property's name. The type performs no checks, so callers decide which members
 * are filled for a given request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptDormantCommonDebitDISCloseNoteLetterParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// ActualClients is a single string while the lists below hold SelectedClientSC items, and
        /// the type keeps no link between the string and the lists.
        /// </summary>
        private string _ActualClients;
        [DataMember]
        public string ActualClients
        {
            get { return _ActualClients; }
            set { SetValue(ref _ActualClients, value, "ActualClients"); }
        }

        private string _CRTAISINADDRESS;
        [DataMember]
        public string CRTAISINADDRESS
        {
            get { return _CRTAISINADDRESS; }
            set { SetValue(ref _CRTAISINADDRESS, value, "CRTAISINADDRESS"); }
        }

        private string _CSpecialNote;
        [DataMember]
        public string CSpecialNote
        {
            get { return _CSpecialNote; }
            set { SetValue(ref _CSpecialNote, value, "CSpecialNote"); }
        }

        /// <summary>
        /// Nullable, so leaving it unset sends null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DLDBALANCEDATE;
        [DataMember]
        public DateTime? DLDBALANCEDATE
        {
            get { return _DLDBALANCEDATE; }
            set { SetValue(ref _DLDBALANCEDATE, value, "DLDBALANCEDATE"); }
        }

        /// <summary>
        /// FilteredClients, ListSelectedClientsSC and lstFilteredClientsSC are three distinct list
        /// fields of the same element type. Each is null until assigned, and setting one leaves the
        /// others untouched.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        private bool _IncludeFinance;
        [DataMember]
        public bool IncludeFinance
        {
            get { return _IncludeFinance; }
            set { SetValue(ref _IncludeFinance, value, "IncludeFinance"); }
        }

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsUnusedSlip;
        [DataMember]
        public bool IsUnusedSlip
        {
            get { return _IsUnusedSlip; }
            set { SetValue(ref _IsUnusedSlip, value, "IsUnusedSlip"); }
        }

        private List<SelectedClientSC> _ListSelectedClientsSC;
        [DataMember]
        public List<SelectedClientSC> ListSelectedClientsSC
        {
            get { return _ListSelectedClientsSC; }
            set { SetValue(ref _ListSelectedClientsSC, value, "ListSelectedClientsSC"); }
        }

        /// <summary>
        /// Typed as object, so the serializer has to resolve the runtime type: strings and numbers
        /// pass, but a custom class must be a known type or serialization fails.
        /// </summary>
        private object _NReportPDFPassword;
        [DataMember]
        public object NReportPDFPassword
        {
            get { return _NReportPDFPassword; }
            set { SetValue(ref _NReportPDFPassword, value, "NReportPDFPassword"); }
        }

        private string _ReportName;
        [DataMember]
        public string ReportName
        {
            get { return _ReportName; }
            set { SetValue(ref _ReportName, value, "ReportName"); }
        }

        private List<SelectedClientSC> _lstFilteredClientsSC;
        [DataMember]
        public List<SelectedClientSC> lstFilteredClientsSC
        {
            get { return _lstFilteredClientsSC; }
            set { SetValue(ref _lstFilteredClientsSC, value, "lstFilteredClientsSC"); }
        }

        /// <summary>
        /// nLedgerBal is an int, so it holds whole numbers only; a value such as 12.5 would need
        /// rounding first.
        /// </summary>
        private int _nLedgerBal;
        [DataMember]
        public int nLedgerBal
        {
            get { return _nLedgerBal; }
            set { SetValue(ref _nLedgerBal, value, "nLedgerBal"); }
        }
    }
}
