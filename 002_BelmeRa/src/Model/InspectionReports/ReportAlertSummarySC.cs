/*
 * Holds an alert summary as a data contract: an alert description, a DateTime range and an alert
 * number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class ReportAlertSummarySC : ModelBase<ReportAlertSummarySC>
    {
        private string _CALERTDESC;
        [DataMember]
        public string CALERTDESC
        {
            get { return _CALERTDESC; }
            set { SetValue(ref _CALERTDESC, value, "CALERTDESC"); }
        }

        /// <summary>
        /// Unset dates hold DateTime.MinValue, not null. Nothing here ensures DFROMDATE is not
        /// after DTODATE.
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
        /// The alert number reads 0 until assigned.
        /// </summary>
        private int _NALERTNUMBER;
        [DataMember]
        public int NALERTNUMBER
        {
            get { return _NALERTNUMBER; }
            set { SetValue(ref _NALERTNUMBER, value, "NALERTNUMBER"); }
        }
    }
}
