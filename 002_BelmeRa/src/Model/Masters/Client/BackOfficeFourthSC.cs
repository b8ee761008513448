using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BackOfficeFourthSC : ModelBase<BackOfficeFourthSC>
    {
        private string _CCASPREFERDP;
        [DataMember]
        public string CCASPREFERDP
        {
            get { return _CCASPREFERDP; }
            set { SetValue(ref _CCASPREFERDP, value, "CCASPREFERDP"); }
        }
    }
}
