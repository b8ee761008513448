/*
 * Holds a start and end date, a nullable DP id, a firm number and an import file name as one
 * serializable record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DebarredEntityMasterSC : ModelBase<DebarredEntityMasterSC>
    {
        /// <summary>
        /// Both dates are non-nullable DateTime, so neither end can be stored as null; unset, they
        /// read DateTime.MinValue.
        /// </summary>
        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        /// <summary>
        /// Nullable, so null marks the absence of a value, unlike NFIRMNUMBER, which reads 0 when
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

        /// <summary>
        /// With no Name on the DataMember, the serialized member name is this same lower-case text.
        /// </summary>
        private string _icimportfilename;
        [DataMember]
        public string icimportfilename
        {
            get { return _icimportfilename; }
            set { SetValue(ref _icimportfilename, value, "icimportfilename"); }
        }
    }
}
