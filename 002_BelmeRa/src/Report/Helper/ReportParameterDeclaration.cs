// ReportParameterDeclaration: the names that Report/Rpt/MainReports/ClientWiseDetails/RptTransactionHoldAccountClosed.3.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ReportParameterDeclaration
    {
        public static class AccountClosingLetter
        {
            public const string ReportOutputTypeFolder = nameof(ReportOutputTypeFolder);
            public const string UserPasswordPDF = nameof(UserPasswordPDF);
            public const string HeaderSwitchOff = nameof(HeaderSwitchOff);
        }
    }
}
