/*
 * Serializable holder for one code string set through SetValue; unlike the empty
 * MarginPledgeTypeSC it declares a CPLEDGECODE member.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginePledgeTypeSC : ModelBase<MarginePledgeTypeSC>
    {
        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }
    }
}
