using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class PANCrossVerificationSC : ModelBase<PANCrossVerificationSC>
    {
        private string _LDPANNUMBER;
        [DataMember]
        public string LDPANNUMBER
        {
            get { return _LDPANNUMBER; }
            set { SetValue(ref _LDPANNUMBER, value, "LDPANNUMBER"); }
        }

        private string _PANNUMBER;
        [DataMember]
        public string PANNUMBER
        {
            get { return _PANNUMBER; }
            set { SetValue(ref _PANNUMBER, value, "PANNUMBER"); }
        }
    }
}
