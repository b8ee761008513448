/*
 * Holds an action string, client and trading codes, two dates and a firm number as serializable
 * properties routed through ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InwardOutwardRegisterSC : ModelBase<InwardOutwardRegisterSC>
    {
        private string _ACTION;
        [DataMember]
        public string ACTION
        {
            get { return _ACTION; }
            set { SetValue(ref _ACTION, value, "ACTION"); }
        }

        private string _CINOUTCBO;
        [DataMember]
        public string CINOUTCBO
        {
            get { return _CINOUTCBO; }
            set { SetValue(ref _CINOUTCBO, value, "CINOUTCBO"); }
        }

        private string _CTRADINGCODE;
        [DataMember]
        public string CTRADINGCODE
        {
            get { return _CTRADINGCODE; }
            set { SetValue(ref _CTRADINGCODE, value, "CTRADINGCODE"); }
        }

        /// <summary>
        /// The one mixed-case name here; XML element names are case-sensitive, so serialized data
        /// must spell it exactly as ClientCode.
        /// </summary>
        private string _ClientCode;
        [DataMember]
        public string ClientCode
        {
            get { return _ClientCode; }
            set { SetValue(ref _ClientCode, value, "ClientCode"); }
        }

        /// <summary>
        /// DDATE and DRTODATE are non-nullable and default to DateTime.MinValue; nothing here
        /// requires DDATE to fall on or before DRTODATE.
        /// </summary>
        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private DateTime _DRTODATE;
        [DataMember]
        public DateTime DRTODATE
        {
            get { return _DRTODATE; }
            set { SetValue(ref _DRTODATE, value, "DRTODATE"); }
        }

        /// <summary>
        /// Same name and type as on InstructionsSC, yet a separate member; nothing links the two.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
