/*
 * Gathers the options of a letter report on top of ReportBaseSC. It holds ID and number strings, a
 * from/to number range, three RTA selection strings, several bools, a sort string and setup-date
 * values. Each property is a data contract member stored through SetValue under its literal name.
 * The object carries settings only, with no checks and no call order of its own.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RRptRTADematLetterSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// ActualRTAs, FilteredRTAs and UDSRTAs are each a single string rather than a list. Any
        /// multi-item content therefore has to be packed into and unpacked from that string by the
        /// code on each side.
        /// </summary>
        private string _ActualRTAs;
        [DataMember]
        public string ActualRTAs
        {
            get { return _ActualRTAs; }
            set { SetValue(ref _ActualRTAs, value, "ActualRTAs"); }
        }

        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDRNNO;
        [DataMember]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }

        private string _CRTAISINADDRESS;
        [DataMember]
        public string CRTAISINADDRESS
        {
            get { return _CRTAISINADDRESS; }
            set { SetValue(ref _CRTAISINADDRESS, value, "CRTAISINADDRESS"); }
        }

        private string _FilteredRTAs;
        [DataMember]
        public string FilteredRTAs
        {
            get { return _FilteredRTAs; }
            set { SetValue(ref _FilteredRTAs, value, "FilteredRTAs"); }
        }

        private string _Formnm;
        [DataMember]
        public string Formnm
        {
            get { return _Formnm; }
            set { SetValue(ref _Formnm, value, "Formnm"); }
        }

        /// <summary>
        /// The boolean flags are independent fields, so nothing prevents, say, IsISINWISE and
        /// IsRTAWISE both being true; the consumer decides which one takes precedence.
        /// </summary>
        private bool _IsISINWISE;
        [DataMember]
        public bool IsISINWISE
        {
            get { return _IsISINWISE; }
            set { SetValue(ref _IsISINWISE, value, "IsISINWISE"); }
        }

        private bool _IsPeriaod;
        [DataMember]
        public bool IsPeriaod
        {
            get { return _IsPeriaod; }
            set { SetValue(ref _IsPeriaod, value, "IsPeriaod"); }
        }

        /// <summary>
        /// IsRTALIST, RTAALPHA and RTAUDS are also bare bools that default to false, so leaving
        /// them unset is the same as choosing false.
        /// </summary>
        private bool _IsRTALIST;
        [DataMember]
        public bool IsRTALIST
        {
            get { return _IsRTALIST; }
            set { SetValue(ref _IsRTALIST, value, "IsRTALIST"); }
        }

        private bool _IsRTAWISE;
        [DataMember]
        public bool IsRTAWISE
        {
            get { return _IsRTAWISE; }
            set { SetValue(ref _IsRTAWISE, value, "IsRTAWISE"); }
        }

        private bool _IsSetupdate;
        [DataMember]
        public bool IsSetupdate
        {
            get { return _IsSetupdate; }
            set { SetValue(ref _IsSetupdate, value, "IsSetupdate"); }
        }

        private bool _RTAALPHA;
        [DataMember]
        public bool RTAALPHA
        {
            get { return _RTAALPHA; }
            set { SetValue(ref _RTAALPHA, value, "RTAALPHA"); }
        }

        private bool _RTAUDS;
        [DataMember]
        public bool RTAUDS
        {
            get { return _RTAUDS; }
            set { SetValue(ref _RTAUDS, value, "RTAUDS"); }
        }

        private string _UDSRTAs;
        [DataMember]
        public string UDSRTAs
        {
            get { return _UDSRTAs; }
            set { SetValue(ref _UDSRTAs, value, "UDSRTAs"); }
        }

        /// <summary>
        /// cDrnNoFrom and cDrnNoTo are strings, so no numeric range check applies; compared as
        /// text, "100" orders before "99".
        /// </summary>
        private string _cDrnNoFrom;
        [DataMember]
        public string cDrnNoFrom
        {
            get { return _cDrnNoFrom; }
            set { SetValue(ref _cDrnNoFrom, value, "cDrnNoFrom"); }
        }

        private string _cDrnNoTo;
        [DataMember]
        public string cDrnNoTo
        {
            get { return _cDrnNoTo; }
            set { SetValue(ref _cDrnNoTo, value, "cDrnNoTo"); }
        }

        private string _cPrintPhyshareTranno;
        [DataMember]
        public string cPrintPhyshareTranno
        {
            get { return _cPrintPhyshareTranno; }
            set { SetValue(ref _cPrintPhyshareTranno, value, "cPrintPhyshareTranno"); }
        }

        private string _cSortAplha;
        [DataMember]
        public string cSortAplha
        {
            get { return _cSortAplha; }
            set { SetValue(ref _cSortAplha, value, "cSortAplha"); }
        }

        /// <summary>
        /// dSetupdateFrom and dSetupdatePeriod are DateTime values that read as DateTime.MinValue
        /// when unset. The matching dSetupdateTo is a string, however, so the end of that range has
        /// to be parsed before it can be compared as a date.
        /// </summary>
        private DateTime _dSetupdateFrom;
        [DataMember]
        public DateTime dSetupdateFrom
        {
            get { return _dSetupdateFrom; }
            set { SetValue(ref _dSetupdateFrom, value, "dSetupdateFrom"); }
        }

        private DateTime _dSetupdatePeriod;
        [DataMember]
        public DateTime dSetupdatePeriod
        {
            get { return _dSetupdatePeriod; }
            set { SetValue(ref _dSetupdatePeriod, value, "dSetupdatePeriod"); }
        }

        private string _dSetupdateTo;
        [DataMember]
        public string dSetupdateTo
        {
            get { return _dSetupdateTo; }
            set { SetValue(ref _dSetupdateTo, value, "dSetupdateTo"); }
        }

        /// <summary>
        /// nPendingPeriod is stored as a string, so a value like "30" stays text and needs
        /// converting before any numeric use. Nothing here checks that it parses.
        /// </summary>
        private string _nPendingPeriod;
        [DataMember]
        public string nPendingPeriod
        {
            get { return _nPendingPeriod; }
            set { SetValue(ref _nPendingPeriod, value, "nPendingPeriod"); }
        }
    }
}
