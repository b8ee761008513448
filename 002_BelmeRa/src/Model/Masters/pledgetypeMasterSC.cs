/*
 * Holds two string properties, CPLEDGECODE and CPLEDGETYPE, as a data contract; each is null until
 * set and is written through the inherited SetValue with its name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class pledgetypeMasterSC : ModelBase<pledgetypeMasterSC>
    {
        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }

        private string _CPLEDGETYPE;
        [DataMember]
        public string CPLEDGETYPE
        {
            get { return _CPLEDGETYPE; }
            set { SetValue(ref _CPLEDGETYPE, value, "CPLEDGETYPE"); }
        }
    }
}
