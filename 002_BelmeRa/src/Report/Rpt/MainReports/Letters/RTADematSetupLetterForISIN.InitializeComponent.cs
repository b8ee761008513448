// The designer part of RTADematSetupLetterForISIN (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematSetupLetterForISIN
    {
        private DevExpress.XtraReports.UI.DetailBand DetailBand1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// It is not set here, so it stays false until other code of the class assigns it.
        /// </summary>
        private bool bisRTAAddress;
        /// <summary>
        /// A hidden parameter registered under its field name. It and the other nine parameter
        /// fields join the report in one AddRange, ahead of the 37 parameters added by name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter dpClientIdParameter;
        private DevExpress.XtraReports.Parameters.Parameter dpIdParameter;
        private DevExpress.XtraReports.UI.XRLabel lblStaticTextBOReferenceNumber;
        private DevExpress.XtraReports.UI.XRPictureBox picReportHeader;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextCOMPADD1;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextCOMPADD2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        /// <summary>
        /// This is a parameter, not a label, like every other xrlbl field here typed Parameter.
        /// Nothing in this setup binds it to a control.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrlblDpAccountNumber;
        private DevExpress.XtraReports.Parameters.Parameter xrlblDpBank;
        private DevExpress.XtraReports.Parameters.Parameter xrlblEmailAddress;
        private DevExpress.XtraReports.Parameters.Parameter xrlblMobileNumber;
        private DevExpress.XtraReports.UI.XRLabel xrlbldpclientid;
        private DevExpress.XtraReports.UI.XRLabel xrlbldpclientidcaption;
        private DevExpress.XtraReports.UI.XRLabel xrlbldpid;
        private DevExpress.XtraReports.Parameters.Parameter xrlblprimaryholderpanno;
        private DevExpress.XtraReports.Parameters.Parameter xrlblsecurityname;
        private DevExpress.XtraReports.Parameters.Parameter xrlbltransactiondate;
        private DevExpress.XtraReports.Parameters.Parameter xrlbltransactiontime;
        private DevExpress.XtraReports.UI.XRLine xrlineheaderblock;
        private DevExpress.XtraReports.UI.XRLine xrlinepageblock;
        private DevExpress.XtraReports.UI.XRLine xrlinesign;
        private DevExpress.XtraReports.UI.XRPanel xrpanelheaderblock;
        private DevExpress.XtraReports.UI.XRLabel xrsbbottomsign;
        /// <summary>
        /// Adds the three bands in the order detail, report footer, page footer. It then adds 47
        /// hidden parameters: ten from fields, 36 by name with no type set, and visblecbr as a bool
        /// starting at false. FilePathFolder gets empty text only after the loop, because the name
        /// lookup finds it only once it is in the collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailBand1 = new DevExpress.XtraReports.UI.DetailBand { Name = "DetailBand1" };
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand { Name = "ReportFooter" };
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand { Name = "PageFooter" };
            this.lblStaticTextBOReferenceNumber = new DevExpress.XtraReports.UI.XRLabel { Name = "lblStaticTextBOReferenceNumber" };
            this.picReportHeader = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picReportHeader" };
            this.xrRichTextCOMPADD1 = new DevExpress.XtraReports.UI.XRRichText { Name = "xrRichTextCOMPADD1" };
            this.xrRichTextCOMPADD2 = new DevExpress.XtraReports.UI.XRRichText { Name = "xrRichTextCOMPADD2" };
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport { Name = "xrSubreport2" };
            this.xrlbldpclientid = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlbldpclientid" };
            this.xrlbldpclientidcaption = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlbldpclientidcaption" };
            this.xrlbldpid = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlbldpid" };
            this.xrlineheaderblock = new DevExpress.XtraReports.UI.XRLine { Name = "xrlineheaderblock" };
            this.xrlinepageblock = new DevExpress.XtraReports.UI.XRLine { Name = "xrlinepageblock" };
            this.xrlinesign = new DevExpress.XtraReports.UI.XRLine { Name = "xrlinesign" };
            this.xrpanelheaderblock = new DevExpress.XtraReports.UI.XRPanel { Name = "xrpanelheaderblock" };
            this.xrsbbottomsign = new DevExpress.XtraReports.UI.XRLabel { Name = "xrsbbottomsign" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox2" };
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox3" };
            this.dpClientIdParameter = new DevExpress.XtraReports.Parameters.Parameter { Name = "dpClientIdParameter", Visible = false };
            this.dpIdParameter = new DevExpress.XtraReports.Parameters.Parameter { Name = "dpIdParameter", Visible = false };
            this.xrlblDpAccountNumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblDpAccountNumber", Visible = false };
            this.xrlblDpBank = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblDpBank", Visible = false };
            this.xrlblEmailAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblEmailAddress", Visible = false };
            this.xrlblMobileNumber = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblMobileNumber", Visible = false };
            this.xrlblprimaryholderpanno = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblprimaryholderpanno", Visible = false };
            this.xrlblsecurityname = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblsecurityname", Visible = false };
            this.xrlbltransactiondate = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlbltransactiondate", Visible = false };
            this.xrlbltransactiontime = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlbltransactiontime", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.DetailBand1, this.ReportFooter, this.PageFooter });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.dpClientIdParameter, this.dpIdParameter, this.xrlblDpAccountNumber, this.xrlblDpBank, this.xrlblEmailAddress, this.xrlblMobileNumber, this.xrlblprimaryholderpanno, this.xrlblsecurityname, this.xrlbltransactiondate, this.xrlbltransactiontime });
            foreach (string name in new[] { "ReportSetup", "numdownloadval", "stexref", "reportLevel", "nrtaid", "pheight", "vdpid", "examsymbol", "FilePathFolder", "PDFORTXT", "reportname", "Address1", "Address2", "Address3", "Address4", "BranchName", "CPrePhyTranno", "CPrePrint", "CompanyAddress", "CompanyName", "FinYear", "FromDate", "ISINRTA", "IsPeriod", "LoginId", "PanNo", "ParaCompanyName", "ParaFromDate", "PdfPassword", "PrintAuthorisedSignName", "PrintSign", "Regn.NO.", "ReportOutputType", "ReportTop", "RunDateTime", "SortOrder" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["FilePathFolder"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "visblecbr", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
