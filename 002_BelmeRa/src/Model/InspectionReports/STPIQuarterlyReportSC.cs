/*
 * Extends ReportBaseSC rather than ModelBase directly, so SetValue is reached through that base.
 * It adds a financial year start and end held as text, plus two decimal amounts: a compliance fee
 * and a total import.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class STPIQuarterlyReportSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// The financial year ends are strings, so their format and order are not checked here.
        /// </summary>
        private string _CFINENDDATE;
        [DataMember]
        public string CFINENDDATE
        {
            get { return _CFINENDDATE; }
            set { SetValue(ref _CFINENDDATE, value, "CFINENDDATE"); }
        }

        private string _CFINSTARTDATE;
        [DataMember]
        public string CFINSTARTDATE
        {
            get { return _CFINSTARTDATE; }
            set { SetValue(ref _CFINSTARTDATE, value, "CFINSTARTDATE"); }
        }

        /// <summary>
        /// Decimal keeps currency amounts exact. Both amounts read 0 until set.
        /// </summary>
        private decimal _NCOMPLIANSEFEE;
        [DataMember]
        public decimal NCOMPLIANSEFEE
        {
            get { return _NCOMPLIANSEFEE; }
            set { SetValue(ref _NCOMPLIANSEFEE, value, "NCOMPLIANSEFEE"); }
        }

        private decimal _NTOTALIMPORT;
        [DataMember]
        public decimal NTOTALIMPORT
        {
            get { return _NTOTALIMPORT; }
            set { SetValue(ref _NTOTALIMPORT, value, "NTOTALIMPORT"); }
        }
    }
}
