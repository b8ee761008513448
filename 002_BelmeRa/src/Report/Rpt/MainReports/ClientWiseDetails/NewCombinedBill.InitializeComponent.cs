// The designer part of NewCombinedBill (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
using BelmeRa.BLL;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report.Helper;
using BelmeRa.Report;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Ionic.Zip;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class NewCombinedBill
    {
        /// <summary>
        /// These three bands are registered under Name strings that differ from their field names,
        /// so a lookup by Name must use the registered string, not DetailCombBillPC,
        /// DetailCombBillSSPC or DetailCombBillTDPC.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailCombBillPC;
        private DevExpress.XtraReports.UI.DetailReportBand DetailCombBillSSPC;
        private DevExpress.XtraReports.UI.DetailReportBand DetailCombBillTDPC;

        /// <summary>
        /// InitializeComponent adds eight bands, thirteen field parameters and thirty-one hidden
        /// parameters by name. Setting P_GLBSTMTTYPE has to follow the loop, because that parameter
        /// only exists once the loop has added it.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand { Name = "PageHeaderBand" };
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "GroupHeader1" };
            this.DetailCombBillPC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c47f86f9c433ccc5e68c940236ea01edf" };
            this.DetailCombBillSSPC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c50fdebaf4db032f3d7df5405ad11a5cb" };
            this.DetailCombBillTDPC = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ce93b3f44b0378ada3f55299d8f094e12" };
            this.ClientWiseCopies = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ClientWiseCopies" };
            this.ReportCombBillMainXTRASingleClient = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ReportCombBillMainXTRASingleClient" };
            this.ReportGlblBillMainXTRASingleClient = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ReportGlblBillMainXTRASingleClient" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.txtFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "txtFooter" };
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo3" };
            this.lblPageFooter = new DevExpress.XtraReports.UI.XRLabel { Name = "lblPageFooter" };
            this.lblPrintCopy = new DevExpress.XtraReports.UI.XRLabel { Name = "lblPrintCopy" };
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell11" };
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell50" };
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell51" };
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell52" };
            this.pbLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pbLogo" };
            this.P_BRANCH_NAME = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_NAME", Visible = false };
            this.P_BRANCH_FAX = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_FAX", Visible = false };
            this.P_BRANCH_REGNO = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_REGNO", Visible = false };
            this.P_BRANCH_EMAIL = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_EMAIL", Visible = false };
            this.P_B_BILL = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_B_BILL", Visible = false };
            this.P_BRANCH_LOGO = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_LOGO", Visible = false };
            this.P_BRANCH_CONTACTNOS = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_CONTACTNOS", Visible = false };
            this.P_BRANCH_ADDRESS = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_ADDRESS", Visible = false };
            this.P_ISWATERMARK = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_ISWATERMARK", Visible = false };
            this.P_ClientNameNotExists = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_ClientNameNotExists", Visible = false };
            this.P_ClientIDNotExists = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_ClientIDNotExists", Visible = false };
            this.P_BRANCH_WEBSITE = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_BRANCH_WEBSITE", Visible = false };
            this.P_D_BILL = new DevExpress.XtraReports.Parameters.Parameter { Name = "P_D_BILL", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.PageHeaderBand, this.GroupHeader1, this.DetailCombBillPC, this.DetailCombBillSSPC, this.DetailCombBillTDPC, this.ClientWiseCopies, this.ReportCombBillMainXTRASingleClient, this.ReportGlblBillMainXTRASingleClient });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.P_BRANCH_NAME, this.P_BRANCH_FAX, this.P_BRANCH_REGNO, this.P_BRANCH_EMAIL, this.P_B_BILL, this.P_BRANCH_LOGO, this.P_BRANCH_CONTACTNOS, this.P_BRANCH_ADDRESS, this.P_ISWATERMARK, this.P_ClientNameNotExists, this.P_ClientIDNotExists, this.P_BRANCH_WEBSITE, this.P_D_BILL });
            foreach (string name in new[] { "AppPath", "ProtectedPDF", "P_GLOBALBILL", "nIS_LOGO", "nBrH_HEIGHT", "nIS_FOOTER", "P_GLBSTMTTYPE", "CAddress1", "CAddress2", "CAddress3", "CBranchName", "CCityPin", "CFamilyName", "CompanyCIN", "CompanyCarier", "CompanyGST", "CompanyName", "CompanyPAN", "CurrYearFrom", "DualPrinting", "FYearFromDate", "FYearToDate", "GlobalDPID", "IsPrePrinted", "IsPrintDate", "PASSWORD", "Phone", "ReportHeaderFileName", "ReportHeaderUserName", "SelectedDate", "cSortCriteria" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["P_GLBSTMTTYPE"].Value = string.Empty;
        }
    }
}
