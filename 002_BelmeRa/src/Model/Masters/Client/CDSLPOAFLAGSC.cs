using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class CDSLPOAFLAGSC : ModelBase<CDSLPOAFLAGSC>
    {
        private int _CMASTERPOAFLAG;
        [DataMember]
        public int CMASTERPOAFLAG
        {
            get { return _CMASTERPOAFLAG; }
            set { SetValue(ref _CMASTERPOAFLAG, value, "CMASTERPOAFLAG"); }
        }

        private string _CMASTERPOATYPE;
        [DataMember]
        public string CMASTERPOATYPE
        {
            get { return _CMASTERPOATYPE; }
            set { SetValue(ref _CMASTERPOATYPE, value, "CMASTERPOATYPE"); }
        }

        private int _CPOAFLAGDESC;
        [DataMember]
        public int CPOAFLAGDESC
        {
            get { return _CPOAFLAGDESC; }
            set { SetValue(ref _CPOAFLAGDESC, value, "CPOAFLAGDESC"); }
        }
    }
}
