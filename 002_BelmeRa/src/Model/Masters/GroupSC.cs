/*
 * Carries one serializable string, CGROUPCODE, set through the inherited SetValue; GroupMasterSC
 * and GeneralAccountsSC declare the same member with the same type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class GroupSC : ModelBase<GroupSC>
    {
        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }
    }
}
