/*
 * Pairs a string code, CBANKACCOUNTTYPE, with its string description, both DataMembers stored via
 * SetValue. Nothing links the two, so a code and a description can be set independently and may
 * disagree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AccountTypeMasterSC : ModelBase<AccountTypeMasterSC>
    {
        private string _CBANKACCOUNTTYPE;
        [DataMember]
        public string CBANKACCOUNTTYPE
        {
            get { return _CBANKACCOUNTTYPE; }
            set { SetValue(ref _CBANKACCOUNTTYPE, value, "CBANKACCOUNTTYPE"); }
        }

        private string _CBANKACCOUNTTYPEDESC;
        [DataMember]
        public string CBANKACCOUNTTYPEDESC
        {
            get { return _CBANKACCOUNTTYPEDESC; }
            set { SetValue(ref _CBANKACCOUNTTYPEDESC, value, "CBANKACCOUNTTYPEDESC"); }
        }
    }
}
