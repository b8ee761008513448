/*
 * Describes one pledge type as a serializable object of three string codes, each written through
 * SetValue from ModelBase<PledgeTypeSC> under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeTypeSC : ModelBase<PledgeTypeSC>
    {
        /// <summary>
        /// CDEFAULFORSUBTYPE is a free string, and the class places no limit on which values it
        /// takes.
        /// </summary>
        private string _CDEFAULFORSUBTYPE;
        [DataMember]
        public string CDEFAULFORSUBTYPE
        {
            get { return _CDEFAULFORSUBTYPE; }
            set { SetValue(ref _CDEFAULFORSUBTYPE, value, "CDEFAULFORSUBTYPE"); }
        }

        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }

        private string _CTYPECODE;
        [DataMember]
        public string CTYPECODE
        {
            get { return _CTYPECODE; }
            set { SetValue(ref _CTYPECODE, value, "CTYPECODE"); }
        }
    }
}
