/*
 * Pairs a mode code with its description as a serializable object; both are strings that stay null
 * until set, and CCASDESC shares its name, but not its storage, with the field in
 * CaseFlagMasterSC.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CaseModeMasterSC : ModelBase<CaseModeMasterSC>
    {
        private string _CCASDESC;
        [DataMember]
        public string CCASDESC
        {
            get { return _CCASDESC; }
            set { SetValue(ref _CCASDESC, value, "CCASDESC"); }
        }

        private string _CCASMODE;
        [DataMember]
        public string CCASMODE
        {
            get { return _CCASMODE; }
            set { SetValue(ref _CCASMODE, value, "CCASMODE"); }
        }
    }
}
