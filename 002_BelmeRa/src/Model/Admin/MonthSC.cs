/*
 * Holds MonID, Month and a status flag for one entry, each set through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class MonthSC : ModelBase<MonthSC>
    {
        /// <summary>
        /// MonID is a string, not an int, so values compare as text; an ordinal sort would put "10"
        /// before "2".
        /// </summary>
        private string _MonID;
        [DataMember]
        public string MonID
        {
            get { return _MonID; }
            set { SetValue(ref _MonID, value, "MonID"); }
        }

        private string _Month;
        [DataMember]
        public string Month
        {
            get { return _Month; }
            set { SetValue(ref _Month, value, "Month"); }
        }

        /// <summary>
        /// status is a bool and defaults to false until assigned.
        /// </summary>
        private bool _status;
        [DataMember]
        public bool status
        {
            get { return _status; }
            set { SetValue(ref _status, value, "status"); }
        }
    }
}
