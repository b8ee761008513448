/*
 * Holds four serializable values, three strings and one WindowType, and derives from ReportBaseSC
 * rather than ModelBase, so whatever else it sends comes from that base. Each setter hands
 * SetValue the backing field by reference and a literal name that matches the property. A rename
 * therefore has to change both the property and the literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportSMSEmailStatusParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        private string _OReportSMSEmailStatusParamInput;
        [DataMember]
        public string OReportSMSEmailStatusParamInput
        {
            get { return _OReportSMSEmailStatusParamInput; }
            set { SetValue(ref _OReportSMSEmailStatusParamInput, value, "OReportSMSEmailStatusParamInput"); }
        }

        /// <summary>
        /// The lower-case spelling is also the contract name, so changing its case changes what
        /// serializers read and write.
        /// </summary>
        private string _nsmsoutputtype;
        [DataMember]
        public string nsmsoutputtype
        {
            get { return _nsmsoutputtype; }
            set { SetValue(ref _nsmsoutputtype, value, "nsmsoutputtype"); }
        }
    }
}
