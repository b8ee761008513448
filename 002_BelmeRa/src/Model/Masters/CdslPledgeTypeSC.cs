/*
 * Holds two strings, CCDSLPLEDGECODE and CCDSLPLEDGETYPE, in private fields. Every property write
 * goes through the inherited SetValue, passing the property's own name as a string literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CdslPledgeTypeSC : ModelBase<CdslPledgeTypeSC>
    {
        private string _CCDSLPLEDGECODE;
        [DataMember]
        public string CCDSLPLEDGECODE
        {
            get { return _CCDSLPLEDGECODE; }
            set { SetValue(ref _CCDSLPLEDGECODE, value, "CCDSLPLEDGECODE"); }
        }

        private string _CCDSLPLEDGETYPE;
        [DataMember]
        public string CCDSLPLEDGETYPE
        {
            get { return _CCDSLPLEDGETYPE; }
            set { SetValue(ref _CCDSLPLEDGETYPE, value, "CCDSLPLEDGETYPE"); }
        }
    }
}
