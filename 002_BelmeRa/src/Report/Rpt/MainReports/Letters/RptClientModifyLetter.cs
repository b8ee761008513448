// The client modification letter that InternalRejectionLetters (InternalRejectionLetters.LetterReports.cs) prints for offline modifications; its designer and
// code are not in the source. This is its plainest form: a report holding the parameters that the screen sets
// (names from InternalRejectionLetters.LetterReports.cs), laid out with nothing.
using DevExpress.XtraReports.Parameters;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public class RptClientModifyLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public RptClientModifyLetter()
        {
            foreach (string name in new[] { "xrMainPara", "xrRFmO", "xrRTO", "xrPrint", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3",
                "xrCOMPCODE", "xrCOMPNAME", "xrCOMPHEADER", "xrCOMMUNICATION", "xrIsPrePrinted", "xrRPTOPT", "xrPANIN", "xrRegistrationDATE",
                "xrFROMDATE", "xrTODATE", "xrDPID", "xrMARGIN", "xrSORT", "xrHTMLPW", "myCompanyResult_CAUTHORISEDSIGNATORY",
                "myCompanyResult_CPRINTSIGNATURE" })
            {
                Parameters.Add(new Parameter { Name = name, Visible = false });
            }
        }
    }
}
