/*
 * Adds a debit/credit option and an up-to date to the members inherited from ReportBaseSC. Both
 * are data members, so they serialize together with whatever the base contract carries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientAgeingDetailsReportParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _DEBITCREDITOPTION;
        [DataMember]
        public string DEBITCREDITOPTION
        {
            get { return _DEBITCREDITOPTION; }
            set { SetValue(ref _DEBITCREDITOPTION, value, "DEBITCREDITOPTION"); }
        }

        /// <summary>
        /// The date is held as text, so its format is whatever the caller writes; nothing here
        /// parses or checks it.
        /// </summary>
        private string _UPTODATE;
        [DataMember]
        public string UPTODATE
        {
            get { return _UPTODATE; }
            set { SetValue(ref _UPTODATE, value, "UPTODATE"); }
        }
    }
}
