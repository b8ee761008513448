/*
 * Wraps one serializable string, CCLIENTNAME, in a ModelBase<AcTranferToBOName> type. Its setter
 * writes through SetValue with the name literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AcTranferToBOName : ModelBase<AcTranferToBOName>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
    }
}
