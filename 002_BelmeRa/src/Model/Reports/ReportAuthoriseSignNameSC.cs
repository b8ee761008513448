using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportAuthoriseSignNameSC : ModelBase<ReportAuthoriseSignNameSC>
    {
        private object _CAUTHORISEDSIGNATORY;
        [DataMember]
        public object CAUTHORISEDSIGNATORY
        {
            get { return _CAUTHORISEDSIGNATORY; }
            set { SetValue(ref _CAUTHORISEDSIGNATORY, value, "CAUTHORISEDSIGNATORY"); }
        }

        private object _CPRINTSIGNATURE;
        [DataMember]
        public object CPRINTSIGNATURE
        {
            get { return _CPRINTSIGNATURE; }
            set { SetValue(ref _CPRINTSIGNATURE, value, "CPRINTSIGNATURE"); }
        }
    }
}
