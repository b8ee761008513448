using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FreezeUnFreezeVerifyUnverifySC : ModelBase<FreezeUnFreezeVerifyUnverifySC>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        private string _CFREEZEINTREFNO;
        [DataMember]
        public string CFREEZEINTREFNO
        {
            get { return _CFREEZEINTREFNO; }
            set { SetValue(ref _CFREEZEINTREFNO, value, "CFREEZEINTREFNO"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }
    }
}
