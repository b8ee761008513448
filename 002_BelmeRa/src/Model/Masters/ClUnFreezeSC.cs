/*
 * Holds a single serializable string, CFREEZEINTREFNO. Its setter hands the backing field, the new
 * value and the property-name literal to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ClUnFreezeSC : ModelBase<ClUnFreezeSC>
    {
        private string _CFREEZEINTREFNO;
        [DataMember]
        public string CFREEZEINTREFNO
        {
            get { return _CFREEZEINTREFNO; }
            set { SetValue(ref _CFREEZEINTREFNO, value, "CFREEZEINTREFNO"); }
        }
    }
}
