/*
 * Data contract of five string properties serialized through [DataMember].
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportOnLineOffLineSC : ModelBase<ReportOnLineOffLineSC>
    {

        /// <summary>
        /// These are auto-properties with a plain get and set, so unlike the other classes in these
        /// files, writes do not pass through SetValue.
        /// </summary>
        [DataMember]
        public string OnMarketList { get; set; }

        [DataMember]
        public string OffMarketList { get; set; }

        [DataMember]
        public string InterDepositoryList { get; set; }

        [DataMember]
        public string EarlyPayinList { get; set; }

        [DataMember]
        public string NscclList { get; set; }
    }
}
