// The designer part of DematRejFollowupLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class DematRejFollowupLetter
    {
        /// <summary>
        /// Set by InitializeComponent, so it is null until that method runs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelInstructionNo;
        /// <summary>
        /// The REPORTFILENAME field holds the parameter named "fileName", so any lookup by name
        /// must use "fileName". ISAUSSIGN is the only parameter here given a type: bool, starting
        /// at false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand" };
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand { Name = "GroupFooter1" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox2" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel4" };
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel5" };
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox3" };
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel7" };
            this.xrLabelInstructionNo = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabelInstructionNo" };
            this.REPORTFILENAME = new DevExpress.XtraReports.Parameters.Parameter { Name = "fileName", Visible = false };
            this.pCRTA = new DevExpress.XtraReports.Parameters.Parameter { Name = "pCRTA", Visible = false };
            this.pCompName = new DevExpress.XtraReports.Parameters.Parameter { Name = "pCompName", Visible = false };
            this.pCRTAAdd = new DevExpress.XtraReports.Parameters.Parameter { Name = "pCRTAAdd", Visible = false };
            this.pSuggestion = new DevExpress.XtraReports.Parameters.Parameter { Name = "pSuggestion", Visible = false };
            this.pRTAAdd = new DevExpress.XtraReports.Parameters.Parameter { Name = "pRTAAdd", Visible = false };
            this.pRTA = new DevExpress.XtraReports.Parameters.Parameter { Name = "pRTA", Visible = false };
            this.pFooterLine2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pFooterLine2", Visible = false };
            this.pFooterLine1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pFooterLine1", Visible = false };
            this.REPORTPATH = new DevExpress.XtraReports.Parameters.Parameter { Name = "REPORTPATH", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand, this.GroupFooter1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.REPORTFILENAME, this.pCRTA, this.pCompName, this.pCRTAAdd, this.pSuggestion, this.pRTAAdd, this.pRTA, this.pFooterLine2, this.pFooterLine1, this.REPORTPATH });
            foreach (string name in new[] { "RPARAM", "ASSETNAME", "ISREGISTRAROFDDL", "REGISTRARNAME", "REPORTFOOTERSPACING", "RptTempClientId", "RptSendRejectionMail", "ReportVersionNumber", "bRunDateRunTime", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CCOMPANYCITYSTATEPIN", "CCOMPANYNAME", "CompanyHeader", "Foot", "DFROMDATE", "PREPRINTED", "ReportHeaderTitle", "CITPANNNUMBER", "BPLREGNO", "DTODATE", "NDPID", "NREPORTTOP", "NSORTORDER", "NHTMLPASSWORD", "CFINANCIALYEAR", "AuthorisedSignatory", "cPrintSignature" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ISAUSSIGN", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
