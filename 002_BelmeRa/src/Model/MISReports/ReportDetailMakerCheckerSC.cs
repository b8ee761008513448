/*
 * One row of a maker-checker detail report, holding a client id, a security code and a serial
 * number, all as text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDetailMakerCheckerSC : ModelBase<ReportDetailMakerCheckerSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// The serial number is a string, so sorting rows by it places "10" before "9".
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }
    }
}
