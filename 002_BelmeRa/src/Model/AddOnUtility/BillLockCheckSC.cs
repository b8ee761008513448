/*
 * Wraps a single DateTime, DBILLDATE, as a data contract; the date is non-nullable, so an object
 * never given a date carries DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BillLockCheckSC : ModelBase<BillLockCheckSC>
    {
        private DateTime _DBILLDATE;
        [DataMember]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }
    }
}
