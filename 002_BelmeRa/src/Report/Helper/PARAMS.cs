// PARAMS: the names that Report/Rpt/MainReports/ClientWiseDetails/RptAllTransHoldingReport.2.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class PARAMS
    {
        public const string DYNAMICOBJECT = nameof(DYNAMICOBJECT);
        public const string DPID = nameof(DPID);
        public const string BOID = nameof(BOID);
        public const string FROMMOBILEAPP = nameof(FROMMOBILEAPP);
        public const string PDF_LOGO_HEIGHT = nameof(PDF_LOGO_HEIGHT);
        public const string ISANXUREDATAPROVIDED = nameof(ISANXUREDATAPROVIDED);
        public const string ISCLIENTWISEPDF = nameof(ISCLIENTWISEPDF);
        public const string REPORTTYPE = nameof(REPORTTYPE);
        public const string TRANSREPORTTYPE = nameof(TRANSREPORTTYPE);
        public const string HOLDINGFROMMOBILEAPP = nameof(HOLDINGFROMMOBILEAPP);
        public const string TRANSFROMMOBILEAPP = nameof(TRANSFROMMOBILEAPP);
        public const string FILENAME = nameof(FILENAME);
        public const string EMAILID = nameof(EMAILID);
        public const string FILEPASSWORDTYPE = nameof(FILEPASSWORDTYPE);
    }
}
