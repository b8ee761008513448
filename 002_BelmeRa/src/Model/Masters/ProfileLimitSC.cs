/*
 * Carries a single integer, NLimitIdletime, as a serializable model. Because it is a non-nullable
 * int, an unset value reads and serializes as 0 rather than null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ProfileLimitSC : ModelBase<ProfileLimitSC>
    {
        private int _NLimitIdletime;
        [DataMember]
        public int NLimitIdletime
        {
            get { return _NLimitIdletime; }
            set { SetValue(ref _NLimitIdletime, value, "NLimitIdletime"); }
        }
    }
}
