/*
 * Carries the branch, family code, name and activation fields of one family record as a
 * data-contract model, and each setter passes its own property name to the base SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FamilyMasterSC : ModelBase<FamilyMasterSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// This is non-nullable, so a record with no activation date carries DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _DACTIVATEDATE;
        [DataMember]
        public DateTime DACTIVATEDATE
        {
            get { return _DACTIVATEDATE; }
            set { SetValue(ref _DACTIVATEDATE, value, "DACTIVATEDATE"); }
        }

        /// <summary>
        /// long? and int? let NDPID and NFIRMNUMBER be absent, and a null is serialized as nil,
        /// distinct from a stored 0.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// CFAMILYDPID is a string kept apart from the numeric NDPID, and nothing here converts or
        /// syncs one from the other.
        /// </summary>
        private string _CFAMILYDPID;
        [DataMember]
        public string CFAMILYDPID
        {
            get { return _CFAMILYDPID; }
            set { SetValue(ref _CFAMILYDPID, value, "CFAMILYDPID"); }
        }
    }
}
