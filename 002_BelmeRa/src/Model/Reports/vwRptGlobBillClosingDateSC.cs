using System.Runtime.Serialization;

// Named in the global namespace by its one caller (Report/CommonParameter.cs:
// List<global::vwRptGlobBillClosingDateSC> GlobalBillClosingDates); no member of it is used.
[DataContract]
public class vwRptGlobBillClosingDateSC
{
}
