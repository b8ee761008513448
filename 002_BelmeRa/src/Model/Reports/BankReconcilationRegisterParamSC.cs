/*
 * Holds seven data-contract properties, covering strings, dates, an int and a report output type,
 * each backed by a private field and assigned through the inherited SetValue with the property
 * name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BankReconcilationRegisterParamSC : ModelBase<BankReconcilationRegisterParamSC>
    {
        private string _CFROMCODE;
        [DataMember]
        public string CFROMCODE
        {
            get { return _CFROMCODE; }
            set { SetValue(ref _CFROMCODE, value, "CFROMCODE"); }
        }

        private string _CFROMDESC;
        [DataMember]
        public string CFROMDESC
        {
            get { return _CFROMDESC; }
            set { SetValue(ref _CFROMDESC, value, "CFROMDESC"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable, so an unset one reads DateTime.MinValue rather
        /// than null; nothing in this class checks that the from date precedes the to date.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// FinancialYear is a string kept beside the two dates; no code here derives it from them
        /// or checks it against them.
        /// </summary>
        private string _FinancialYear;
        [DataMember]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An enum from the same namespace; when never assigned it holds that enum's zero value.
        /// </summary>
        private BelmeRa.Model.Reports.ReportOutputType _REPORTOUTPUTTYPE;
        [DataMember]
        public BelmeRa.Model.Reports.ReportOutputType REPORTOUTPUTTYPE
        {
            get { return _REPORTOUTPUTTYPE; }
            set { SetValue(ref _REPORTOUTPUTTYPE, value, "REPORTOUTPUTTYPE"); }
        }
    }
}
