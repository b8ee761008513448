/*
 * Pairs a CISIN code with its CISINNAME text in a serializable model. Both are strings set through
 * SetValue, and nothing here checks their format or length, so any string, including empty or
 * null, is accepted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PromotersStockISINSC : ModelBase<PromotersStockISINSC>
    {
        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
    }
}
