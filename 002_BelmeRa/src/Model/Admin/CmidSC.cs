/*
 * Groups four strings, CCLIENTNAME, ccmid, cearlypayinboid and cexchangecode, into one
 * serializable object. Each setter hands its backing field by reference and its name to the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CmidSC : ModelBase<CmidSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Names here mix upper and lower case, and each serialized element takes the property name
        /// exactly, so any matching against it is case-sensitive.
        /// </summary>
        private string _ccmid;
        [DataMember]
        public string ccmid
        {
            get { return _ccmid; }
            set { SetValue(ref _ccmid, value, "ccmid"); }
        }

        private string _cearlypayinboid;
        [DataMember]
        public string cearlypayinboid
        {
            get { return _cearlypayinboid; }
            set { SetValue(ref _cearlypayinboid, value, "cearlypayinboid"); }
        }

        private string _cexchangecode;
        [DataMember]
        public string cexchangecode
        {
            get { return _cexchangecode; }
            set { SetValue(ref _cexchangecode, value, "cexchangecode"); }
        }
    }
}
