/*
 * Parameter contract extending ReportBaseSC with one string and one int, both set through
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportOnLineOffLineParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _cOption;
        [DataMember]
        public string cOption
        {
            get { return _cOption; }
            set { SetValue(ref _cOption, value, "cOption"); }
        }

        /// <summary>
        /// An int here, whereas ReportMakerCheckerParamSC uses a long for NFiletype; it reads 0
        /// when unset.
        /// </summary>
        private int _nFiletype;
        [DataMember]
        public int nFiletype
        {
            get { return _nFiletype; }
            set { SetValue(ref _nFiletype, value, "nFiletype"); }
        }
    }
}
