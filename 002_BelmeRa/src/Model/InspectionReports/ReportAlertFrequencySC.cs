/*
 * Carries one general status string as a data contract. The property's mixed-case name is also its
 * serialized name, so the casing matters to whoever reads the data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class ReportAlertFrequencySC : ModelBase<ReportAlertFrequencySC>
    {
        private string _CGeneralStatus;
        [DataMember]
        public string CGeneralStatus
        {
            get { return _CGeneralStatus; }
            set { SetValue(ref _CGeneralStatus, value, "CGeneralStatus"); }
        }
    }
}
