/*
 * Declares a data contract that adds no members of its own to ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class ReportAlertStatusSC : ModelBase<ReportAlertStatusSC>
    {
    }
}
