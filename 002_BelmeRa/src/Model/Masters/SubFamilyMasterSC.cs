/*
 * Holds two codes, a name, an optional long NDPID and a firm number as data-contract members. Each
 * is assigned through SetValue from ModelBase<SubFamilyMasterSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SubFamilyMasterSC : ModelBase<SubFamilyMasterSC>
    {
        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// CFAMILYNAME is stored alongside CFAMILYCODE rather than looked up from it. A caller
        /// changing the code must set the name too to keep them in step.
        /// </summary>
        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CSUBFAMILYCODE;
        [DataMember]
        public string CSUBFAMILYCODE
        {
            get { return _CSUBFAMILYCODE; }
            set { SetValue(ref _CSUBFAMILYCODE, value, "CSUBFAMILYCODE"); }
        }

        /// <summary>
        /// A null NDPID stays distinct from 0, while NFIRMNUMBER, a plain int, reads as 0 when
        /// unset.
        /// </summary>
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
