/*
 * Carries a single nullable long, DPID, which stays null until set and is stored through the
 * inherited SetValue with its name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class EmailNotesSC : ModelBase<EmailNotesSC>
    {
        private long? _DPID;
        [DataMember]
        public long? DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }
    }
}
