/*
 * Holds from/to charge code and name strings, a CSORT string, a CUDSCHARGE string and three bools
 * on top of ReportBaseSC. Each is stored through SetValue and serialized as a data contract
 * member.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RChargeMasterSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// The three bools are independent, so setting one true does not clear the others. The
        /// consumer has to decide which one takes effect when several are set.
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
        /// The code range is held as plain strings. If the bounds are compared as text, "10" orders
        /// before "9", so a numeric-looking range is not checked numerically here.
        /// </summary>
        private string _CFROMCHARGECODE;
        [DataMember]
        public string CFROMCHARGECODE
        {
            get { return _CFROMCHARGECODE; }
            set { SetValue(ref _CFROMCHARGECODE, value, "CFROMCHARGECODE"); }
        }

        private string _CFROMCHARGENAME;
        [DataMember]
        public string CFROMCHARGENAME
        {
            get { return _CFROMCHARGENAME; }
            set { SetValue(ref _CFROMCHARGENAME, value, "CFROMCHARGENAME"); }
        }

        /// <summary>
        /// CSORT is a free string with no allowed-value check, and it is null when never set.
        /// </summary>
        private string _CSORT;
        [DataMember]
        public string CSORT
        {
            get { return _CSORT; }
            set { SetValue(ref _CSORT, value, "CSORT"); }
        }

        private string _CTOCHARGECODE;
        [DataMember]
        public string CTOCHARGECODE
        {
            get { return _CTOCHARGECODE; }
            set { SetValue(ref _CTOCHARGECODE, value, "CTOCHARGECODE"); }
        }

        private string _CTOCHARGENAME;
        [DataMember]
        public string CTOCHARGENAME
        {
            get { return _CTOCHARGENAME; }
            set { SetValue(ref _CTOCHARGENAME, value, "CTOCHARGENAME"); }
        }

        private string _CUDSCHARGE;
        [DataMember]
        public string CUDSCHARGE
        {
            get { return _CUDSCHARGE; }
            set { SetValue(ref _CUDSCHARGE, value, "CUDSCHARGE"); }
        }
    }
}
