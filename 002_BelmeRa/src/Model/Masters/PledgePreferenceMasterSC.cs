/*
 * Pairs an optional NDPID with a required firm number in a data contract, both written through the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PledgePreferenceMasterSC : ModelBase<PledgePreferenceMasterSC>
    {
        /// <summary>
        /// long? lets null mean that no NDPID was chosen, which stays separate from 0. NFIRMNUMBER
        /// has no such null state.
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
