using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class SMSOutputSC : ModelBase<SMSOutputSC>
    {
        private string _CSMSTOBESEND;
        [DataMember]
        public string CSMSTOBESEND
        {
            get { return _CSMSTOBESEND; }
            set { SetValue(ref _CSMSTOBESEND, value, "CSMSTOBESEND"); }
        }
    }
}
