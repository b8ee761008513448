using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCCMID : ModelBase<UCCCMID>
    {
        private int _CCMID;
        [DataMember]
        public int CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }
    }
}
