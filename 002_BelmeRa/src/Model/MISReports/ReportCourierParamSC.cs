/*
 * Extends ReportBaseSC with a from and to CDRFNUMBER bound for a courier report request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportCourierParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both bounds are strings, so an ordinal comparison places "10" before "9"; numeric bounds
        /// need parsing before they are used as a range.
        /// </summary>
        private string _cDrfnumberFrom;
        [DataMember]
        public string cDrfnumberFrom
        {
            get { return _cDrfnumberFrom; }
            set { SetValue(ref _cDrfnumberFrom, value, "cDrfnumberFrom"); }
        }

        private string _cDrfnumberTo;
        [DataMember]
        public string cDrfnumberTo
        {
            get { return _cDrfnumberTo; }
            set { SetValue(ref _cDrfnumberTo, value, "cDrfnumberTo"); }
        }
    }
}
