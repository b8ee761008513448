/*
 * A serializable record of two strings, two DateTime values, a nullable long and an int, each set
 * through the inherited SetValue with its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class HolidayMasterSC : ModelBase<HolidayMasterSC>
    {
        private string _CHOLIDAYNAME;
        [DataMember]
        public string CHOLIDAYNAME
        {
            get { return _CHOLIDAYNAME; }
            set { SetValue(ref _CHOLIDAYNAME, value, "CHOLIDAYNAME"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        /// <summary>
        /// DHOLIDAYDATE is nullable, so null marks it unset; a given value keeps its time part and
        /// Kind, since nothing here truncates it to the day.
        /// </summary>
        private DateTime? _DHOLIDAYDATE;
        [DataMember]
        public DateTime? DHOLIDAYDATE
        {
            get { return _DHOLIDAYDATE; }
            set { SetValue(ref _DHOLIDAYDATE, value, "DHOLIDAYDATE"); }
        }

        /// <summary>
        /// DLASTMODIFIEDDATE is not nullable, so when unset or missing from a payload it holds
        /// DateTime.MinValue, and no setter in this class stamps it when other members change.
        /// </summary>
        private DateTime _DLASTMODIFIEDDATE;
        [DataMember]
        public DateTime DLASTMODIFIEDDATE
        {
            get { return _DLASTMODIFIEDDATE; }
            set { SetValue(ref _DLASTMODIFIEDDATE, value, "DLASTMODIFIEDDATE"); }
        }

        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
