/*
 * Holds only a DRF number string, serialized as a [DataMember] and set through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DematSetupSC : ModelBase<DematSetupSC>
    {
        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }
    }
}
