using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class UnPledgeDetSC : ModelBase<UnPledgeDetSC>
    {
        private long _NSERIALNO;
        [DataMember]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
