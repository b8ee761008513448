/*
 * Describes a region in a serializable model: region code and name, zone code and name, CENAME,
 * CUDFCODE, a nullable NDPID and a firm number. All eight properties follow one pattern: a private
 * backing field, plus a setter that passes the field by ref and the property name to the inherited
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class RegionMasterSC : ModelBase<RegionMasterSC>
    {
        private string _CENAME;
        [DataMember]
        public string CENAME
        {
            get { return _CENAME; }
            set { SetValue(ref _CENAME, value, "CENAME"); }
        }

        /// <summary>
        /// Region and zone each come as a code and a name held in separate strings, and nothing
        /// here keeps a code consistent with its name.
        /// </summary>
        private string _CREGIONCODE;
        [DataMember]
        public string CREGIONCODE
        {
            get { return _CREGIONCODE; }
            set { SetValue(ref _CREGIONCODE, value, "CREGIONCODE"); }
        }

        private string _CREGIONNAME;
        [DataMember]
        public string CREGIONNAME
        {
            get { return _CREGIONNAME; }
            set { SetValue(ref _CREGIONNAME, value, "CREGIONNAME"); }
        }

        private string _CUDFCODE;
        [DataMember]
        public string CUDFCODE
        {
            get { return _CUDFCODE; }
            set { SetValue(ref _CUDFCODE, value, "CUDFCODE"); }
        }

        private string _CZONECODE;
        [DataMember]
        public string CZONECODE
        {
            get { return _CZONECODE; }
            set { SetValue(ref _CZONECODE, value, "CZONECODE"); }
        }

        private string _CZONENAME;
        [DataMember]
        public string CZONENAME
        {
            get { return _CZONENAME; }
            set { SetValue(ref _CZONENAME, value, "CZONENAME"); }
        }

        /// <summary>
        /// Nullable, so an absent NDPID stays null, while NFIRMNUMBER below defaults to 0 instead.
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
