// ApplicationConstants: the names that Report/PrintFile/PrintingLetters.34.cs, Report/Rpt/MainReports/ClientWiseDetails/RptExceptionHoldingReport.2.cs, Report/Rpt/MainReports/Letters/RptInternalRejectionRematLetter.Designer.cs read. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ApplicationConstants
    {
        public const string CCOMPANYDPID = nameof(CCOMPANYDPID);
        public const string CCOMPANYCODE = nameof(CCOMPANYCODE);
        public const string CONSTINVVALUE7 = nameof(CONSTINVVALUE7);
        public const string C_REPORT_PATH = nameof(C_REPORT_PATH);
        public const string C_REPORT_BATCHINTERNALREJECTION = nameof(C_REPORT_BATCHINTERNALREJECTION);
        public const string C_REPORT_FILEPATH = nameof(C_REPORT_FILEPATH);
        public const string C_REPORT_FULLPATH = nameof(C_REPORT_FULLPATH);
        public const string C_REPORT_BATCHXMLPATH = nameof(C_REPORT_BATCHXMLPATH);
        public const string C_EMAIL_MESSAGE = nameof(C_EMAIL_MESSAGE);
        public const string C_EMAIL_MESSAGE_CONCAT = nameof(C_EMAIL_MESSAGE_CONCAT);
        public const string C_EMAIL_DATE_FORMAT = nameof(C_EMAIL_DATE_FORMAT);
        public const string C_EMAIL_MESSAGE_EMAILFORMAT = nameof(C_EMAIL_MESSAGE_EMAILFORMAT);
        public const string C_EMAIL_MESSAGE_RECIPIENTFORMAT = nameof(C_EMAIL_MESSAGE_RECIPIENTFORMAT);
        public const string C_FILE_EXT_XML = nameof(C_FILE_EXT_XML);
    }
}
