/*
 * Wraps a single uint serial number in a serializable contract; uint takes 0 to 4,294,967,295, so
 * negative values cannot be stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptSrNoSingleSC : ModelBase<RptSrNoSingleSC>
    {
        private uint _NSERIALNO;
        [DataMember]
        public uint NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
