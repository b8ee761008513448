// The designer part of RptClientPledgeSetupLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientPledgeSetupLetter
    {
        /// <summary>
        /// These labels are created under their field names and added to no band. Only TopMargin
        /// joins Bands, and only Header joins StyleSheet.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel cPledgorName1;
        private DevExpress.XtraReports.UI.XRLabel cPledgorName2;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameRow1;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameRow2;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameTable1;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameTable2;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameTableThird;
        private DevExpress.XtraReports.UI.XRLabel fatherNameTable2;
        /// <summary>
        /// Not set by InitializeComponent, so it is null until assigned.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptPledgeSetupLetterSC> pledgeSetupLetterInfo;
        /// <summary>
        /// Many parameter names come from constants, and nothing here checks them against the
        /// literal names for duplicates. The loop must add "ReportEMAIL" before the indexer sets
        /// its empty default. "ReportIsEmailAddress" is the one bool, false by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.cPledgorName1 = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorName1" };
            this.cPledgorName2 = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorName2" };
            this.cPledgorNameRow1 = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorNameRow1" };
            this.cPledgorNameRow2 = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorNameRow2" };
            this.cPledgorNameTable1 = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorNameTable1" };
            this.cPledgorNameTable2 = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorNameTable2" };
            this.cPledgorNameTableThird = new DevExpress.XtraReports.UI.XRLabel { Name = "cPledgorNameTableThird" };
            this.fatherNameTable2 = new DevExpress.XtraReports.UI.XRLabel { Name = "fatherNameTable2" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.CompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "CompanyLogo" };
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel1" };
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo4" };
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel2" };
            this.BOID = new DevExpress.XtraReports.UI.XRLabel { Name = "BOID" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.Header = new DevExpress.XtraReports.UI.XRControlStyle { Name = "Header" };
            this.CNAME = new DevExpress.XtraReports.Parameters.Parameter { Name = "CNAME", Visible = false };
            this.CCOUNTRY = new DevExpress.XtraReports.Parameters.Parameter { Name = "CCOUNTRY", Visible = false };
            this.CAPC = new DevExpress.XtraReports.Parameters.Parameter { Name = "CAPC", Visible = false };
            this.CFAX = new DevExpress.XtraReports.Parameters.Parameter { Name = "CFAX", Visible = false };
            this.CBIN = new DevExpress.XtraReports.Parameters.Parameter { Name = "CBIN", Visible = false };
            this.CCITYZIP = new DevExpress.XtraReports.Parameters.Parameter { Name = "CCITYZIP", Visible = false };
            this.CEMAIL = new DevExpress.XtraReports.Parameters.Parameter { Name = "CEMAIL", Visible = false };
            this.CCADDRESS = new DevExpress.XtraReports.Parameters.Parameter { Name = "CCADDRESS", Visible = false };
            this.PdfFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "PdfFileName", Visible = false };
            this.PdfFolderPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "PdfFolderPath", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.Header });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.CNAME, this.CCOUNTRY, this.CAPC, this.CFAX, this.CBIN, this.CCITYZIP, this.CEMAIL, this.CCADDRESS, this.PdfFileName, this.PdfFolderPath });
            foreach (string name in new[] { "ReportFileName", "DataObjectName", "pMainName", "pPdfIDType", "pHeaderTitle", "LetterObjParam", "CompanyNDPIDName", "ReportCNPNSIRN", "ReportBOID", "ReportHeight", "ReportEMAIL", BelmeRa.Report.Type.Letters.AuthInfo.AuthSignedName, BelmeRa.Report.Type.Letters.AuthInfo.PrintSignature, BelmeRa.Report.Type.Letters.LetterReport.pAddress, BelmeRa.Report.Type.Letters.LetterReport.pOperation, BelmeRa.Report.Type.Letters.LetterReport.pPreprint, BelmeRa.Report.Type.Letters.LetterReport.pRegDate, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYCITYSTATEPIN, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYMOBILE, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME1, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME2, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYNAME3, BelmeRa.Report.Type.Letters.Parameters.CCOMPANYTITLENAME, BelmeRa.Report.Type.Letters.Parameters.CFinancialYear, BelmeRa.Report.Type.Letters.Parameters.CPassword, BelmeRa.Report.Type.Letters.Reports.FromDateLabel, BelmeRa.Report.Type.Letters.Reports.SortOrder, BelmeRa.Report.Type.Letters.Reports.TabHeader, BelmeRa.Report.Type.Letters.Reports.ToDateLabel, BelmeRa.Report.Type.Letters.Reports.bRunDateRunTime, BelmeRa.Report.Type.Letters.Reports.nDpId, BelmeRa.Report.Type.Letters.Reports.nReportTop })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["ReportEMAIL"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ReportIsEmailAddress", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
