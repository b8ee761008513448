/*
 * Wraps a single settlement string in a serializable data contract whose setter stores it through
 * the inherited SetValue under the name CSettlement.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class SettlementSC : ModelBase<SettlementSC>
    {
        private string _CSettlement;
        [DataMember]
        public string CSettlement
        {
            get { return _CSettlement; }
            set { SetValue(ref _CSettlement, value, "CSettlement"); }
        }
    }
}
