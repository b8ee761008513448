/*
 * Holds a CCODE with two description strings, CDESC and CDESC1, and an optional firm number. Each
 * is stored through the inherited SetValue so the object can be serialized as a data contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class OtherDetailsSelectionSC : ModelBase<OtherDetailsSelectionSC>
    {
        private string _CCODE;
        [DataMember]
        public string CCODE
        {
            get { return _CCODE; }
            set { SetValue(ref _CCODE, value, "CCODE"); }
        }

        private string _CDESC;
        [DataMember]
        public string CDESC
        {
            get { return _CDESC; }
            set { SetValue(ref _CDESC, value, "CDESC"); }
        }

        private string _CDESC1;
        [DataMember]
        public string CDESC1
        {
            get { return _CDESC1; }
            set { SetValue(ref _CDESC1, value, "CDESC1"); }
        }

        /// <summary>
        /// Nullable, so null stands for no firm number and stays distinct from 0. The data contract
        /// serializer writes a null value as nil.
        /// </summary>
        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
