using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class TrustSC : ModelBase<TrustSC>
    {

        private string _CTRADINGID;
        [DataMember]
        public string CTRADINGID
        {
            get { return _CTRADINGID; }
            set { SetValue(ref _CTRADINGID, value, "CTRADINGID"); }
        }

        private string _CMERGEID;
        [DataMember]
        public string CMERGEID
        {
            get { return _CMERGEID; }
            set { SetValue(ref _CMERGEID, value, "CMERGEID"); }
        }
    }
}
