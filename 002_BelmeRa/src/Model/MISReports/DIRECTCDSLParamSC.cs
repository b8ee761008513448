/*
 * Extends ReportBaseSC with two integer settings, a mode option and a sort order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class DIRECTCDSLParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both are plain ints with no range check; the meaning of each value is not defined in
        /// this class.
        /// </summary>
        private int _nModeOption;
        [DataMember]
        public int nModeOption
        {
            get { return _nModeOption; }
            set { SetValue(ref _nModeOption, value, "nModeOption"); }
        }

        private int _nSortorder;
        [DataMember]
        public int nSortorder
        {
            get { return _nSortorder; }
            set { SetValue(ref _nSortorder, value, "nSortorder"); }
        }
    }
}
