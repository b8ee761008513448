/*
 * Holds three string values, CCOUNTDP, CCOUNTERBENID and CCOUNTERDP, each a DataMember stored
 * through SetValue with its field by reference. Keeping these names upper-case matters, because
 * data contract names are matched case-sensitively.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportSubbrokertrackerZoomSC : ModelBase<ReportSubbrokertrackerZoomSC>
    {
        private string _CCOUNTDP;
        [DataMember]
        public string CCOUNTDP
        {
            get { return _CCOUNTDP; }
            set { SetValue(ref _CCOUNTDP, value, "CCOUNTDP"); }
        }

        private string _CCOUNTERBENID;
        [DataMember]
        public string CCOUNTERBENID
        {
            get { return _CCOUNTERBENID; }
            set { SetValue(ref _CCOUNTERBENID, value, "CCOUNTERBENID"); }
        }

        private string _CCOUNTERDP;
        [DataMember]
        public string CCOUNTERDP
        {
            get { return _CCOUNTERDP; }
            set { SetValue(ref _CCOUNTERDP, value, "CCOUNTERDP"); }
        }
    }
}
