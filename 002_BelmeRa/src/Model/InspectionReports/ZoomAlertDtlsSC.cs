/*
 * Holds the detail of one alert for a drill-down as a data contract: client id, remarks, status,
 * alert date as text, and an alert transaction number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class ZoomAlertDtlsSC : ModelBase<ZoomAlertDtlsSC>
    {
        /// <summary>
        /// This is an int here, while modeInvoiceDetailsSC and BillAnalysisZoomSC hold CCLIENTBOID
        /// as a string, so values do not move between them without conversion.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// The alert date is text, not DateTime, and no format is checked.
        /// </summary>
        private string _DALERTDATE;
        [DataMember]
        public string DALERTDATE
        {
            get { return _DALERTDATE; }
            set { SetValue(ref _DALERTDATE, value, "DALERTDATE"); }
        }

        private int _NALERTTRANNO;
        [DataMember]
        public int NALERTTRANNO
        {
            get { return _NALERTTRANNO; }
            set { SetValue(ref _NALERTTRANNO, value, "NALERTTRANNO"); }
        }
    }
}
