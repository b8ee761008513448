/*
 * Holds one bill for a drill-down as a data contract: bill number, client id and name, and a bill
 * date.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class BillAnalysisZoomSC : ModelBase<BillAnalysisZoomSC>
    {
        private string _CBILLNUMBER;
        [DataMember]
        public string CBILLNUMBER
        {
            get { return _CBILLNUMBER; }
            set { SetValue(ref _CBILLNUMBER, value, "CBILLNUMBER"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Nullable, unlike the DateTime members elsewhere here. An unset bill date reads null, not
        /// DateTime.MinValue, so consumers must handle the null case.
        /// </summary>
        private DateTime? _DBILLDATE;
        [DataMember]
        public DateTime? DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }
    }
}
