/*
 * Wraps a single int transaction value as a serializable record; it reads 0 until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ExtPledgeDetSC : ModelBase<ExtPledgeDetSC>
    {
        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
    }
}
