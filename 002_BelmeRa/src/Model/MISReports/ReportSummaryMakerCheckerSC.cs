/*
 * Wraps a single DateTime, DDATEOFISSUE, as a serializable ModelBase member. Because the type is
 * not nullable, an unset value is DateTime.MinValue rather than null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportSummaryMakerCheckerSC : ModelBase<ReportSummaryMakerCheckerSC>
    {
        private DateTime _DDATEOFISSUE;
        [DataMember]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
    }
}
