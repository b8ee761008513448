/*
 * Holds four string data members for one entry, each stored through SetValue from
 * ModelBase<SpecificChargesDPListSC>. All are null until set and none is validated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SpecificChargesDPListSC : ModelBase<SpecificChargesDPListSC>
    {
        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        private string _CDPVALUE;
        [DataMember]
        public string CDPVALUE
        {
            get { return _CDPVALUE; }
            set { SetValue(ref _CDPVALUE, value, "CDPVALUE"); }
        }

        /// <summary>
        /// DPCodeDPName is its own stored value, not built here from CDPID or CDPNAME. A caller
        /// that changes either of those must set it again to keep the three consistent.
        /// </summary>
        private string _DPCodeDPName;
        [DataMember]
        public string DPCodeDPName
        {
            get { return _DPCodeDPName; }
            set { SetValue(ref _DPCodeDPName, value, "DPCodeDPName"); }
        }
    }
}
