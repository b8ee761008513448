/*
 * Holds four serializable properties, each stored in a private field and assigned through the
 * inherited SetValue with the field by reference, the value and the property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ZoneMasterSC : ModelBase<ZoneMasterSC>
    {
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
        /// NDPID may be null, whereas NFIRMNUMBER is a non-nullable int that defaults to 0.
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
