/*
 * A serializable record of two strings, a nullable long and an int, each set through the inherited
 * SetValue; its members match GeneralAccountsSC in name and type, except that CGROUPNAME stands
 * where CACCOUNTCODE is.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class GroupMasterSC : ModelBase<GroupMasterSC>
    {
        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CGROUPNAME;
        [DataMember]
        public string CGROUPNAME
        {
            get { return _CGROUPNAME; }
            set { SetValue(ref _CGROUPNAME, value, "CGROUPNAME"); }
        }

        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// NFIRMNUMBER is a plain int, 0 when unset, while NDPID above can be null.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
