/*
 * Carries one int data member, NRTAID, assigned through SetValue from ModelBase<RTAMasterSC>. It
 * reads as 0 until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class RTAMasterSC : ModelBase<RTAMasterSC>
    {
        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }
    }
}
