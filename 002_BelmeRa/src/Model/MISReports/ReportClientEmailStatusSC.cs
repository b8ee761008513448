/*
 * One row of a client e-mail status report. It has the entry, file, report, sender and date
 * members that the branch row has, plus a numeric client id, a client name and a report code, all
 * serialized as data-contract properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportClientEmailStatusSC : ModelBase<ReportClientEmailStatusSC>
    {
        /// <summary>
        /// The client id is int here, so an id with leading zeros cannot be held; the courier and
        /// demat rows store the same name as string.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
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

        private string _CENTRYID;
        [DataMember]
        public string CENTRYID
        {
            get { return _CENTRYID; }
            set { SetValue(ref _CENTRYID, value, "CENTRYID"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CREPORTNAME;
        [DataMember]
        public string CREPORTNAME
        {
            get { return _CREPORTNAME; }
            set { SetValue(ref _CREPORTNAME, value, "CREPORTNAME"); }
        }

        private string _CSENDER;
        [DataMember]
        public string CSENDER
        {
            get { return _CSENDER; }
            set { SetValue(ref _CSENDER, value, "CSENDER"); }
        }

        /// <summary>
        /// Non-nullable, so an unset mailer date is sent as DateTime.MinValue rather than omitted.
        /// </summary>
        private DateTime _DMAILERDATE;
        [DataMember]
        public DateTime DMAILERDATE
        {
            get { return _DMAILERDATE; }
            set { SetValue(ref _DMAILERDATE, value, "DMAILERDATE"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// An int code held beside the CREPORTNAME text, so a row carries both a number and a name
        /// for the report.
        /// </summary>
        private int _NREPORTCODE;
        [DataMember]
        public int NREPORTCODE
        {
            get { return _NREPORTCODE; }
            set { SetValue(ref _NREPORTCODE, value, "NREPORTCODE"); }
        }
    }
}
