// The designer part of RptInternalRejectionRestatLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptInternalRejectionRestatLetter
    {
        /// <summary>
        /// Both margin bands go into Bands, top first. The parameter named BottomMargin lives in
        /// Parameters, apart from the BottomMargin band field. ShowPageNo, added last, starts
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand { Name = "BottomMargin" };
            this.lblNDPName = new DevExpress.XtraReports.UI.XRLabel { Name = "lblNDPName" };
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picLogo" };
            this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel122" };
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel2" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picCompanyLogo" };
            this.isamlvar = new DevExpress.XtraReports.Parameters.Parameter { Name = "isamlvar", Visible = false };
            this.Amlvalueflag = new DevExpress.XtraReports.Parameters.Parameter { Name = "Amlvalueflag", Visible = false };
            this.FolderPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "FolderPath", Visible = false };
            this.PRIMARYNAME = new DevExpress.XtraReports.Parameters.Parameter { Name = "PRIMARYNAME", Visible = false };
            this.Amlflagnumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "Amlflagnumber", Visible = false };
            this.toatlamount = new DevExpress.XtraReports.Parameters.Parameter { Name = "toatlamount", Visible = false };
            this.NOOFALLOTMENT = new DevExpress.XtraReports.Parameters.Parameter { Name = "NOOFALLOTMENT", Visible = false };
            this.AKAM2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "AKAM2", Visible = false };
            this.Amlflagname = new DevExpress.XtraReports.Parameters.Parameter { Name = "Amlflagname", Visible = false };
            this.totalamt = new DevExpress.XtraReports.Parameters.Parameter { Name = "totalamt", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.BottomMargin });
            // CreateDocument reads its letter parameters as Parameters[0]: the one the screen sets as xrMainPara comes first.
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "xrMainPara", Visible = false });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.isamlvar, this.Amlvalueflag, this.FolderPath, this.PRIMARYNAME, this.Amlflagnumber, this.toatlamount, this.NOOFALLOTMENT, this.AKAM2, this.Amlflagname, this.totalamt });
            foreach (string name in new[] { "OutputFolderPath", "Option", "reporttype", "AKAM1", "refSI", "BottomMargin", "DPIDLIST", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE", "xrCOMMUNICATION", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrCOMPNAME", "xrDPID", "xrFROMDATE", "xrHTMLPW", "xrIsPrePrinted", "xrMARGIN", "xrPANIN", "xrPrint", "xrRFmO", "xrRPTOPT", "xrRTO", "xrRegistrationDATE", "xrSORT", "xrTODATE" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ShowPageNo", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
