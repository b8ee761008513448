/*
 * A serializable pair of strings, CAUTHORISEDSIGNATORY and CPRINTSIGNATURE, each stored through
 * the inherited SetValue under its literal property name. Both are null until set, and no format
 * is checked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class PrintAuthoriseSignNameSC : ModelBase<PrintAuthoriseSignNameSC>
    {
        private string _CAUTHORISEDSIGNATORY;
        [DataMember]
        public string CAUTHORISEDSIGNATORY
        {
            get { return _CAUTHORISEDSIGNATORY; }
            set { SetValue(ref _CAUTHORISEDSIGNATORY, value, "CAUTHORISEDSIGNATORY"); }
        }

        private string _CPRINTSIGNATURE;
        [DataMember]
        public string CPRINTSIGNATURE
        {
            get { return _CPRINTSIGNATURE; }
            set { SetValue(ref _CPRINTSIGNATURE, value, "CPRINTSIGNATURE"); }
        }
    }
}
