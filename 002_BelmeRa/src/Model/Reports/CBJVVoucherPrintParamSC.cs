/*
 * Carries print parameters as a data contract built on ReportBaseSC. It adds a print flag, a code,
 * an option and a voucher from/to range, all held as strings, plus the current window type. Each
 * setter hands its backing field and property name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CBJVVoucherPrintParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// This is typed as string, not bool, so the flag travels as whatever text the caller
        /// writes.
        /// </summary>
        private string _CISDIRECTPRINT;
        [DataMember]
        public string CISDIRECTPRINT
        {
            get { return _CISDIRECTPRINT; }
            set { SetValue(ref _CISDIRECTPRINT, value, "CISDIRECTPRINT"); }
        }

        private string _CVCODE;
        [DataMember]
        public string CVCODE
        {
            get { return _CVCODE; }
            set { SetValue(ref _CVCODE, value, "CVCODE"); }
        }

        private string _CVOPTION;
        [DataMember]
        public string CVOPTION
        {
            get { return _CVOPTION; }
            set { SetValue(ref _CVOPTION, value, "CVOPTION"); }
        }

        /// <summary>
        /// Both range bounds are strings, so comparing them directly is text order: ordinally "10"
        /// sorts before "9".
        /// </summary>
        private string _CVOUCHERFROM;
        [DataMember]
        public string CVOUCHERFROM
        {
            get { return _CVOUCHERFROM; }
            set { SetValue(ref _CVOUCHERFROM, value, "CVOUCHERFROM"); }
        }

        private string _CVOUCHERTO;
        [DataMember]
        public string CVOUCHERTO
        {
            get { return _CVOUCHERTO; }
            set { SetValue(ref _CVOUCHERTO, value, "CVOUCHERTO"); }
        }

        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }
    }
}
