/*
 * Holds two optional dates, a firm number and a period for an automatic report batch, each
 * serializable and stored through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class ReportAutoBatchSc : ModelBase<ReportAutoBatchSc>
    {
        /// <summary>
        /// Unlike the other report dates, DDATE1 and DDATE2 are nullable, so they can carry null
        /// for no date instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DDATE1;
        [DataMember]
        public DateTime? DDATE1
        {
            get { return _DDATE1; }
            set { SetValue(ref _DDATE1, value, "DDATE1"); }
        }

        private DateTime? _DDATE2;
        [DataMember]
        public DateTime? DDATE2
        {
            get { return _DDATE2; }
            set { SetValue(ref _DDATE2, value, "DDATE2"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// nDatePeriod is a double, so a fraction such as 1.5 is kept. Nothing here derives it from
        /// the two dates.
        /// </summary>
        private double _nDatePeriod;
        [DataMember]
        public double nDatePeriod
        {
            get { return _nDatePeriod; }
            set { SetValue(ref _nDatePeriod, value, "nDatePeriod"); }
        }
    }
}
