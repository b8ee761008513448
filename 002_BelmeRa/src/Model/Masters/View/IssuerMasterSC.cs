/*
 * Carries one long data member, NISSUERID, assigned through SetValue from
 * ModelBase<IssuerMasterSC>. It reads as 0 until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class IssuerMasterSC : ModelBase<IssuerMasterSC>
    {
        private long _NISSUERID;
        [DataMember]
        public long NISSUERID
        {
            get { return _NISSUERID; }
            set { SetValue(ref _NISSUERID, value, "NISSUERID"); }
        }
    }
}
