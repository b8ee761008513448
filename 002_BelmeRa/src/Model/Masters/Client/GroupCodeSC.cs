/*
 * Wraps a single string, CGROUPCODE, as a data contract property whose setter goes through the
 * inherited SetValue with its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class GroupCodeSC : ModelBase<GroupCodeSC>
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
