/*
 * Wraps a single CEXEMPTIONCODE string as a serializable data contract, whose setter passes the
 * field by reference, the value and the property name to the inherited ModelBase SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class PANEXEMPTSC : ModelBase<PANEXEMPTSC>
    {
        private string _CEXEMPTIONCODE;
        [DataMember]
        public string CEXEMPTIONCODE
        {
            get { return _CEXEMPTIONCODE; }
            set { SetValue(ref _CEXEMPTIONCODE, value, "CEXEMPTIONCODE"); }
        }
    }
}
