using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class PrintAuthorisedSignatureInReportSC : ModelBase<PrintAuthorisedSignatureInReportSC>
    {
        private string _CPRINTSIGNATURE;
        [DataMember]
        public string CPRINTSIGNATURE
        {
            get { return _CPRINTSIGNATURE; }
            set { SetValue(ref _CPRINTSIGNATURE, value, "CPRINTSIGNATURE"); }
        }
    }
}
