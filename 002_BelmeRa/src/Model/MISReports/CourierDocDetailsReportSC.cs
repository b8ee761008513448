/*
 * Serializable parameter holding an optional from/to date pair and a firm number for a document
 * details report.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class CourierDocDetailsReportSC : ModelBase<CourierDocDetailsReportSC>
    {
        /// <summary>
        /// The dates are nullable, so an unset bound is null rather than DateTime.MinValue, and
        /// nothing here checks that the from date precedes the to date.
        /// </summary>
        private DateTime? _FROMDATE;
        [DataMember]
        public DateTime? FROMDATE
        {
            get { return _FROMDATE; }
            set { SetValue(ref _FROMDATE, value, "FROMDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private DateTime? _TODATE;
        [DataMember]
        public DateTime? TODATE
        {
            get { return _TODATE; }
            set { SetValue(ref _TODATE, value, "TODATE"); }
        }
    }
}
