/*
 * Holds sizing values and three string members as a data contract: integer Width and Height,
 * System.Drawing.Size MinimumSize and MaximumSize, and the strings XPFReportPrintTool,
 * XPFReportingForm and docReport. The class only stores values, and nothing checks that Width and
 * Height lie between the two Size bounds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportDocVw_SC : ModelBase<ReportDocVw_SC>
    {
        private int _Height;
        [DataMember]
        public int Height
        {
            get { return _Height; }
            set { SetValue(ref _Height, value, "Height"); }
        }

        /// <summary>
        /// System.Drawing.Size is a struct, so the getter returns a copy; changing Width on the
        /// returned value leaves the stored size unchanged, and only assigning a whole new Size
        /// through the setter replaces it.
        /// </summary>
        private System.Drawing.Size _MaximumSize;
        [DataMember]
        public System.Drawing.Size MaximumSize
        {
            get { return _MaximumSize; }
            set { SetValue(ref _MaximumSize, value, "MaximumSize"); }
        }

        private System.Drawing.Size _MinimumSize;
        [DataMember]
        public System.Drawing.Size MinimumSize
        {
            get { return _MinimumSize; }
            set { SetValue(ref _MinimumSize, value, "MinimumSize"); }
        }

        private int _Width;
        [DataMember]
        public int Width
        {
            get { return _Width; }
            set { SetValue(ref _Width, value, "Width"); }
        }

        /// <summary>
        /// Declared as string, this member holds text only, not an object of any kind.
        /// </summary>
        private string _XPFReportPrintTool;
        [DataMember]
        public string XPFReportPrintTool
        {
            get { return _XPFReportPrintTool; }
            set { SetValue(ref _XPFReportPrintTool, value, "XPFReportPrintTool"); }
        }

        private string _XPFReportingForm;
        [DataMember]
        public string XPFReportingForm
        {
            get { return _XPFReportingForm; }
            set { SetValue(ref _XPFReportingForm, value, "XPFReportingForm"); }
        }

        private string _docReport;
        [DataMember]
        public string docReport
        {
            get { return _docReport; }
            set { SetValue(ref _docReport, value, "docReport"); }
        }
    }
}
