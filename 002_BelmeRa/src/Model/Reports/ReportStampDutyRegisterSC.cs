/*
 * One row of the stamp duty register report: three dates, a remarks string, a client's BOID and
 * name, and a status string. Each is a serialized member set through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportStampDutyRegisterSC : ModelBase<ReportStampDutyRegisterSC>
    {
        /// <summary>
        /// The three dates are non-nullable DateTime, so a row with no value for one of them holds
        /// DateTime.MinValue rather than null; report code must treat that value as blank if it
        /// should show as empty.
        /// </summary>
        private DateTime _DTIMPORT;
        [DataMember]
        public DateTime DTIMPORT
        {
            get { return _DTIMPORT; }
            set { SetValue(ref _DTIMPORT, value, "DTIMPORT"); }
        }

        private DateTime _DTOFSALE;
        [DataMember]
        public DateTime DTOFSALE
        {
            get { return _DTOFSALE; }
            set { SetValue(ref _DTOFSALE, value, "DTOFSALE"); }
        }

        private DateTime _DTDATECURRENT;
        [DataMember]
        public DateTime DTDATECURRENT
        {
            get { return _DTDATECURRENT; }
            set { SetValue(ref _DTDATECURRENT, value, "DTDATECURRENT"); }
        }

        private string _CREMAKS;
        [DataMember]
        public string CREMAKS
        {
            get { return _CREMAKS; }
            set { SetValue(ref _CREMAKS, value, "CREMAKS"); }
        }

        /// <summary>
        /// A string here, unlike the int CCLIENTBOID of ReportRemissierRefundSC.
        /// </summary>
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
        /// CSTATUS is free text; the class does not restrict it to any set of values.
        /// </summary>
        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
    }
}
