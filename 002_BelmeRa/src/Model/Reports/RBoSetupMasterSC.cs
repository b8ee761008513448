/*
 * Adds two status strings and a CallNewReport bool to the members inherited from ReportBaseSC,
 * each serialized as a data contract member and set through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RBoSetupMasterSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private string _CCLIENTSTATUSDESCRIBE;
        [DataMember]
        public string CCLIENTSTATUSDESCRIBE
        {
            get { return _CCLIENTSTATUSDESCRIBE; }
            set { SetValue(ref _CCLIENTSTATUSDESCRIBE, value, "CCLIENTSTATUSDESCRIBE"); }
        }

        /// <summary>
        /// A bool defaults to false, so after serialization a caller that never set it looks the
        /// same as one that set it to false.
        /// </summary>
        private bool _CallNewReport;
        [DataMember]
        public bool CallNewReport
        {
            get { return _CallNewReport; }
            set { SetValue(ref _CallNewReport, value, "CallNewReport"); }
        }
    }
}
