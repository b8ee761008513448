/*
 * Extends ReportBaseSC with the filters of a demat register request. It adds a family name, a
 * window type text and six bool flags: four amount criteria, IsSetupDate and CallNewReport. The
 * flags default to false when not set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDematRegParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// Window type is free text; this class checks no set of allowed values.
        /// </summary>
        private string _CWINTYPE;
        [DataMember]
        public string CWINTYPE
        {
            get { return _CWINTYPE; }
            set { SetValue(ref _CWINTYPE, value, "CWINTYPE"); }
        }

        /// <summary>
        /// Bool members serialize as true or false, so a request built without setting them sends
        /// false for each.
        /// </summary>
        private bool _CallNewReport;
        [DataMember]
        public bool CallNewReport
        {
            get { return _CallNewReport; }
            set { SetValue(ref _CallNewReport, value, "CallNewReport"); }
        }

        /// <summary>
        /// The four amount-criteria flags are independent bools; nothing here keeps more than one
        /// from being true at once, so whatever reads this object decides how several set flags
        /// combine.
        /// </summary>
        private bool _IsAcceptAmtCreteria;
        [DataMember]
        public bool IsAcceptAmtCreteria
        {
            get { return _IsAcceptAmtCreteria; }
            set { SetValue(ref _IsAcceptAmtCreteria, value, "IsAcceptAmtCreteria"); }
        }

        private bool _IsAllAmtCreteria;
        [DataMember]
        public bool IsAllAmtCreteria
        {
            get { return _IsAllAmtCreteria; }
            set { SetValue(ref _IsAllAmtCreteria, value, "IsAllAmtCreteria"); }
        }

        private bool _IsPendingAmtCreteria;
        [DataMember]
        public bool IsPendingAmtCreteria
        {
            get { return _IsPendingAmtCreteria; }
            set { SetValue(ref _IsPendingAmtCreteria, value, "IsPendingAmtCreteria"); }
        }

        private bool _IsRejectAmtCreteria;
        [DataMember]
        public bool IsRejectAmtCreteria
        {
            get { return _IsRejectAmtCreteria; }
            set { SetValue(ref _IsRejectAmtCreteria, value, "IsRejectAmtCreteria"); }
        }

        /// <summary>
        /// Like the other flags, IsSetupDate defaults to false.
        /// </summary>
        private bool _IsSetupDate;
        [DataMember]
        public bool IsSetupDate
        {
            get { return _IsSetupDate; }
            set { SetValue(ref _IsSetupDate, value, "IsSetupDate"); }
        }
    }
}
