using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AcTransferReasonSC : ModelBase<AcTransferReasonSC>
    {
        private string _CCLOSURECODE;
        [DataMember]
        public string CCLOSURECODE
        {
            get { return _CCLOSURECODE; }
            set { SetValue(ref _CCLOSURECODE, value, "CCLOSURECODE"); }
        }

        private string _CCLOSUREDESC;
        [DataMember]
        public string CCLOSUREDESC
        {
            get { return _CCLOSUREDESC; }
            set { SetValue(ref _CCLOSUREDESC, value, "CCLOSUREDESC"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
    }
}
