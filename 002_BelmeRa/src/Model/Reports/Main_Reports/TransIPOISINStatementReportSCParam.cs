/*
 * Adds three report options to the members inherited from ReportBaseSC, each stored through
 * SetValue under its own name string and serialized as a data contract member.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class TransIPOISINStatementReportSCParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// This is a string, not a bool like the two flags below, so it starts as null rather than
        /// false when never assigned.
        /// </summary>
        private string _CPRINTZERO;
        [DataMember]
        public string CPRINTZERO
        {
            get { return _CPRINTZERO; }
            set { SetValue(ref _CPRINTZERO, value, "CPRINTZERO"); }
        }

        private bool _IsAllHold;
        [DataMember]
        public bool IsAllHold
        {
            get { return _IsAllHold; }
            set { SetValue(ref _IsAllHold, value, "IsAllHold"); }
        }

        private bool _IsIPO;
        [DataMember]
        public bool IsIPO
        {
            get { return _IsIPO; }
            set { SetValue(ref _IsIPO, value, "IsIPO"); }
        }
    }
}
