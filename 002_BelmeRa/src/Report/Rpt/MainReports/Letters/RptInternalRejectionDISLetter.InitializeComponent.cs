// The designer part of RptInternalRejectionDISLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptInternalRejectionDISLetter
    {
        /// <summary>
        /// Two loop names are ReportFileHelper constants, so those parameters take whatever names
        /// those fields hold; isShowFooter, added last, is a bool starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginBand1" };
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel7" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel8" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picCompanyLogo" };
            this.lblPoweredBy = new DevExpress.XtraReports.UI.XRLabel { Name = "lblPoweredBy" };
            this.picSureMoneyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picSureMoneyLogo" };
            this.sInchLeftRightNSDL = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchLeftRightNSDL", Visible = false };
            this.sInchRightNSDL = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchRightNSDL", Visible = false };
            this.sInchLeftRightIsIn = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchLeftRightIsIn", Visible = false };
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramFileName", Visible = false };
            this.sInchLeftRightCDSL = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchLeftRightCDSL", Visible = false };
            this.sInchRightTop = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchRightTop", Visible = false };
            this.sInchTopLeft = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchTopLeft", Visible = false };
            this.sBlankTop = new DevExpress.XtraReports.Parameters.Parameter { Name = "sBlankTop", Visible = false };
            this.sInchRightTopLeft = new DevExpress.XtraReports.Parameters.Parameter { Name = "sInchRightTopLeft", Visible = false };
            this.paramFilePath = new DevExpress.XtraReports.Parameters.Parameter { Name = "paramFilePath", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.sInchLeftRightNSDL, this.sInchRightNSDL, this.sInchLeftRightIsIn, this.paramFileName, this.sInchLeftRightCDSL, this.sInchRightTop, this.sInchTopLeft, this.sBlankTop, this.sInchRightTopLeft, this.paramFilePath });
            foreach (string name in new[] { BelmeRa.Report.Helper.ReportFileHelper.OutputFileDisPath, BelmeRa.Report.Helper.ReportFileHelper.PDFPassword, "Param", "IsSDCLDSCL", "IsSureMoneyApplicable", "CompName", "iTopMargin", "ReportPath", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE", "xrCOMMUNICATION", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrDPID", "xrFROMDATE", "xrHTMLPW", "xrIsPrePrinted", "xrPANIN", "xrPrint", "xrRFmO", "xrRPTOPT", "xrRTO", "xrRegistrationDATE", "xrSORT", "xrTODATE" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "isShowFooter", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
