/*
 * Wraps one uint, range 0 to 4,294,967,295, in a serializable ModelBase type whose setter passes
 * the value and its name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptDRNSingleSC : ModelBase<RptDRNSingleSC>
    {
        private uint _NDEMATREQUESTNUMBER;
        [DataMember]
        public uint NDEMATREQUESTNUMBER
        {
            get { return _NDEMATREQUESTNUMBER; }
            set { SetValue(ref _NDEMATREQUESTNUMBER, value, "NDEMATREQUESTNUMBER"); }
        }
    }
}
