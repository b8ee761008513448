using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.SlipInformation
{
    [DataContract]
    public class SlipInfoSC : ModelBase<SlipInfoSC>
    {
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDISBOOKTYPE;
        [DataMember]
        public string CDISBOOKTYPE
        {
            get { return _CDISBOOKTYPE; }
            set { SetValue(ref _CDISBOOKTYPE, value, "CDISBOOKTYPE"); }
        }

        private int _CMASTERPOAID;
        [DataMember]
        public int CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private int _NBOOKNUMBER;
        [DataMember]
        public int NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }
    }
}
