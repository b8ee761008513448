// The designer part of RptWelcomeLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptWelcomeLetter
    {
        /// <summary>
        /// Each parameter field below is set in InitializeComponent and added to Parameters in this
        /// order, so code can reach it by field or by name; until InitializeComponent runs, every
        /// one is null.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress1;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress2;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress3;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress4;
        private DevExpress.XtraReports.Parameters.Parameter CompanyDetailList;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        private DevExpress.XtraReports.Parameters.Parameter PicLogo;
        private DevExpress.XtraReports.Parameters.Parameter PrintedBy;
        private DevExpress.XtraReports.Parameters.Parameter cclientboid;
        /// <summary>
        /// A table cell that InitializeComponent names but puts in no table or band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellPgNo;
        private DevExpress.XtraReports.Parameters.Parameter cpdffilepath;
        private DevExpress.XtraReports.UI.XRLabel lblNoteHeader;
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.XRLabel lblPageNoLabel;
        private DevExpress.XtraReports.UI.XRLabel lblSignatory;
        private DevExpress.XtraReports.UI.XRPictureBox picChargesignature;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        /// <summary>
        /// Only topMarginBand1 joins Bands; the labels, cell and pictures are created but placed
        /// nowhere. Parameters end as the ten field-backed ones, then 22 named ones in array order,
        /// then ShowsInitialCounselling, a bool that starts false, 33 in all.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginBand1" };
            this.cellPgNo = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellPgNo" };
            this.lblNoteHeader = new DevExpress.XtraReports.UI.XRLabel { Name = "lblNoteHeader" };
            this.lblPageNo = new DevExpress.XtraReports.UI.XRLabel { Name = "lblPageNo" };
            this.lblPageNoLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "lblPageNoLabel" };
            this.lblSignatory = new DevExpress.XtraReports.UI.XRLabel { Name = "lblSignatory" };
            this.picChargesignature = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picChargesignature" };
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picCompanyLogo" };
            this.CompanyAddress1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress1", Visible = false };
            this.CompanyAddress2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress2", Visible = false };
            this.CompanyAddress3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress3", Visible = false };
            this.CompanyAddress4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress4", Visible = false };
            this.CompanyDetailList = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyDetailList", Visible = false };
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyName", Visible = false };
            this.PicLogo = new DevExpress.XtraReports.Parameters.Parameter { Name = "PicLogo", Visible = false };
            this.PrintedBy = new DevExpress.XtraReports.Parameters.Parameter { Name = "PrintedBy", Visible = false };
            this.cclientboid = new DevExpress.XtraReports.Parameters.Parameter { Name = "cclientboid", Visible = false };
            this.cpdffilepath = new DevExpress.XtraReports.Parameters.Parameter { Name = "cpdffilepath", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.CompanyAddress1, this.CompanyAddress2, this.CompanyAddress3, this.CompanyAddress4, this.CompanyDetailList, this.CompanyName, this.PicLogo, this.PrintedBy, this.cclientboid, this.cpdffilepath });
            foreach (string name in new[] { "RptAccountOpeningAndWelComeLetterParamSC", "HeaderTopMargin", "EmailToAddress", "CAUTHORISEDSIGNATORY", "CCDSLmsg", "CDPAddress", "CDPAddress2", "COutputFormat", "CPDPName", "CPrePrinted", "CPrintSignature", "CenterRegDetlas", "NDays", "cBranchAdd1", "cBranchAdd2", "cCDPEmailID", "cCDPWebsite", "cInvestorServiceCentre", "cPhoneFaxEmail", "cReportGroupBy1", "cReportGroupBy2", "nSortOrder_Key" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ShowsInitialCounselling", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
