/*
 * Holds a SetCode and SetName string pair as a serializable model. Each is assigned through the
 * inherited SetValue with its property name, and the serialized member names match the property
 * names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class RejectionMasterSC : ModelBase<RejectionMasterSC>
    {
        private string _SetCode;
        [DataMember]
        public string SetCode
        {
            get { return _SetCode; }
            set { SetValue(ref _SetCode, value, "SetCode"); }
        }

        private string _SetName;
        [DataMember]
        public string SetName
        {
            get { return _SetName; }
            set { SetValue(ref _SetName, value, "SetName"); }
        }
    }
}
