/*
 * Wraps a single CCHECKER string as a serializable data contract, stored through the inherited
 * SetValue. The same member appears in the verify/unverify param and SC classes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class SwitchInSwitchOutISINVerifyUnverifyISINDetails : ModelBase<SwitchInSwitchOutISINVerifyUnverifyISINDetails>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }
    }
}
