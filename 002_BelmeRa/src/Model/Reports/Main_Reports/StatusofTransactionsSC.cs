/*
 * Carries four transaction lists as serializable properties: early pay-in, inter-depository,
 * off-market and on-market. Each list is a single string rather than a collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class StatusofTransactionsSC : ModelBase<StatusofTransactionsSC>
    {
        /// <summary>
        /// Each list is one string, and nothing here splits it into items. Null means it was never
        /// set, which is distinct from an empty string.
        /// </summary>
        private string _EarlyPayinList;
        [DataMember]
        public string EarlyPayinList
        {
            get { return _EarlyPayinList; }
            set { SetValue(ref _EarlyPayinList, value, "EarlyPayinList"); }
        }

        private string _InterDepositoryList;
        [DataMember]
        public string InterDepositoryList
        {
            get { return _InterDepositoryList; }
            set { SetValue(ref _InterDepositoryList, value, "InterDepositoryList"); }
        }

        private string _OffMarketList;
        [DataMember]
        public string OffMarketList
        {
            get { return _OffMarketList; }
            set { SetValue(ref _OffMarketList, value, "OffMarketList"); }
        }

        private string _OnMarketList;
        [DataMember]
        public string OnMarketList
        {
            get { return _OnMarketList; }
            set { SetValue(ref _OnMarketList, value, "OnMarketList"); }
        }
    }
}
