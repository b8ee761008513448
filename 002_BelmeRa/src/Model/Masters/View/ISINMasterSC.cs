/*
 * Carries a single integer data member, NISINCODE, assigned through SetValue from
 * ModelBase<ISINMasterSC>. It reads as 0 until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class ISINMasterSC : ModelBase<ISINMasterSC>
    {
        private int _NISINCODE;
        [DataMember]
        public int NISINCODE
        {
            get { return _NISINCODE; }
            set { SetValue(ref _NISINCODE, value, "NISINCODE"); }
        }
    }
}
