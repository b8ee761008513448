using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class CDSLPOAFLAGSINGLESC : ModelBase<CDSLPOAFLAGSINGLESC>
    {
        private int _CMASTERPOAFLAG;
        [DataMember]
        public int CMASTERPOAFLAG
        {
            get { return _CMASTERPOAFLAG; }
            set { SetValue(ref _CMASTERPOAFLAG, value, "CMASTERPOAFLAG"); }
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
