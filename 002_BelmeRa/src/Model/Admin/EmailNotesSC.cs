using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class EmailNotesSC : ModelBase<EmailNotesSC>
    {
        private DateTime? _DPID;
        [DataMember]
        public DateTime? DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }
    }
}
