/*
 * Describes one record as data-contract members: two flags, a name, an optional firm number and a
 * code. Each is assigned through SetValue from ModelBase<StateMasterSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class StateMasterSC : ModelBase<StateMasterSC>
    {
        /// <summary>
        /// Both flags are bool, so a record whose flags were never set reads as false for each.
        /// </summary>
        private bool _CAPPLYSERVICETAX;
        [DataMember]
        public bool CAPPLYSERVICETAX
        {
            get { return _CAPPLYSERVICETAX; }
            set { SetValue(ref _CAPPLYSERVICETAX, value, "CAPPLYSERVICETAX"); }
        }

        private bool _CDEFAULTSTATE;
        [DataMember]
        public bool CDEFAULTSTATE
        {
            get { return _CDEFAULTSTATE; }
            set { SetValue(ref _CDEFAULTSTATE, value, "CDEFAULTSTATE"); }
        }

        private string _CSTATENAME;
        [DataMember]
        public string CSTATENAME
        {
            get { return _CSTATENAME; }
            set { SetValue(ref _CSTATENAME, value, "CSTATENAME"); }
        }

        /// <summary>
        /// NFIRMNUMBER is nullable, so null stays distinct from 0. NSTATECODE is a plain int and
        /// reads as 0 when unset.
        /// </summary>
        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NSTATECODE;
        [DataMember]
        public int NSTATECODE
        {
            get { return _NSTATECODE; }
            set { SetValue(ref _NSTATECODE, value, "NSTATECODE"); }
        }
    }
}
