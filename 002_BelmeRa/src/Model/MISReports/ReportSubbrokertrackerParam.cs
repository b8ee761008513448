/*
 * Carries six string values for a request, derived from ReportBaseSC so the base's members travel
 * with them. Each is stored through SetValue with a literal name equal to the property. Since
 * every value is a string, nothing here checks format or emptiness.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportSubbrokertrackerParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCOUNTDP;
        [DataMember]
        public string CCOUNTDP
        {
            get { return _CCOUNTDP; }
            set { SetValue(ref _CCOUNTDP, value, "CCOUNTDP"); }
        }

        private string _CDEBITCREDIT;
        [DataMember]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        /// <summary>
        /// Data contract names are case-sensitive. So ccounterbenid and ccounterdp do not bind by
        /// name to the upper-case CCOUNTERBENID and CCOUNTERDP of ReportSubbrokertrackerZoomSC, and
        /// copying between them must be done explicitly.
        /// </summary>
        private string _ccounterbenid;
        [DataMember]
        public string ccounterbenid
        {
            get { return _ccounterbenid; }
            set { SetValue(ref _ccounterbenid, value, "ccounterbenid"); }
        }

        private string _ccounterdp;
        [DataMember]
        public string ccounterdp
        {
            get { return _ccounterdp; }
            set { SetValue(ref _ccounterdp, value, "ccounterdp"); }
        }

        private string _cdrcr;
        [DataMember]
        public string cdrcr
        {
            get { return _cdrcr; }
            set { SetValue(ref _cdrcr, value, "cdrcr"); }
        }
    }
}
