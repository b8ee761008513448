/*
 * Extends ReportBaseSC with five strings: a data option, a report body and subject, a financial
 * year, and a header title.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SendsmsParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// CDATAOPTION is an unrestricted string, and its valid choices come from the code that
        /// reads it.
        /// </summary>
        private string _CDATAOPTION;
        [DataMember]
        public string CDATAOPTION
        {
            get { return _CDATAOPTION; }
            set { SetValue(ref _CDATAOPTION, value, "CDATAOPTION"); }
        }

        /// <summary>
        /// Body and subject are stored exactly as given, with no template expansion or length check
        /// here.
        /// </summary>
        private string _CREPORTBODY;
        [DataMember]
        public string CREPORTBODY
        {
            get { return _CREPORTBODY; }
            set { SetValue(ref _CREPORTBODY, value, "CREPORTBODY"); }
        }

        private string _CREPORTSUBJECT;
        [DataMember]
        public string CREPORTSUBJECT
        {
            get { return _CREPORTSUBJECT; }
            set { SetValue(ref _CREPORTSUBJECT, value, "CREPORTSUBJECT"); }
        }

        /// <summary>
        /// FINANCIALYEAR is text, like CFINANCIALYEAR in GetFinancialYear, so a value can pass
        /// between them without conversion.
        /// </summary>
        private string _FINANCIALYEAR;
        [DataMember]
        public string FINANCIALYEAR
        {
            get { return _FINANCIALYEAR; }
            set { SetValue(ref _FINANCIALYEAR, value, "FINANCIALYEAR"); }
        }

        private string _HeaderTitle;
        [DataMember]
        public string HeaderTitle
        {
            get { return _HeaderTitle; }
            set { SetValue(ref _HeaderTitle, value, "HeaderTitle"); }
        }
    }
}
