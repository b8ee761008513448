/*
 * Extends ReportBaseSC with an optional date range and a flag for showing valuation, as extra
 * serialized report parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientStatusOpenCloseParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both dates are nullable, so either bound can be left null instead of being set to
        /// DateTime.MinValue; handling a null bound is up to the receiver.
        /// </summary>
        private DateTime? _FROMDATE;
        [DataMember]
        public DateTime? FROMDATE
        {
            get { return _FROMDATE; }
            set { SetValue(ref _FROMDATE, value, "FROMDATE"); }
        }

        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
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
