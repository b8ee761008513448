/*
 * Holds one unsigned integer, NRRNNUMBER, as a data contract; writes go through the inherited
 * SetValue with the field by reference and the property's name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptRRNSingleSC : ModelBase<RptRRNSingleSC>
    {
        /// <summary>
        /// Being uint, the value cannot be negative: a caller converting a signed int such as -1
        /// must cast explicitly. An unset value serializes as 0.
        /// </summary>
        private uint _NRRNNUMBER;
        [DataMember]
        public uint NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER"); }
        }
    }
}
