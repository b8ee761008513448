/*
 * Holds two string codes, CPLEDGECODE and CPLEDGESUBCODE, as a serializable data contract. Each
 * setter hands the new value and the property's own name to the inherited SetValue rather than
 * writing the field directly, so a rename must update that literal too.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginInvocationReqSubTypeSC : ModelBase<MarginInvocationReqSubTypeSC>
    {
        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }

        private string _CPLEDGESUBCODE;
        [DataMember]
        public string CPLEDGESUBCODE
        {
            get { return _CPLEDGESUBCODE; }
            set { SetValue(ref _CPLEDGESUBCODE, value, "CPLEDGESUBCODE"); }
        }
    }
}
