/*
 * Carries one check frequency as a double in a data contract. As a binary floating-point value, it
 * may not hold decimal fractions such as 0.1 exactly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class ReportAlertThemeSC : ModelBase<ReportAlertThemeSC>
    {
        private double _NCHKFREQUENCY;
        [DataMember]
        public double NCHKFREQUENCY
        {
            get { return _NCHKFREQUENCY; }
            set { SetValue(ref _NCHKFREQUENCY, value, "NCHKFREQUENCY"); }
        }
    }
}
