/*
 * A serializable data-contract model carrying three strings, FIBSACCT, LDFIRMNUMBER and OWNCODE;
 * each is a DataMember property whose setter hands its backing field, the new value and its own
 * name to ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class TransferofLDOffsetSC : ModelBase<TransferofLDOffsetSC>
    {
        private string _FIBSACCT;
        [DataMember]
        public string FIBSACCT
        {
            get { return _FIBSACCT; }
            set { SetValue(ref _FIBSACCT, value, "FIBSACCT"); }
        }

        private string _LDFIRMNUMBER;
        [DataMember]
        public string LDFIRMNUMBER
        {
            get { return _LDFIRMNUMBER; }
            set { SetValue(ref _LDFIRMNUMBER, value, "LDFIRMNUMBER"); }
        }

        private string _OWNCODE;
        [DataMember]
        public string OWNCODE
        {
            get { return _OWNCODE; }
            set { SetValue(ref _OWNCODE, value, "OWNCODE"); }
        }
    }
}
