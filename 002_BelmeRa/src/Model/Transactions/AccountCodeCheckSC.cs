/*
 * Wraps a single account code string as a serializable model, with its setter routed through the
 * base class's SetValue together with the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class AccountCodeCheckSC : ModelBase<AccountCodeCheckSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }
    }
}
