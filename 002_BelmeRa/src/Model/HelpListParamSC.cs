using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class HelpListParamSC : ModelBase<HelpListParamSC>
    {
        private string _ICSLQUERY;
        [DataMember]
        public string ICSLQUERY
        {
            get { return _ICSLQUERY; }
            set { SetValue(ref _ICSLQUERY, value, "ICSLQUERY"); }
        }

        private BelmeRa.Model.SearchType _SearchOption;
        [DataMember]
        public BelmeRa.Model.SearchType SearchOption
        {
            get { return _SearchOption; }
            set { SetValue(ref _SearchOption, value, "SearchOption"); }
        }
    }
}
