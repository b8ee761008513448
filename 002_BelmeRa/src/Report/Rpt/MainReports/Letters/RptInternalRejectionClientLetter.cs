using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// The internal rejection letter (client) that InternalRejectionLetters prints. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptInternalRejectionClientLetter : XtraReport
    {
        public RptInternalRejectionClientLetter()
        {
            foreach (string name in new[]
            {
                "myCompanyResult_CAUTHORISEDSIGNATORY",
                "myCompanyResult_CPRINTSIGNATURE",
                "xrCOMMUNICATION",
                "xrCOMPADDRESS_1",
                "xrCOMPADDRESS_2",
                "xrCOMPADDRESS_3",
                "xrCOMPCODE",
                "xrCOMPHEADER",
                "xrCOMPNAME",
                "xrDPID",
                "xrFROMDATE",
                "xrHTMLPW",
                "xrIsPrePrinted",
                "xrMARGIN",
                "xrMainPara",
                "xrPANIN",
                "xrPrint",
                "xrRFmO",
                "xrRPTOPT",
                "xrRTO",
                "xrRegistrationDATE",
                "xrSORT",
                "xrTODATE",
            })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
