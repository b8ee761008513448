// ValConstant: the names that Report/Rpt/MainReports/Letters/RptClientDestatRejection.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ValConstant
    {
        public const string OBJREPORTPARAM = nameof(OBJREPORTPARAM);
        public const string INDPNAME = nameof(INDPNAME);
        public const string CSDL = nameof(CSDL);
        public const string REPORTNAME = nameof(REPORTNAME);
        public const string CLIENTSTATDSTAT = nameof(CLIENTSTATDSTAT);
        public const string NDPNAME = nameof(NDPNAME);
        public const string COTYPE = nameof(COTYPE);
        public const string COPY = nameof(COPY);
        public const string PREPRINTEDHEIGHT = nameof(PREPRINTEDHEIGHT);
        public const string ISREPLYSLIPDISPLAY = nameof(ISREPLYSLIPDISPLAY);
        public const string OUTPUTFOLDER = nameof(OUTPUTFOLDER);
        public const string ZIPEXTENSION = nameof(ZIPEXTENSION);
        public const string EMAILORCAD = nameof(EMAILORCAD);
        public const string ErrorOccoured = nameof(ErrorOccoured);
    }
}
