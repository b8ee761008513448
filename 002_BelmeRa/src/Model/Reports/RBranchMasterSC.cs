/*
 * Extends ReportBaseSC with range and sort settings: from/to branch codes and names, a CSORT
 * string, an ActualClients string, a CudsBranch string and three bools. Every value is a string or
 * bool stored through SetValue, so the class holds settings only and performs no validation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RBranchMasterSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// ActualClients is a single string here, while RCheqbookIssueInfoSC declares a
        /// List&lt;SelectedClientSC&gt; with the same name. Code shared between the two must not
        /// assume they have the same type.
        /// </summary>
        private string _ActualClients;
        [DataMember]
        public string ActualClients
        {
            get { return _ActualClients; }
            set { SetValue(ref _ActualClients, value, "ActualClients"); }
        }

        /// <summary>
        /// BALPHA, BCODE and BNONE are separate bools with nothing tying them together, so two or
        /// all three can be true at the same time.
        /// </summary>
        private bool _BALPHA;
        [DataMember]
        public bool BALPHA
        {
            get { return _BALPHA; }
            set { SetValue(ref _BALPHA, value, "BALPHA"); }
        }

        private bool _BCODE;
        [DataMember]
        public bool BCODE
        {
            get { return _BCODE; }
            set { SetValue(ref _BCODE, value, "BCODE"); }
        }

        private bool _BNONE;
        [DataMember]
        public bool BNONE
        {
            get { return _BNONE; }
            set { SetValue(ref _BNONE, value, "BNONE"); }
        }

        /// <summary>
        /// No check keeps CFROMBRANCHCODE at or below CTOBRANCHCODE; the pair is passed on exactly
        /// as set.
        /// </summary>
        private string _CFROMBRANCHCODE;
        [DataMember]
        public string CFROMBRANCHCODE
        {
            get { return _CFROMBRANCHCODE; }
            set { SetValue(ref _CFROMBRANCHCODE, value, "CFROMBRANCHCODE"); }
        }

        private string _CFROMBRANCHNAME;
        [DataMember]
        public string CFROMBRANCHNAME
        {
            get { return _CFROMBRANCHNAME; }
            set { SetValue(ref _CFROMBRANCHNAME, value, "CFROMBRANCHNAME"); }
        }

        private string _CSORT;
        [DataMember]
        public string CSORT
        {
            get { return _CSORT; }
            set { SetValue(ref _CSORT, value, "CSORT"); }
        }

        private string _CTOBRANCHCODE;
        [DataMember]
        public string CTOBRANCHCODE
        {
            get { return _CTOBRANCHCODE; }
            set { SetValue(ref _CTOBRANCHCODE, value, "CTOBRANCHCODE"); }
        }

        private string _CTOBRANCHNAME;
        [DataMember]
        public string CTOBRANCHNAME
        {
            get { return _CTOBRANCHNAME; }
            set { SetValue(ref _CTOBRANCHNAME, value, "CTOBRANCHNAME"); }
        }

        private string _CudsBranch;
        [DataMember]
        public string CudsBranch
        {
            get { return _CudsBranch; }
            set { SetValue(ref _CudsBranch, value, "CudsBranch"); }
        }
    }
}
