/*
 * Holds one row of charge settings for data-contract transfer. Every property is a string except
 * the two DateTime dates, and each is backed by a private field set through SetValue from
 * ModelBase<SpecificCMChargesSC>. Each setter passes the field by reference with a literal equal
 * to the property name, so a rename must change the property, the field and the literal together.
 * Serialized names follow the property names, so such a rename also changes the wire contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// Default data-contract ordering is ordinal, so upper-case names such as CTYPE are written
    /// before lower-case ones such as cIUAct, whatever the declaration order.
    /// </summary>
    [DataContract]
    public class SpecificCMChargesSC : ModelBase<SpecificCMChargesSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCMCODE;
        [DataMember]
        public string CCMCODE
        {
            get { return _CCMCODE; }
            set { SetValue(ref _CCMCODE, value, "CCMCODE"); }
        }

        private string _CCMNAME;
        [DataMember]
        public string CCMNAME
        {
            get { return _CCMNAME; }
            set { SetValue(ref _CCMNAME, value, "CCMNAME"); }
        }

        /// <summary>
        /// CFEMALEDISCOUNT and CMUTUALFUNDDISCOUNT are free text. This class imposes no set of
        /// allowed values on either.
        /// </summary>
        private string _CFEMALEDISCOUNT;
        [DataMember]
        public string CFEMALEDISCOUNT
        {
            get { return _CFEMALEDISCOUNT; }
            set { SetValue(ref _CFEMALEDISCOUNT, value, "CFEMALEDISCOUNT"); }
        }

        private string _CID;
        [DataMember]
        public string CID
        {
            get { return _CID; }
            set { SetValue(ref _CID, value, "CID"); }
        }

        private string _CMUTUALFUNDDISCOUNT;
        [DataMember]
        public string CMUTUALFUNDDISCOUNT
        {
            get { return _CMUTUALFUNDDISCOUNT; }
            set { SetValue(ref _CMUTUALFUNDDISCOUNT, value, "CMUTUALFUNDDISCOUNT"); }
        }

        private string _CNAME;
        [DataMember]
        public string CNAME
        {
            get { return _CNAME; }
            set { SetValue(ref _CNAME, value, "CNAME"); }
        }

        private string _CTYPE;
        [DataMember]
        public string CTYPE
        {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }

        private string _ChargeCode;
        [DataMember]
        public string ChargeCode
        {
            get { return _ChargeCode; }
            set { SetValue(ref _ChargeCode, value, "ChargeCode"); }
        }

        private string _CommonMasterCode;
        [DataMember]
        public string CommonMasterCode
        {
            get { return _CommonMasterCode; }
            set { SetValue(ref _CommonMasterCode, value, "CommonMasterCode"); }
        }

        /// <summary>
        /// DocsCollectedOption and DocsCollected are separate properties, and setting one leaves
        /// the other unchanged.
        /// </summary>
        private string _DocsCollectedOption;
        [DataMember]
        public string DocsCollectedOption
        {
            get { return _DocsCollectedOption; }
            set { SetValue(ref _DocsCollectedOption, value, "DocsCollectedOption"); }
        }

        private string _cIUAct;
        [DataMember]
        public string cIUAct
        {
            get { return _cIUAct; }
            set { SetValue(ref _cIUAct, value, "cIUAct"); }
        }

        private string _cSCName;
        [DataMember]
        public string cSCName
        {
            get { return _cSCName; }
            set { SetValue(ref _cSCName, value, "cSCName"); }
        }

        private string _cSICode;
        [DataMember]
        public string cSICode
        {
            get { return _cSICode; }
            set { SetValue(ref _cSICode, value, "cSICode"); }
        }

        private string _cTeam;
        [DataMember]
        public string cTeam
        {
            get { return _cTeam; }
            set { SetValue(ref _cTeam, value, "cTeam"); }
        }

        /// <summary>
        /// dFromDate and dToDate are non-nullable, so an unset date reads as DateTime.MinValue
        /// rather than null. No check requires dFromDate to fall on or before dToDate.
        /// </summary>
        private DateTime _dFromDate;
        [DataMember]
        public DateTime dFromDate
        {
            get { return _dFromDate; }
            set { SetValue(ref _dFromDate, value, "dFromDate"); }
        }

        private DateTime _dToDate;
        [DataMember]
        public DateTime dToDate
        {
            get { return _dToDate; }
            set { SetValue(ref _dToDate, value, "dToDate"); }
        }

        /// <summary>
        /// The four amount fields are text with no parsing or comparison. For example, nMinimum
        /// "500" and nMaximum "100" are stored exactly as given.
        /// </summary>
        private string _nFixed;
        [DataMember]
        public string nFixed
        {
            get { return _nFixed; }
            set { SetValue(ref _nFixed, value, "nFixed"); }
        }

        private string _nMaximum;
        [DataMember]
        public string nMaximum
        {
            get { return _nMaximum; }
            set { SetValue(ref _nMaximum, value, "nMaximum"); }
        }

        private string _nMinimum;
        [DataMember]
        public string nMinimum
        {
            get { return _nMinimum; }
            set { SetValue(ref _nMinimum, value, "nMinimum"); }
        }

        private string _nPercent;
        [DataMember]
        public string nPercent
        {
            get { return _nPercent; }
            set { SetValue(ref _nPercent, value, "nPercent"); }
        }

        private string _DocsCollected;
        [DataMember]
        public string DocsCollected
        {
            get { return _DocsCollected; }
            set { SetValue(ref _DocsCollected, value, "DocsCollected"); }
        }

        /// <summary>
        /// blnMTF and btnPrintingCharges hold strings, not bool, so each holds whatever text the
        /// caller sets and is null when unset.
        /// </summary>
        private string _blnMTF;
        [DataMember]
        public string blnMTF
        {
            get { return _blnMTF; }
            set { SetValue(ref _blnMTF, value, "blnMTF"); }
        }

        private string _btnPrintingCharges;
        [DataMember]
        public string btnPrintingCharges
        {
            get { return _btnPrintingCharges; }
            set { SetValue(ref _btnPrintingCharges, value, "btnPrintingCharges"); }
        }

        /// <summary>
        /// ChargeValue is stored on its own. Nothing here computes it from nFixed, nPercent or the
        /// minimum and maximum.
        /// </summary>
        private string _ChargeValue;
        [DataMember]
        public string ChargeValue
        {
            get { return _ChargeValue; }
            set { SetValue(ref _ChargeValue, value, "ChargeValue"); }
        }
    }
}
