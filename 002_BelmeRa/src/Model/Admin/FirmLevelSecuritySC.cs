/*
 * Holds a company name, a CRESTRICT string, an array of NDPID values and an int firm number as one
 * serializable object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class FirmLevelSecuritySC : ModelBase<FirmLevelSecuritySC>
    {
        private string _CCOMPANYNAME;
        [DataMember]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        private string _CRESTRICT;
        [DataMember]
        public string CRESTRICT
        {
            get { return _CRESTRICT; }
            set { SetValue(ref _CRESTRICT, value, "CRESTRICT"); }
        }

        /// <summary>
        /// NDPID here is object[], unlike the int or long? NDPID of other classes. Each element is
        /// serialized with its runtime type, so any non-primitive element type must be known to the
        /// serializer.
        /// </summary>
        private object[] _NDPID;
        [DataMember]
        public object[] NDPID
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
