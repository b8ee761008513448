/*
 * Pairs a code with a name, CSUBGROUPCODE and CSUBGROUPNAME, as two string data members assigned
 * through SetValue from ModelBase<SubGroupSC>. Both are null until set, and neither is validated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class SubGroupSC : ModelBase<SubGroupSC>
    {
        private string _CSUBGROUPCODE;
        [DataMember]
        public string CSUBGROUPCODE
        {
            get { return _CSUBGROUPCODE; }
            set { SetValue(ref _CSUBGROUPCODE, value, "CSUBGROUPCODE"); }
        }

        private string _CSUBGROUPNAME;
        [DataMember]
        public string CSUBGROUPNAME
        {
            get { return _CSUBGROUPNAME; }
            set { SetValue(ref _CSUBGROUPNAME, value, "CSUBGROUPNAME"); }
        }
    }
}
