using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptClientDestatLettersDSC : ModelBase<RptClientDestatLettersDSC>
    {
        private string _RptClientDestatLettersSC;
        [DataMember]
        public string RptClientDestatLettersSC
        {
            get { return _RptClientDestatLettersSC; }
            set { SetValue(ref _RptClientDestatLettersSC, value, "RptClientDestatLettersSC"); }
        }
    }
}
