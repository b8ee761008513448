/*
 * Parameter contract that extends ReportBaseSC rather than ModelBase directly, so it inherits
 * whatever that base declares, and adds one double that reads 0.0 when unset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportHighValueParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private double _NHIGHVALUE;
        [DataMember]
        public double NHIGHVALUE
        {
            get { return _NHIGHVALUE; }
            set { SetValue(ref _NHIGHVALUE, value, "NHIGHVALUE"); }
        }
    }
}
