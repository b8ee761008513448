/*
 * Data contract with a nullable int, a string and two dates, each assigned through ModelBase's
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportPledgeSC : ModelBase<ReportPledgeSC>
    {
        /// <summary>
        /// An int? here, so it may be null, while ReportHoldingPatternSC and ReportHighValueSC hold
        /// a property of the same name as a string.
        /// </summary>
        private int? _CCLIENTBOID;
        [DataMember]
        public int? CCLIENTBOID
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
        /// Unset dates read DateTime.MinValue, and nothing here requires DFROMDATE to precede
        /// DTODATE.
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
    }
}
