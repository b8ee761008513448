/*
 * A serializable record of two strings, a nullable long and an int, each set through the inherited
 * SetValue with its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class GeneralAccountsSC : ModelBase<GeneralAccountsSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        /// <summary>
        /// CGROUPCODE has the same name and string type as the members of that name in
        /// GroupMasterSC and GroupSC, so a value from one fits the others without conversion.
        /// </summary>
        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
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
