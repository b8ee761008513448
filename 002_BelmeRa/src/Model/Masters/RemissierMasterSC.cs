/*
 * Holds a branch code and name, a remissier code, a nullable NDPID and a firm number as a
 * serializable model. Each property keeps its value in a private field that is updated through the
 * inherited SetValue with the property's own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class RemissierMasterSC : ModelBase<RemissierMasterSC>
    {
        /// <summary>
        /// The Ic-prefixed names use mixed casing, unlike the upper-case names in the other models,
        /// and the data members are serialized under these exact names.
        /// </summary>
        private string _Icbranchcode;
        [DataMember]
        public string Icbranchcode
        {
            get { return _Icbranchcode; }
            set { SetValue(ref _Icbranchcode, value, "Icbranchcode"); }
        }

        private string _Icbranchname;
        [DataMember]
        public string Icbranchname
        {
            get { return _Icbranchname; }
            set { SetValue(ref _Icbranchname, value, "Icbranchname"); }
        }

        private string _Icremissiercode;
        [DataMember]
        public string Icremissiercode
        {
            get { return _Icremissiercode; }
            set { SetValue(ref _Icremissiercode, value, "Icremissiercode"); }
        }

        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
