/*
 * Holds mail options: notes text, an option code, a report format name, and a string property
 * named SendBRFMEmailSC.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SendMailSC : ModelBase<SendMailSC>
    {
        private string _CNOTES1;
        [DataMember]
        public string CNOTES1
        {
            get { return _CNOTES1; }
            set { SetValue(ref _CNOTES1, value, "CNOTES1"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// ReportFormat is free text, and the code that consumes it sets its allowed values.
        /// </summary>
        private string _ReportFormat;
        [DataMember]
        public string ReportFormat
        {
            get { return _ReportFormat; }
            set { SetValue(ref _ReportFormat, value, "ReportFormat"); }
        }

        /// <summary>
        /// This member is named like the SendBRFMEmailSC class, but it is a string, so it carries
        /// text rather than an instance of that type.
        /// </summary>
        private string _SendBRFMEmailSC;
        [DataMember]
        public string SendBRFMEmailSC
        {
            get { return _SendBRFMEmailSC; }
            set { SetValue(ref _SendBRFMEmailSC, value, "SendBRFMEmailSC"); }
        }
    }
}
