using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class CommonExportCMIDSC : ModelBase<CommonExportCMIDSC>
    {
        private int _CCMID;
        [DataMember]
        public int CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private int _NEXCHANGEID;
        [DataMember]
        public int NEXCHANGEID
        {
            get { return _NEXCHANGEID; }
            set { SetValue(ref _NEXCHANGEID, value, "NEXCHANGEID"); }
        }
    }
}
