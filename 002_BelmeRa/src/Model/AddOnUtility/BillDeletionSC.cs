/*
 * Carries a bill date and a start and end transaction date as one data contract, each stored
 * through SetValue under its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BillDeletionSC : ModelBase<BillDeletionSC>
    {
        private DateTime _DBILLDATE;
        [DataMember]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        private DateTime _DENDTRANSACTIONDATE;
        [DataMember]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        /// <summary>
        /// DSTARTTRANSACTIONDATE and DENDTRANSACTIONDATE are set separately with no check between
        /// them, so a start after the end passes through unchanged; unset, either one is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _DSTARTTRANSACTIONDATE;
        [DataMember]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }
    }
}
