/*
 * Gathers the values of a slip reconciliation as a serializable data contract: client and slip
 * identifiers, status and option strings, a date range, slip and instruction counts, and the
 * ICPOA, CPOA and CSPOA strings. Every property follows one shape: a private field plus a public
 * property whose setter calls the inherited SetValue with the property name as a string literal.
 * Because DataMember carries no Name, each property's spelling, case included, is its serialized
 * name. Without Order, DataContractSerializer writes the members in alphabetical order, not in the
 * order they are declared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class SlipReconciliationSC : ModelBase<SlipReconciliationSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CRECOSTATUS;
        [DataMember]
        public string CRECOSTATUS
        {
            get { return _CRECOSTATUS; }
            set { SetValue(ref _CRECOSTATUS, value, "CRECOSTATUS"); }
        }

        private string _CRECOUNRECO;
        [DataMember]
        public string CRECOUNRECO
        {
            get { return _CRECOUNRECO; }
            set { SetValue(ref _CRECOUNRECO, value, "CRECOUNRECO"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CSLIPSCHANGED;
        [DataMember]
        public string CSLIPSCHANGED
        {
            get { return _CSLIPSCHANGED; }
            set { SetValue(ref _CSLIPSCHANGED, value, "CSLIPSCHANGED"); }
        }

        /// <summary>
        /// Non-nullable DateTime: left unset, it holds DateTime.MinValue, which cannot be told
        /// apart from a value set on purpose. ICTODATE and ddateofissue behave the same way.
        /// </summary>
        private DateTime _ICFROMDATE;
        [DataMember]
        public DateTime ICFROMDATE
        {
            get { return _ICFROMDATE; }
            set { SetValue(ref _ICFROMDATE, value, "ICFROMDATE"); }
        }

        private string _ICOPTION;
        [DataMember]
        public string ICOPTION
        {
            get { return _ICOPTION; }
            set { SetValue(ref _ICOPTION, value, "ICOPTION"); }
        }

        private string _ICPOA;
        [DataMember]
        public string ICPOA
        {
            get { return _ICPOA; }
            set { SetValue(ref _ICPOA, value, "ICPOA"); }
        }

        private string _ICRECEIVEDMODE;
        [DataMember]
        public string ICRECEIVEDMODE
        {
            get { return _ICRECEIVEDMODE; }
            set { SetValue(ref _ICRECEIVEDMODE, value, "ICRECEIVEDMODE"); }
        }

        private string _ICSTATUS;
        [DataMember]
        public string ICSTATUS
        {
            get { return _ICSTATUS; }
            set { SetValue(ref _ICSTATUS, value, "ICSTATUS"); }
        }

        private DateTime _ICTODATE;
        [DataMember]
        public DateTime ICTODATE
        {
            get { return _ICTODATE; }
            set { SetValue(ref _ICTODATE, value, "ICTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The four counts are plain ints with no check in these properties; an unset count is 0,
        /// and this class does not tie NRECONCILEDSLIPS to NTOTALSLIPS.
        /// </summary>
        private int _NRECONCILEDSLIPS;
        [DataMember]
        public int NRECONCILEDSLIPS
        {
            get { return _NRECONCILEDSLIPS; }
            set { SetValue(ref _NRECONCILEDSLIPS, value, "NRECONCILEDSLIPS"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int _NTOTALINSTRUCTIONS;
        [DataMember]
        public int NTOTALINSTRUCTIONS
        {
            get { return _NTOTALINSTRUCTIONS; }
            set { SetValue(ref _NTOTALINSTRUCTIONS, value, "NTOTALINSTRUCTIONS"); }
        }

        private int _NTOTALSLIPS;
        [DataMember]
        public int NTOTALSLIPS
        {
            get { return _NTOTALSLIPS; }
            set { SetValue(ref _NTOTALSLIPS, value, "NTOTALSLIPS"); }
        }

        private string _cinsttype;
        [DataMember]
        public string cinsttype
        {
            get { return _cinsttype; }
            set { SetValue(ref _cinsttype, value, "cinsttype"); }
        }

        /// <summary>
        /// Lower-case name, so its serialized element is lower-case too. Renaming the property
        /// changes the serialized name, and payloads written under the old name no longer bind to
        /// it.
        /// </summary>
        private DateTime _ddateofissue;
        [DataMember]
        public DateTime ddateofissue
        {
            get { return _ddateofissue; }
            set { SetValue(ref _ddateofissue, value, "ddateofissue"); }
        }

        /// <summary>
        /// A string here, while ScanInstructionSC and SwitchInSwitchOutISINVerifyUnverifyParam
        /// carry NFILETYPE as an int. The names also differ in case, so they serialize as distinct
        /// members, and a copy between them needs int.Parse or ToString.
        /// </summary>
        private string _nfiletype;
        [DataMember]
        public string nfiletype
        {
            get { return _nfiletype; }
            set { SetValue(ref _nfiletype, value, "nfiletype"); }
        }

        /// <summary>
        /// CPOA and CSPOA sit beside ICPOA as three separate strings; setting one leaves the others
        /// untouched.
        /// </summary>
        private string _CPOA;
        [DataMember]
        public string CPOA
        {
            get { return _CPOA; }
            set { SetValue(ref _CPOA, value, "CPOA"); }
        }

        private string _CSPOA;
        [DataMember]
        public string CSPOA
        {
            get { return _CSPOA; }
            set { SetValue(ref _CSPOA, value, "CSPOA"); }
        }
    }
}
