using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempBSDASC : ModelBase<TempBSDASC>
    {
        private string _CBSDAACCOUNT;
        [DataMember]
        public string CBSDAACCOUNT
        {
            get { return _CBSDAACCOUNT; }
            set { SetValue(ref _CBSDAACCOUNT, value, "CBSDAACCOUNT"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private DateTime _dentrydate;
        [DataMember]
        public DateTime dentrydate
        {
            get { return _dentrydate; }
            set { SetValue(ref _dentrydate, value, "dentrydate"); }
        }
    }
}
