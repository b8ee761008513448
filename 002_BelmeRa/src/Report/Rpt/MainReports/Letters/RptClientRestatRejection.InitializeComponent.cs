// The designer part of RptClientRestatRejection (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRestatRejection
    {
        /// <summary>
        /// Not assigned in InitializeComponent, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only band added to Bands. The labels, page infos and picture boxes are created under
        /// their field names but added to no band.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// The eight header-line parameters are hidden and added in one AddRange, before the
        /// name-list parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine1;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine3;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine4;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine5;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine6;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine7;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        /// <summary>
        /// The loop must add "logText2" before the indexer sets its empty default. "pIsSignatire"
        /// is the only bool, false until a caller sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel1" };
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel20" };
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel54" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo3" };
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox2" };
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox3" };
            this.pHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine1", Visible = false };
            this.pHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine2", Visible = false };
            this.pHeaderLine3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine3", Visible = false };
            this.pHeaderLine4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine4", Visible = false };
            this.pHeaderLine5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine5", Visible = false };
            this.pHeaderLine6 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine6", Visible = false };
            this.pHeaderLine7 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine7", Visible = false };
            this.pHeaderLine8 = new DevExpress.XtraReports.Parameters.Parameter { Name = "pHeaderLine8", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.pHeaderLine1, this.pHeaderLine2, this.pHeaderLine3, this.pHeaderLine4, this.pHeaderLine5, this.pHeaderLine6, this.pHeaderLine7, this.pHeaderLine8 });
            foreach (string name in new[] { "RptNeeaCircularParamSC", "pLogoLoad", "pReceivedBy", "pApprovedBy", "pHeaderSize", "logText1", "logText", "logText2", "CAddress", "CAddress2", "CAddress3", "CAuthorisedPrintSignature", "CAuthorisedSignatory", "CCompanyCityStatePin", "CCompanyLabelName", "CCompanyName", "CLetterTopSalutation", "CPhoneFaxEmail", "CPrintsingle", "DDate", "DToDate", "NDSTREGNO", "NSORTORDER", "ReportOutputType", "bRunDateRunTime", "btnPanList", "fileName", "ndpid", "title" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["logText2"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "pIsSignatire", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
