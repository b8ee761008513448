/*
 * Parameter contract extending ReportBaseSC with two string properties, each set through SetValue
 * under its name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportPledgeRegParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// A string, not a WindowType as in ReportHoldingPatternParamSC, so any text is accepted.
        /// </summary>
        private string _CWINTYPE;
        [DataMember]
        public string CWINTYPE
        {
            get { return _CWINTYPE; }
            set { SetValue(ref _CWINTYPE, value, "CWINTYPE"); }
        }
    }
}
