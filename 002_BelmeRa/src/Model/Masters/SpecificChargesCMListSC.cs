/*
 * Pairs an identifier with a display name, CCMID and CCMNAME, as two string data members set
 * through SetValue from ModelBase<SpecificChargesCMListSC>. Both stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SpecificChargesCMListSC : ModelBase<SpecificChargesCMListSC>
    {
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCMNAME;
        [DataMember]
        public string CCMNAME
        {
            get { return _CCMNAME; }
            set { SetValue(ref _CCMNAME, value, "CCMNAME"); }
        }
    }
}
