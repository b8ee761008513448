// AppControlConstants: the names that Report/Rpt/MainReports/ClientWiseDetails/RptGlobalBillGST.4.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class AppControlConstants
    {
        public static class ReportColumnNames
        {
            public const string CGLOBALBILLSNAPSHOTSC = nameof(CGLOBALBILLSNAPSHOTSC);
            public const string CGLOBALBILLDETAIL = nameof(CGLOBALBILLDETAIL);
            public const string CGLOBALBILLTRANSACTION = nameof(CGLOBALBILLTRANSACTION);
            public const string CGLOBALBILLMSTMISCCHARGES = nameof(CGLOBALBILLMSTMISCCHARGES);
            public const string CGLOBALBILLYEARDETAIL = nameof(CGLOBALBILLYEARDETAIL);
            public const string CGLOBALBILLMSTMTF = nameof(CGLOBALBILLMSTMTF);
            public const string CGLOBALBILLMSTNSDL = nameof(CGLOBALBILLMSTNSDL);
            public const string CGLOBALBILLMSTCDSL = nameof(CGLOBALBILLMSTCDSL);
        }
        public static class ReportColumnParameters
        {
            public const string CREPORTPATH = nameof(CREPORTPATH);
            public const string CSERVEASEMAIL = nameof(CSERVEASEMAIL);
            public const string CEMAILPASSWORDSETTING = nameof(CEMAILPASSWORDSETTING);
        }
    }
}
