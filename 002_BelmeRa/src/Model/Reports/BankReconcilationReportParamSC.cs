/*
 * Holds four report parameters as a data contract, extending ReportBaseSC rather than ModelBase
 * directly, so the SetValue each setter calls comes from ReportBaseSC or its bases.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BankReconcilationReportParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both balances are strings, so any numeric use needs parsing by the reader.
        /// </summary>
        private string _CCLOSINGBALANCE;
        [DataMember]
        public string CCLOSINGBALANCE
        {
            get { return _CCLOSINGBALANCE; }
            set { SetValue(ref _CCLOSINGBALANCE, value, "CCLOSINGBALANCE"); }
        }

        private string _COPENINGBALANCE;
        [DataMember]
        public string COPENINGBALANCE
        {
            get { return _COPENINGBALANCE; }
            set { SetValue(ref _COPENINGBALANCE, value, "COPENINGBALANCE"); }
        }

        /// <summary>
        /// A plain DateTime here and a long below, so unset values read DateTime.MinValue and 0
        /// rather than null.
        /// </summary>
        private DateTime _DRECONCILATIONASON;
        [DataMember]
        public DateTime DRECONCILATIONASON
        {
            get { return _DRECONCILATIONASON; }
            set { SetValue(ref _DRECONCILATIONASON, value, "DRECONCILATIONASON"); }
        }

        private long _NSELECTEDDP;
        [DataMember]
        public long NSELECTEDDP
        {
            get { return _NSELECTEDDP; }
            set { SetValue(ref _NSELECTEDDP, value, "NSELECTEDDP"); }
        }
    }
}
