/*
 * Holds two strings, CACCOUNTCODE and CACCOUNTNAME, as one data contract; each setter passes its
 * backing field by ref to SetValue from ModelBase, along with the property's name written as a
 * string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class AccountSC : ModelBase<AccountSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }
    }
}
