/*
 * Stores one named grid layout as a serializable data contract: a key, a layout name, a default
 * flag and the layout itself as raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class GridControlLayoutSC : ModelBase<GridControlLayoutSC>
    {
        /// <summary>
        /// DataContractSerializer writes a byte[] as base64 text, so a 300-byte layout becomes 400
        /// characters on the wire; the value is null when unset.
        /// </summary>
        private byte[] _BVALUE;
        [DataMember]
        public byte[] BVALUE
        {
            get { return _BVALUE; }
            set { SetValue(ref _BVALUE, value, "BVALUE"); }
        }

        private string _CKEY;
        [DataMember]
        public string CKEY
        {
            get { return _CKEY; }
            set { SetValue(ref _CKEY, value, "CKEY"); }
        }

        private string _CLAYOUTNAME;
        [DataMember]
        public string CLAYOUTNAME
        {
            get { return _CLAYOUTNAME; }
            set { SetValue(ref _CLAYOUTNAME, value, "CLAYOUTNAME"); }
        }

        /// <summary>
        /// Like any bool, this is false until it is set.
        /// </summary>
        private bool _ISDEFAULT;
        [DataMember]
        public bool ISDEFAULT
        {
            get { return _ISDEFAULT; }
            set { SetValue(ref _ISDEFAULT, value, "ISDEFAULT"); }
        }
    }
}
