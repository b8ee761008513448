/*
 * No members of its own: it serializes empty and adds nothing to ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientAgeingDetailsReportSC : ModelBase<ClientAgeingDetailsReportSC>
    {
    }
}
