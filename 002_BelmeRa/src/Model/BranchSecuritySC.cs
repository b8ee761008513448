/*
 * Carries two text fields, CALLOWDPLOGIN and CBRANCHCODE, as a data contract. Each setter raises
 * PropertyChanged through ModelBase.SetValue only on a real change, and both fields take part in
 * edit, cancel and copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class BranchSecuritySC : ModelBase<BranchSecuritySC>
    {
        private string _CALLOWDPLOGIN;
        [DataMember]
        public string CALLOWDPLOGIN
        {
            get { return _CALLOWDPLOGIN; }
            set { SetValue(ref _CALLOWDPLOGIN, value, "CALLOWDPLOGIN"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
    }
}
