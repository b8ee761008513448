using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// One stamp-duty line of a global bill (GlobalBillMainSC.ReportGlobalStampDutySC); the bill reports only count them.
    /// </summary>
    [DataContract]
    public class ReportGlobalStampDutySC : ModelBase<ReportGlobalStampDutySC>
    {
    }
}
