// ACEConstants: the names that Report/Rpt/MainReports/Letters/RptRTARematRejectionLetter.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ACEConstants
    {
        public const string RPT_PARAM = nameof(RPT_PARAM);
        public const string RPT_HEADER_YN = nameof(RPT_HEADER_YN);
        public const string YES = nameof(YES);
        public const string BboAccountNo = nameof(BboAccountNo);
        public const string BBOCOMPACCOUNTSTRING = nameof(BBOCOMPACCOUNTSTRING);
        public const string RPT_TOP_MARGIN = nameof(RPT_TOP_MARGIN);
        public const string NeedSignatureYN = nameof(NeedSignatureYN);
        public const string ApplicationFolderPath = nameof(ApplicationFolderPath);
        public const string PDFEXT = nameof(PDFEXT);
        public const string RPT_EMAIL_PARAM = nameof(RPT_EMAIL_PARAM);
        public const string RPT_FAULT_EXCEPTION = nameof(RPT_FAULT_EXCEPTION);
    }
}
