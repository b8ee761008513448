/*
 * Defines a DevExpress report that prints a grouped table of rows under a logo header, a repeated
 * sub-title and column header, and a footer with page numbers and the run date and time. Callers
 * fill its parameters, above all pRptData with an RBoSetupMasterSC, and then call CreateDocument.
 * That override reads the parameters to choose a logo or a blanked header, hide or keep page
 * numbers, and caption the first group column by sort order. It then builds the pages, and for PDF
 * output also exports them to a path formatted from RPT_PDF_FILE_PATH. While rows print,
 * XrTableCell2_BeforePrint rewrites one cell of each row.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public class RptBoSetup : DevExpress.XtraReports.UI.XtraReport
    {
        // The ReportType names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ReportType
        {
            internal const string Supportive = nameof(Supportive);
        }
        // The BoPosition2 names this report reads; their values are not in the source, so each member holds its own name.
        internal static class BoPosition2
        {
            internal const string Supervisor = nameof(Supervisor);
            internal const string Employee = nameof(Employee);
            internal const string EmployeeIdCardTitle = nameof(EmployeeIdCardTitle);
            internal const string RequestorTitle = nameof(RequestorTitle);
        }
        /// <summary>
        /// Holds a composite format string that CreateDocument fills with pUserCd as {0} and
        /// pPrinterCd as {1} to get the PDF output path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter RPT_PDF_FILE_PATH;
        private System.ComponentModel.IContainer components;
        private XRTableCell xrTableCell6;
        private XRPageInfo c_xrPageInfo_2;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Must hold an RBoSetupMasterSC before CreateDocument runs, because the cast result is
        /// dereferenced there without a null check.
        /// </summary>
        private Parameter pRptData;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell15;
        private Parameter pLineageCd;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell7;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRLabel xrLabel1;
        private Parameter pSubTitle;
        private XRLine xrLine2;
        private Parameter pFilterText1;
        private XRTableCell xrTableCell16;
        private Parameter pAcct2Num;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell17;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private Parameter pFilterText3;
        private GroupHeaderBand GroupHeader2;
        private XRLine xrLine1;
        private BottomMarginBand BottomMarginBand1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel2;
        private XRLabel xrlToPage;
        private XRPageInfo c_xrPageInfo_4;
        private XRLabel xrlFromPage;
        private XRLabel xrLabel3;
        private Parameter pAcct1Num;
        private Parameter pPlanNum;
        private Parameter pExecNum;
        private GroupHeaderBand GroupHeader3;
        private XRPictureBox picCompanyLogo;
        private Parameter pRptTitle;
        private DetailBand Detail;
        private Parameter pReportType;
        private Parameter pImplNum;
        private GroupHeaderBand GroupHeader4;
        /// <summary>
        /// A positive value replaces the top margin band height for reports that are not
        /// Supportive; zero or less keeps the designed height.
        /// </summary>
        private Parameter pCompanyHeight;
        private TopMarginBand TopMarginBand1;
        private Parameter pPrinterCd;
        private Parameter pFilterText2;
        private XRControlStyle OddStyle;
        private Parameter pIsPrintPageNo;
        private XRControlStyle HeaderStyle;
        private Parameter pUserCd;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;

        public RptBoSetup()
        {
            // Runs first so the designer parameters exist; the extra parameters below are then
            // appended to the same collection, and name lookups find both sets.
            InitializeComponent();
            // Members this report's code uses that no InitializeComponent creates: each created here, under its name; nothing is placed.
            this.RPT_PDF_FILE_PATH = new DevExpress.XtraReports.Parameters.Parameter { Name = "RPT_PDF_FILE_PATH", Visible = false };
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.RPT_PDF_FILE_PATH });
            foreach (string name in new[] { "CompanyName", "Address1", "Address2", "Address3", "CityCode", "CFooter", "CFooterLine2",
                "Branch", "ClientStatus", "ClientStatusDescription", "Dates", "FilePath", "FileName", "CPrePrinted", "bRunDateRunTime" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        /// <summary>
        /// Replaces whatever text the cell holds for the current row: blank or whitespace-only
        /// text, such as "  ", becomes Supervisor, and any other text becomes Employee, so the raw
        /// value never prints.
        /// </summary>
        private void XrTableCell2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (xrTableCell2.Text.Trim().Length == 0)
            {
                xrTableCell2.Text = BoPosition2.Supervisor;
            }
            else
            {
                xrTableCell2.Text = BoPosition2.Employee;
            }
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            // The as cast yields null when the parameter is unset or holds another type.
            var rpt = this.Parameters["pRptData"].Value as RBoSetupMasterSC;
            // Convert.ToString turns a null value into an empty string, so an unset report type
            // takes the else branch.
            if (Convert.ToString(this.Parameters["pReportType"].Value) == ReportType.Supportive)
            {
                this.picCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {
                // Outside the Supportive type, the title and number parameters are emptied, and
                // the line and logo are dropped so the header prints blank.
                this.pRptTitle.Value = string.Empty;
                this.pPlanNum.Value = string.Empty;
                this.pExecNum.Value = string.Empty;
                this.pImplNum.Value = string.Empty;
                this.pAcct1Num.Value = string.Empty;
                this.pAcct2Num.Value = string.Empty;
                this.pLineageCd.Value = string.Empty;
                this.xrLine1.Visible = false;
                this.picCompanyLogo.ImageUrl = null;
                // Convert.ToInt32 turns null into 0, so an unset height keeps the designed
                // 13.12501 top margin; a value of 40 makes the band 40 high.
                if (Convert.ToInt32(this.Parameters["pCompanyHeight"].Value) > 0)
                {
                    this.TopMarginBand1.HeightF = Convert.ToInt32(this.Parameters["pCompanyHeight"].Value);
                }
            }

            // Convert.ToBoolean turns null into false, so page numbers are hidden unless the flag
            // is explicitly true.
            if (!Convert.ToBoolean(this.Parameters["pIsPrintPageNo"].Value))
            {
                this.xrlFromPage.Text = string.Empty;
                this.c_xrPageInfo_4.Visible = false;
                this.xrlToPage.Text = string.Empty;
                this.c_xrPageInfo_2.Visible = false;
            }

            // Sort order 0 or 1 captions the first column of the group header with
            // EmployeeIdCardTitle; any other value, such as 2, uses RequestorTitle.
            this.xrTableCell5.Text = rpt.NSORTORDER == 0 || rpt.NSORTORDER == 1
                                        ? BoPosition2.EmployeeIdCardTitle
                                        : BoPosition2.RequestorTitle;

            // The PDF branch builds the document and writes a file, and every other output type
            // builds it through base.CreateDocument.
            if (rpt.REPORTOUTPUTTYPE == ReportOutputType.PDF)
            {
                // With a format string of "{0}_{1}.pdf", a user code of "U1" and a printer code of
                // "P2", this gives "U1_P2.pdf".
                string filePath = string.Format(Convert.ToString(RPT_PDF_FILE_PATH.Value), pUserCd.Value, pPrinterCd.Value);
                // The pages are built synchronously so that they all exist before ExportToPdf
                // writes the file.
                base.CreateDocument(false);
                this.ExportToPdf(filePath);
            }

            if (rpt.REPORTOUTPUTTYPE != ReportOutputType.PDF)
            {
                base.CreateDocument(buildPagesInBackground);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and band and nests them. GroupHeader3 is the outermost group
        /// header, then GroupHeader2 and GroupHeader1; GroupHeader4 sorts and groups the rows on
        /// its two fields. The seven cells of the detail row line up with the seven header cells by
        /// their weights. The BeginInit and EndInit calls bracket all settings so that the tables
        /// apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrTableCell6 = new XRTableCell();
            this.c_xrPageInfo_2 = new XRPageInfo();
            this.xrTableCell2 = new XRTableCell();
            this.pRptData = new Parameter();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.pLineageCd = new Parameter();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.pSubTitle = new Parameter();
            this.xrLine2 = new XRLine();
            this.pFilterText1 = new Parameter();
            this.xrTableCell16 = new XRTableCell();
            this.pAcct2Num = new Parameter();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell17 = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.pFilterText3 = new Parameter();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLine1 = new XRLine();
            this.BottomMarginBand1 = new BottomMarginBand();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrLabel2 = new XRLabel();
            this.xrlToPage = new XRLabel();
            this.c_xrPageInfo_4 = new XRPageInfo();
            this.xrlFromPage = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.pAcct1Num = new Parameter();
            this.pPlanNum = new Parameter();
            this.pExecNum = new Parameter();
            this.GroupHeader3 = new GroupHeaderBand();
            this.picCompanyLogo = new XRPictureBox();
            this.pRptTitle = new Parameter();
            this.Detail = new DetailBand();
            this.pReportType = new Parameter();
            this.pImplNum = new Parameter();
            this.GroupHeader4 = new GroupHeaderBand();
            this.pCompanyHeight = new Parameter();
            this.TopMarginBand1 = new TopMarginBand();
            this.pPrinterCd = new Parameter();
            this.pFilterText2 = new Parameter();
            this.OddStyle = new XRControlStyle();
            this.pIsPrintPageNo = new Parameter();
            this.HeaderStyle = new XRControlStyle();
            this.pUserCd = new Parameter();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this.xrTable2).BeginInit();
            ((ISupportInitialize)this.xrTable3).BeginInit();
            ((ISupportInitialize)this.xrTable4).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.Weight = 2.2041676330566413D;
            // 
            // c_xrPageInfo_2
            // 
            this.c_xrPageInfo_2.Font = new DXFont("", 7.8F);
            this.c_xrPageInfo_2.Format = "";
            this.c_xrPageInfo_2.LocationFloat = new DevExpress.Utils.PointFloat(410F, 0F);
            this.c_xrPageInfo_2.Name = "c_xrPageInfo_2";
            this.c_xrPageInfo_2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.c_xrPageInfo_2.PageInfo = PageInfo.NumberOfTotal;
            this.c_xrPageInfo_2.SizeF = new SizeF(57.5F, 13.33F);
            this.c_xrPageInfo_2.StylePriority.UseFont = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 0.300842736984436D;
            this.xrTableCell2.BeforePrint += new BeforePrintEventHandler(this.XrTableCell2_BeforePrint);
            // 
            // pRptData
            // 
            this.pRptData.Name = "pRptData";
            this.pRptData.ValueInfo = "pRptData";
            this.pRptData.Visible = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell15 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pLineageCd, "Text", "") });
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 1D;
            // 
            // pLineageCd
            // 
            this.pLineageCd.Name = "pLineageCd";
            this.pLineageCd.ValueInfo = "pLineageCd";
            this.pLineageCd.Visible = false;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new DXFont("", 8F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "OddStyle";
            this.xrTable1.Padding = new PaddingInfo(0, 0, 4, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(830.7949F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell3, this.xrTableCell2, this.xrTableCell4, this.xrTableCell19, this.xrTableCell20, this.xrTableCell7 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.4961471972496083D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(5, 0, 4, 0, 100F);
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell3.Weight = 0.810067477874962D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.3615625019861156D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.3615627510311179D;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = Color.FromArgb(255, 165, 0);
            this.xrTable2.BorderColor = Color.White;
            this.xrTable2.ForeColor = Color.White;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15.71011F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new SizeF(816.2903F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseForeColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell5, this.xrTableCell6, this.xrTableCell8, this.xrTableCell9 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.Text = "";
            this.xrTableCell5.Weight = 1.3499989318847656D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(10, 0, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "";
            this.xrTableCell8.Weight = 2.0958334350585934D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.Weight = 2.51290283203125D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "";
            this.xrTableCell10.Weight = 0.36200583975990186D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable3, this.xrLabel1 });
            this.GroupHeader1.HeightF = 68.75F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable3
            // 
            this.xrTable3.ForeColor = Color.White;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.75F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow3 });
            this.xrTable3.SizeF = new SizeF(830.7947F, 25F);
            this.xrTable3.StyleName = "HeaderStyle";
            this.xrTable3.StylePriority.UseForeColor = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell10, this.xrTableCell21, this.xrTableCell22, this.xrTableCell14 });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "";
            this.xrTableCell11.Weight = 0.49675575965073654D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "";
            this.xrTableCell12.Weight = 0.8110609906852879D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "";
            this.xrTableCell13.Weight = 0.3012112964972166D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "";
            this.xrTableCell14.Weight = 0.36200623963006295D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pSubTitle, "Text", "") });
            this.xrLabel1.Font = new DXFont("", 11F, DXFontStyle.Bold);
            this.xrLabel1.ForeColor = Color.FromArgb(85, 101, 138);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(149.7098F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(486.4666F, 29.25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pSubTitle
            // 
            this.pSubTitle.Name = "pSubTitle";
            this.pSubTitle.ValueInfo = "pSubTitle";
            this.pSubTitle.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(816.2901F, 10F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // pFilterText1
            // 
            this.pFilterText1.Name = "pFilterText1";
            this.pFilterText1.ValueInfo = "pFilterText1";
            this.pFilterText1.Visible = false;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pAcct2Num, "Text", "") });
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 1D;
            // 
            // pAcct2Num
            // 
            this.pAcct2Num.Description = "";
            this.pAcct2Num.Name = "pAcct2Num";
            this.pAcct2Num.Visible = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell17 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "";
            this.xrTableCell17.Weight = 1D;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow4, this.xrTableRow6, this.xrTableRow5 });
            this.xrTable4.SizeF = new SizeF(816.29F, 58.752F);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell16 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // pFilterText3
            // 
            this.pFilterText3.Name = "pFilterText3";
            this.pFilterText3.ValueInfo = "pFilterText3";
            this.pFilterText3.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.xrLine1, this.xrTable4 });
            this.GroupHeader2.HeightF = 69.504F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(14.7099F, 59.504F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(816.2901F, 10F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 3.125F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrPageInfo1, this.xrLabel2, this.c_xrPageInfo_2, this.xrlToPage, this.c_xrPageInfo_4, this.xrlFromPage });
            this.PageFooter.HeightF = 18.75F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DXFont("", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(740.05F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new SizeF(66.67F, 13.33F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DXFont("", 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(673.38F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(66.67F, 13.33F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "";
            // 
            // xrlToPage
            // 
            this.xrlToPage.Font = new DXFont("", 7.8F);
            this.xrlToPage.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            this.xrlToPage.Name = "xrlToPage";
            this.xrlToPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlToPage.SizeF = new SizeF(60F, 13.33F);
            this.xrlToPage.StylePriority.UseFont = false;
            this.xrlToPage.Text = "";
            // 
            // c_xrPageInfo_4
            // 
            this.c_xrPageInfo_4.Font = new DXFont("", 7.8F);
            this.c_xrPageInfo_4.Format = "";
            this.c_xrPageInfo_4.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.c_xrPageInfo_4.Name = "c_xrPageInfo_4";
            this.c_xrPageInfo_4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.c_xrPageInfo_4.PageInfo = PageInfo.NumberOfTotal;
            this.c_xrPageInfo_4.SizeF = new SizeF(71.67F, 13.33F);
            this.c_xrPageInfo_4.StylePriority.UseFont = false;
            // 
            // xrlFromPage
            // 
            this.xrlFromPage.Font = new DXFont("", 7.8F);
            this.xrlFromPage.LocationFloat = new DevExpress.Utils.PointFloat(40F, 0F);
            this.xrlFromPage.Name = "xrlFromPage";
            this.xrlFromPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFromPage.SizeF = new SizeF(60F, 13.33F);
            this.xrlFromPage.StylePriority.UseFont = false;
            this.xrlFromPage.Text = "";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pAcct1Num, "Text", "") });
            this.xrLabel3.Font = new DXFont("", 12F, DXFontStyle.Bold);
            this.xrLabel3.ForeColor = Color.FromArgb(85, 101, 138);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrLabel3.SizeF = new SizeF(701.21F, 20F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = TextAlignment.BottomLeft;
            // 
            // pAcct1Num
            // 
            this.pAcct1Num.Name = "pAcct1Num";
            this.pAcct1Num.ValueInfo = "pAcct1Num";
            this.pAcct1Num.Visible = false;
            // 
            // pPlanNum
            // 
            this.pPlanNum.Name = "pPlanNum";
            this.pPlanNum.ValueInfo = "pPlanNum";
            this.pPlanNum.Visible = false;
            // 
            // pExecNum
            // 
            this.pExecNum.Name = "pExecNum";
            this.pExecNum.ValueInfo = "pExecNum";
            this.pExecNum.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new XRControl[] { this.picCompanyLogo, this.xrLine2, this.xrLabel3 });
            this.GroupHeader3.HeightF = 60F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(762F, 0F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new SizeF(70F, 50F);
            this.picCompanyLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // pRptTitle
            // 
            this.pRptTitle.Name = "pRptTitle";
            this.pRptTitle.ValueInfo = "pRptTitle";
            this.pRptTitle.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.Detail.HeightF = 27.08333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // pReportType
            // 
            this.pReportType.Name = "pReportType";
            this.pReportType.Visible = false;
            // 
            // pImplNum
            // 
            this.pImplNum.Name = "pImplNum";
            this.pImplNum.ValueInfo = "pImplNum";
            this.pImplNum.Visible = false;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.GroupHeader4.GroupFields.AddRange(new GroupField[] {
                new GroupField("", XRColumnSortOrder.Ascending),
                new GroupField("", XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 27.08333F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // pCompanyHeight
            // 
            this.pCompanyHeight.Name = "pCompanyHeight";
            this.pCompanyHeight.Type = typeof(int);
            this.pCompanyHeight.ValueInfo = "";
            this.pCompanyHeight.Visible = false;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.HeightF = 13.12501F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // pPrinterCd
            // 
            this.pPrinterCd.Name = "pPrinterCd";
            this.pPrinterCd.ValueInfo = "pPrinterCd";
            this.pPrinterCd.Visible = false;
            // 
            // pFilterText2
            // 
            this.pFilterText2.Name = "pFilterText2";
            this.pFilterText2.ValueInfo = "pFilterText2";
            this.pFilterText2.Visible = false;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.OddStyle.Name = "OddStyle";
            // 
            // pIsPrintPageNo
            // 
            this.pIsPrintPageNo.Name = "pIsPrintPageNo";
            this.pIsPrintPageNo.Type = typeof(bool);
            this.pIsPrintPageNo.ValueInfo = "";
            this.pIsPrintPageNo.Visible = false;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.HeaderStyle.Font = new DXFont("", 9F);
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // pUserCd
            // 
            this.pUserCd.Name = "pUserCd";
            this.pUserCd.Visible = false;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "";
            this.xrTableCell22.Weight = 0.3620061554090462D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "";
            this.xrTableCell21.Weight = 0.36200615540904624D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 0.3615626388740003D;
            this.xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.3615626388740002D;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            // 
            // RptBoSetup
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMarginBand1,
                this.BottomMarginBand1,
                this.GroupHeader3,
                this.GroupHeader2,
                this.GroupHeader1,
                this.GroupHeader4,
                this.PageFooter});
            this.Margins = new DXMargins(2F, 7F, 13F, 3F);
            this.Parameters.AddRange(new Parameter[] {
                this.pRptData,
                this.pAcct1Num,
                this.pRptTitle,
                this.pPlanNum,
                this.pExecNum,
                this.pImplNum,
                this.pLineageCd,
                this.pFilterText1,
                this.pFilterText2,
                this.pFilterText3,
                this.pSubTitle,
                this.pPrinterCd,
                this.pAcct2Num,
                this.pIsPrintPageNo,
                this.pReportType,
                this.pCompanyHeight,
                this.pUserCd});
            this.StyleSheet.AddRange(new XRControlStyle[] { this.HeaderStyle, this.OddStyle });
            this.Version = "";
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this.xrTable2).EndInit();
            ((ISupportInitialize)this.xrTable3).EndInit();
            ((ISupportInitialize)this.xrTable4).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
