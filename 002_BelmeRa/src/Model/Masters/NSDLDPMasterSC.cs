/*
 * Carries three string members, CDPID, CDPINITIALNAME and CDPNO, as a serializable data contract.
 * Each setter passes its backing field by reference to the inherited SetValue, together with the
 * member's name as a string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class NSDLDPMasterSC : ModelBase<NSDLDPMasterSC>
    {
        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPINITIALNAME;
        [DataMember]
        public string CDPINITIALNAME
        {
            get { return _CDPINITIALNAME; }
            set { SetValue(ref _CDPINITIALNAME, value, "CDPINITIALNAME"); }
        }

        private string _CDPNO;
        [DataMember]
        public string CDPNO
        {
            get { return _CDPNO; }
            set { SetValue(ref _CDPNO, value, "CDPNO"); }
        }
    }
}
