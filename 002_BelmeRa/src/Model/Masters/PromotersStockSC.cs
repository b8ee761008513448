/*
 * Holds a client identifier, a client name, an NDPID and a firm number as a serializable model,
 * each routed through the inherited SetValue with its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PromotersStockSC : ModelBase<PromotersStockSC>
    {
        private string _CLIENTBOID;
        [DataMember]
        public string CLIENTBOID
        {
            get { return _CLIENTBOID; }
            set { SetValue(ref _CLIENTBOID, value, "CLIENTBOID"); }
        }

        private string _CLIENTNAME;
        [DataMember]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        /// <summary>
        /// NDPID is long?, so it can stay null when no value is given, unlike NFIRMNUMBER, which
        /// falls back to 0 when unset.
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
