/*
 * Holds a dispatch description and an int dispatch code as a serializable pair. The properties are
 * spelled CDESPATCHDESC and NDISPATCHCODE, and those exact spellings are the serialized names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DispatchModeMasterSC : ModelBase<DispatchModeMasterSC>
    {
        private string _CDESPATCHDESC;
        [DataMember]
        public string CDESPATCHDESC
        {
            get { return _CDESPATCHDESC; }
            set { SetValue(ref _CDESPATCHDESC, value, "CDESPATCHDESC"); }
        }

        private int _NDISPATCHCODE;
        [DataMember]
        public int NDISPATCHCODE
        {
            get { return _NDISPATCHCODE; }
            set { SetValue(ref _NDISPATCHCODE, value, "NDISPATCHCODE"); }
        }
    }
}
