/*
 * Pairs cexchangecode with clastsettlement, both strings, as one serializable object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class LastSettlementSC : ModelBase<LastSettlementSC>
    {
        private string _cexchangecode;
        [DataMember]
        public string cexchangecode
        {
            get { return _cexchangecode; }
            set { SetValue(ref _cexchangecode, value, "cexchangecode"); }
        }

        /// <summary>
        /// clastsettlement is text, not a date or number, so no parsing or ordering is applied
        /// here. Both members start null.
        /// </summary>
        private string _clastsettlement;
        [DataMember]
        public string clastsettlement
        {
            get { return _clastsettlement; }
            set { SetValue(ref _clastsettlement, value, "clastsettlement"); }
        }
    }
}
