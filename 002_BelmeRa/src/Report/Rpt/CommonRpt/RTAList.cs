/*
 * Builds an A4 list report with DevExpress: a top-margin title and logo, a three-row header table
 * whose lower rows show two header-line parameters, a group header with a title and column
 * captions, and a two-row detail table whose first cell shows a running serial number. Callers
 * fill the report's parameters first. CreateDocument then sets the logo, blanks the footer labels
 * when the declaration flag is off, builds the pages and, for Download output, saves the result as
 * a PDF. The counter lnSrno carries state between detail rows while pages are built.
 */
using DevExpress.XtraReports.UI;using Ionic.Zip;using System;using System.ComponentModel;using System.Data;using System.Drawing;using System.Drawing.Printing;using System.IO;using System.Text;using System.Windows.Forms;using DevExpress.Drawing;using DevExpress.XtraPrinting;using BelmeRa.Model.Reports;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils;
using DevExpress.Drawing.Printing;

#pragma warning disable CA1303, CS1591, SYSLIB1045, CA1416, BL0007

namespace BelmeRa.Report.Rpt.CommonRpt {
    
    public class RTAList : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Running serial number; it starts at 0 on a new instance, so the first detail row prints
        /// 1.
        /// </summary>
        public int lnSrno;
        private XtraReport thisObj;
        private System.ComponentModel.IContainer components = null;
        private XRTableCell Cell_03;
        private XRControlStyle EvenStyle;
        private XRLine lineReportHeader;
        private XRTableRow DetailRow1;
        private XRTableCell Cell_01;
        private XRTableCell Cell_02;
        private XRControlStyle TableHeaderStyle;
        private GroupHeaderBand GroupHeader1;
        private XRLabel lblGroupTitle;
        private Parameter PrGroupTitle;
        private XRTable tblColumnHeader;
        private XRTableRow ColumnHeaderRow;
        private XRTableCell HeaderCell_01;
        private XRTableCell HeaderCell_02;
        private XRTableCell HeaderCell_03;
        private XRTable tblReportHeader;
        private XRTableRow ReportHeaderRow1;
        private XRTableCell ReportHeaderCell1;
        private XRTableRow ReportHeaderRow2;
        private XRTableCell ReportHeaderCell2;
        private Parameter PrHeaderLine1;
        private XRTableRow ReportHeaderRow3;
        private XRTableCell ReportHeaderCell3;
        private Parameter PrHeaderLine2;
        private XRPageInfo lblFr;
        private XRPageInfo pageInfoNumber;
        private Parameter PrParameter1;
        private XRLabel lblFrtext;
        private Parameter PrParameter2;
        private XRControlStyle OddStyle;
        private Parameter PrParameter3;
        private Parameter PrParameter4;
        private DetailBand Detail;
        private XRTable tblDetail;
        private XRTableRow DetailRow2;
        private XRTableCell DetailCell_04;
        private XRTableCell Cell_05;
        private XRLine lineTopMargin;
        private PageFooterBand PageFooter;
        private XRPageInfo lblHekter;
        private XRLabel lblHektertext;
        private XRLabel lblPage;
        private Parameter PrParameter5;
        private XRPictureBox XRImageFile;
        private XRControlStyle LightOrangeStyle;
        private XRLabel lblReportTitle;
        private Parameter PrReportTitle;
        private Parameter PrFileName;
        private BottomMarginBand BottomMargin;
        private XRControlStyle GridRowStyle;
        private XRControlStyle YellowStyle;
        private TopMarginBand TopMargin;
        private Parameter PrDeclaration;
        private XRControlStyle GridHeaderStyle;
        private XRControlStyle OrangeStyle;
        private Parameter PrOutputType;
        private Parameter PrParameter6;
        private ReportHeaderBand ReportHeader;
        private Parameter PrFolderPath;

        public RTAList()
        {
            InitializeComponent();
            // These parameters are hidden and have no controls bound to them in this layout, but
            // they exist so that code setting Parameters by any of these names finds them.
            foreach (string name in new[] { "CCompanyName", "CAddress1", "CAddress2", "CAddress3", "CCityStatePin", "CTeleFax", "CIECode",
                "CSTRegNo", "IsPrintDateNull", "reportHead", "ContentDisposition", "Company", "CompanyAdd1", "CompanyAdd2", "CompanyAdd3",
                "CompanyAdd4", "CompanyAdd5", "CompanyBSRCode", "CompanyRegDate", "CPrintDate", "CHead" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            thisObj = this;

            XRImageFile.ImageUrl = MainMDI.GetCompanyLogoFullName;

            // The lookup is by Name, and the parameter held in PrFolderPath carries the Name
            // "PrCompanyWithCode", so this reads that parameter's value.
            string companyWithCode = Convert.ToString(Parameters["PrCompanyWithCode"].Value);

            // PrOutputType must hold a value, since ToString is called on it; it matches when its
            // text equals the enum member's name.
            bool isDownload = Parameters["PrOutputType"].Value.ToString() == ReportOutputType.Download.ToString();
            
            
            // Convert.ToBoolean turns a null value into false, so an unset declaration flag also
            // blanks these footer labels.
            if(!Convert.ToBoolean(Parameters["PrDeclaration"].Value) == true)
            {
                lblHektertext.Text = string.Empty;
                lblHekter.Visible = false;

                lblFrtext.Text = string.Empty;
                lblFr.Visible = false;
            }

            // For Download, pages are built in the foreground, so the document is complete before
            // the export below reads it.
            base.CreateDocument(buildPagesInBackground && !isDownload);

            if (isDownload)
            {
                String fileName = ""; 

                // With folder value "Reports" and file name "Stock", the target is
                // "Reports\Stock.pdf".
                fileName = $@"{PrFolderPath.Value}\{PrFileName.Value}.pdf";

                thisObj.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// Runs once per detail row as Cell_01 prints, so rows read 1, 2, 3 and so on.
        /// </summary>
        private void XRTableCell2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lnSrno = lnSrno + 1;
            Cell_01.Text = Convert.ToString(lnSrno);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The page is 827 wide with margins of 23 on the left and 0 on the right, which leaves
        /// 804. The 798.5-wide tables start near x = 5 and end near 803.5, inside that space. The
        /// detail table switches between EvenStyle and OddStyle from row to row.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cell_03 = new XRTableCell();
            this.EvenStyle = new XRControlStyle();
            this.lineReportHeader = new XRLine();
            this.DetailRow1 = new XRTableRow();
            this.Cell_01 = new XRTableCell();
            this.Cell_02 = new XRTableCell();
            this.TableHeaderStyle = new XRControlStyle();
            this.GroupHeader1 = new GroupHeaderBand();
            this.lblGroupTitle = new XRLabel();
            this.PrGroupTitle = new Parameter();
            this.tblColumnHeader = new XRTable();
            this.ColumnHeaderRow = new XRTableRow();
            this.HeaderCell_01 = new XRTableCell();
            this.HeaderCell_02 = new XRTableCell();
            this.HeaderCell_03 = new XRTableCell();
            this.tblReportHeader = new XRTable();
            this.ReportHeaderRow1 = new XRTableRow();
            this.ReportHeaderCell1 = new XRTableCell();
            this.ReportHeaderRow2 = new XRTableRow();
            this.ReportHeaderCell2 = new XRTableCell();
            this.PrHeaderLine1 = new Parameter();
            this.ReportHeaderRow3 = new XRTableRow();
            this.ReportHeaderCell3 = new XRTableCell();
            this.PrHeaderLine2 = new Parameter();
            this.lblFr = new XRPageInfo();
            this.pageInfoNumber = new XRPageInfo();
            this.PrParameter1 = new Parameter();
            this.lblFrtext = new XRLabel();
            this.PrParameter2 = new Parameter();
            this.OddStyle = new XRControlStyle();
            this.PrParameter3 = new Parameter();
            this.PrParameter4 = new Parameter();
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.DetailRow2 = new XRTableRow();
            this.DetailCell_04 = new XRTableCell();
            this.Cell_05 = new XRTableCell();
            this.lineTopMargin = new XRLine();
            this.PageFooter = new PageFooterBand();
            this.lblHekter = new XRPageInfo();
            this.lblHektertext = new XRLabel();
            this.lblPage = new XRLabel();
            this.PrParameter5 = new Parameter();
            this.XRImageFile = new XRPictureBox();
            this.LightOrangeStyle = new XRControlStyle();
            this.lblReportTitle = new XRLabel();
            this.PrReportTitle = new Parameter();
            this.PrFileName = new Parameter();
            this.BottomMargin = new BottomMarginBand();
            this.GridRowStyle = new XRControlStyle();
            this.YellowStyle = new XRControlStyle();
            this.TopMargin = new TopMarginBand();
            this.PrDeclaration = new Parameter();
            this.GridHeaderStyle = new XRControlStyle();
            this.OrangeStyle = new XRControlStyle();
            this.PrOutputType = new Parameter();
            this.PrParameter6 = new Parameter();
            this.ReportHeader = new ReportHeaderBand();
            this.PrFolderPath = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Cell_03
            // 
            this.Cell_03.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.Cell_03.Name = "Cell_03";
            this.Cell_03.Text = "Cell_03";
            this.Cell_03.Weight = 3.1706761337065448D;
            // 
            // EvenStyle
            // 
            this.EvenStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineReportHeader
            // 
            this.lineReportHeader.ForeColor = Color.FromArgb(169, 169, 169);
            this.lineReportHeader.LocationFloat = new PointFloat(4.5F, 60F);
            this.lineReportHeader.Name = "lineReportHeader";
            this.lineReportHeader.SizeF = new SizeF(798.5385F, 14.58334F);
            this.lineReportHeader.StylePriority.UseForeColor = false;
            // 
            // DetailRow1
            // 
            this.DetailRow1.Cells.AddRange(new XRTableCell[] {
            this.Cell_01,
            this.Cell_02,
            this.Cell_03});
            this.DetailRow1.Name = "DetailRow1";
            this.DetailRow1.Weight = 1D;
            // 
            // Cell_01
            // 
            this.Cell_01.Name = "Cell_01";
            this.Cell_01.StylePriority.UseTextAlignment = false;
            this.Cell_01.Text = "Cell_01";
            this.Cell_01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Cell_01.Weight = 0.42152997229326505D;
            this.Cell_01.BeforePrint += new BeforePrintEventHandler(this.XRTableCell2_BeforePrint);
            // 
            // Cell_02
            // 
            this.Cell_02.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.Cell_02.Name = "Cell_02";
            this.Cell_02.StylePriority.UseTextAlignment = false;
            this.Cell_02.Text = "Cell_02";
            this.Cell_02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Cell_02.Weight = 0.7702133961095772D;
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.TableHeaderStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 9F);
            this.TableHeaderStyle.ForeColor = Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            this.TableHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.lblGroupTitle,
            this.tblColumnHeader});
            this.GroupHeader1.HeightF = 64.58334F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.PrGroupTitle, "Text", "")});
            this.lblGroupTitle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 12F, DXFontStyle.Bold);
            this.lblGroupTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblGroupTitle.LocationFloat = new PointFloat(7F, 0F);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupTitle.SizeF = new SizeF(796.5385F, 23F);
            this.lblGroupTitle.StylePriority.UseFont = false;
            this.lblGroupTitle.StylePriority.UseForeColor = false;
            this.lblGroupTitle.StylePriority.UseTextAlignment = false;
            this.lblGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // PrGroupTitle
            // 
            this.PrGroupTitle.Name = "PrGroupTitle";
            this.PrGroupTitle.Visible = false;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.LocationFloat = new PointFloat(4.999895F, 30.58333F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new XRTableRow[] {
            this.ColumnHeaderRow});
            this.tblColumnHeader.SizeF = new SizeF(798.5386F, 25F);
            this.tblColumnHeader.StyleName = "TableHeaderStyle";
            // 
            // ColumnHeaderRow
            // 
            this.ColumnHeaderRow.Cells.AddRange(new XRTableCell[] {
            this.HeaderCell_01,
            this.HeaderCell_02,
            this.HeaderCell_03});
            this.ColumnHeaderRow.Name = "ColumnHeaderRow";
            this.ColumnHeaderRow.Weight = 1D;
            // 
            // HeaderCell_01
            // 
            this.HeaderCell_01.Name = "HeaderCell_01";
            this.HeaderCell_01.Weight = 0.2898826708547937D;
            // 
            // HeaderCell_02
            // 
            this.HeaderCell_02.Name = "HeaderCell_02";
            this.HeaderCell_02.Weight = 0.5296692611497331D;
            // 
            // HeaderCell_03
            // 
            this.HeaderCell_03.Name = "HeaderCell_03";
            this.HeaderCell_03.Weight = 2.1804480679954734D;
            // 
            // tblReportHeader
            // 
            this.tblReportHeader.LocationFloat = new PointFloat(4.999998F, 0F);
            this.tblReportHeader.Name = "tblReportHeader";
            this.tblReportHeader.Rows.AddRange(new XRTableRow[] {
            this.ReportHeaderRow1,
            this.ReportHeaderRow2,
            this.ReportHeaderRow3});
            this.tblReportHeader.SizeF = new SizeF(798.5385F, 60F);
            // 
            // ReportHeaderRow1
            // 
            this.ReportHeaderRow1.Cells.AddRange(new XRTableCell[] {
            this.ReportHeaderCell1});
            this.ReportHeaderRow1.Name = "ReportHeaderRow1";
            this.ReportHeaderRow1.Weight = 0.8D;
            // 
            // ReportHeaderCell1
            // 
            this.ReportHeaderCell1.Name = "ReportHeaderCell1";
            this.ReportHeaderCell1.Weight = 2.9999999999999996D;
            // 
            // ReportHeaderRow2
            // 
            this.ReportHeaderRow2.Cells.AddRange(new XRTableCell[] {
            this.ReportHeaderCell2});
            this.ReportHeaderRow2.Name = "ReportHeaderRow2";
            this.ReportHeaderRow2.Weight = 0.8D;
            // 
            // ReportHeaderCell2
            // 
            this.ReportHeaderCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.PrHeaderLine1, "Text", "")});
            this.ReportHeaderCell2.Name = "ReportHeaderCell2";
            this.ReportHeaderCell2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.ReportHeaderCell2.Text = "ReportHeaderCell2";
            this.ReportHeaderCell2.Weight = 2.9999999999999996D;
            // 
            // PrHeaderLine1
            // 
            this.PrHeaderLine1.Name = "PrHeaderLine1";
            this.PrHeaderLine1.Visible = false;
            // 
            // ReportHeaderRow3
            // 
            this.ReportHeaderRow3.Cells.AddRange(new XRTableCell[] {
            this.ReportHeaderCell3});
            this.ReportHeaderRow3.Name = "ReportHeaderRow3";
            this.ReportHeaderRow3.Weight = 0.8D;
            // 
            // ReportHeaderCell3
            // 
            this.ReportHeaderCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.PrHeaderLine2, "Text", "")});
            this.ReportHeaderCell3.Name = "ReportHeaderCell3";
            this.ReportHeaderCell3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.ReportHeaderCell3.Text = "ReportHeaderCell3";
            this.ReportHeaderCell3.Weight = 3D;
            // 
            // PrHeaderLine2
            // 
            this.PrHeaderLine2.Name = "PrHeaderLine2";
            this.PrHeaderLine2.Visible = false;
            // 
            // lblFr
            // 
            this.lblFr.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.8F);
            this.lblFr.LocationFloat = new PointFloat(400.3792F, 0F);
            this.lblFr.Name = "lblFr";
            this.lblFr.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFr.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblFr.SizeF = new SizeF(57.5F, 13.33333F);
            this.lblFr.StylePriority.UseFont = false;
            // 
            // pageInfoNumber
            // 
            this.pageInfoNumber.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.8F);
            this.pageInfoNumber.LocationFloat = new PointFloat(741.8719F, 0F);
            this.pageInfoNumber.Name = "pageInfoNumber";
            this.pageInfoNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoNumber.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageInfoNumber.SizeF = new SizeF(52.12811F, 13.33333F);
            this.pageInfoNumber.StylePriority.UseFont = false;
            // 
            // PrParameter1
            // 
            this.PrParameter1.Name = "PrParameter1";
            this.PrParameter1.Visible = false;
            // 
            // lblFrtext
            // 
            this.lblFrtext.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.8F);
            this.lblFrtext.LocationFloat = new PointFloat(340.3792F, 0F);
            this.lblFrtext.Name = "lblFrtext";
            this.lblFrtext.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFrtext.SizeF = new SizeF(60F, 13.33333F);
            this.lblFrtext.StylePriority.UseFont = false;
            // 
            // PrParameter2
            // 
            this.PrParameter2.Name = "PrParameter2";
            this.PrParameter2.Visible = false;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.OddStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.2F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.OddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PrParameter3
            // 
            this.PrParameter3.Name = "PrParameter3";
            this.PrParameter3.Visible = false;
            // 
            // PrParameter4
            // 
            this.PrParameter4.Name = "PrParameter4";
            this.PrParameter4.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 45.83332F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.LocationFloat = new PointFloat(4.999998F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new XRTableRow[] {
            this.DetailRow1,
            this.DetailRow2});
            this.tblDetail.SizeF = new SizeF(798.5385F, 45.83332F);
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailRow2
            // 
            this.DetailRow2.Cells.AddRange(new XRTableCell[] {
            this.DetailCell_04,
            this.Cell_05});
            this.DetailRow2.Name = "DetailRow2";
            this.DetailRow2.Weight = 1D;
            // 
            // DetailCell_04
            // 
            this.DetailCell_04.Name = "DetailCell_04";
            this.DetailCell_04.Weight = 1.191743284439753D;
            // 
            // Cell_05
            // 
            this.Cell_05.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.Cell_05.Name = "Cell_05";
            this.Cell_05.Text = "Cell_05";
            this.Cell_05.Weight = 3.1706762176696337D;
            // 
            // lineTopMargin
            // 
            this.lineTopMargin.ForeColor = Color.FromArgb(169, 169, 169);
            this.lineTopMargin.LocationFloat = new PointFloat(5.00001F, 72.70835F);
            this.lineTopMargin.Name = "lineTopMargin";
            this.lineTopMargin.SizeF = new SizeF(798.5385F, 14.58334F);
            this.lineTopMargin.StylePriority.UseForeColor = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.lblHekter,
            this.lblHektertext,
            this.lblFrtext,
            this.lblFr,
            this.lblPage,
            this.pageInfoNumber});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblHekter
            // 
            this.lblHekter.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.8F);
            this.lblHekter.LocationFloat = new PointFloat(81.99351F, 0F);
            this.lblHekter.Name = "lblHekter";
            this.lblHekter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHekter.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblHekter.SizeF = new SizeF(71.66667F, 13.33333F);
            this.lblHekter.StylePriority.UseFont = false;
            // 
            // lblHektertext
            // 
            this.lblHektertext.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.8F);
            this.lblHektertext.LocationFloat = new PointFloat(15.74681F, 0F);
            this.lblHektertext.Name = "lblHektertext";
            this.lblHektertext.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHektertext.SizeF = new SizeF(66.2467F, 13.33333F);
            this.lblHektertext.StylePriority.UseFont = false;
            // 
            // lblPage
            // 
            this.lblPage.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.8F);
            this.lblPage.LocationFloat = new PointFloat(675.2053F, 0F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPage.StylePriority.UseFont = false;
            // 
            // PrParameter5
            // 
            this.PrParameter5.Name = "PrParameter5";
            this.PrParameter5.Visible = false;
            // 
            // XRImageFile
            // 
            this.XRImageFile.LocationFloat = new PointFloat(729.5386F, 12.70833F);
            this.XRImageFile.Name = "XRImageFile";
            this.XRImageFile.SizeF = new SizeF(70F, 50F);
            this.XRImageFile.Sizing = ImageSizeMode.StretchImage;
            // 
            // LightOrangeStyle
            // 
            this.LightOrangeStyle.BackColor = Color.FromArgb(255, 224, 192);
            this.LightOrangeStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 7.2F);
            this.LightOrangeStyle.Name = "LightOrangeStyle";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.PrReportTitle, "Text", "")});
            this.lblReportTitle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 12F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblReportTitle.LocationFloat = new PointFloat(5.00001F, 32.70833F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(543.8719F, 23F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "lblReportTitle";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // PrReportTitle
            // 
            this.PrReportTitle.Name = "PrReportTitle";
            this.PrReportTitle.Visible = false;
            // 
            // PrFileName
            // 
            this.PrFileName.Name = "PrFileName";
            this.PrFileName.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 18F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GridRowStyle
            // 
            this.GridRowStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.GridRowStyle.BorderColor = Color.White;
            this.GridRowStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.GridRowStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.GridRowStyle.BorderWidth = 1F;
            this.GridRowStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 9F);
            this.GridRowStyle.Name = "GridRowStyle";
            this.GridRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // YellowStyle
            // 
            this.YellowStyle.BackColor = Color.FromArgb(255, 255, 192);
            this.YellowStyle.Name = "YellowStyle";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.lblReportTitle,
            this.XRImageFile,
            this.lineTopMargin});
            this.TopMargin.HeightF = 87.29169F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PrDeclaration
            // 
            this.PrDeclaration.Name = "PrDeclaration";
            this.PrDeclaration.Type = typeof(bool);
            this.PrDeclaration.Visible = false;
            // 
            // GridHeaderStyle
            // 
            this.GridHeaderStyle.BackColor = Color.FromArgb(212, 212, 212);
            this.GridHeaderStyle.BorderColor = Color.White;
            this.GridHeaderStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.GridHeaderStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.GridHeaderStyle.BorderWidth = 1F;
            this.GridHeaderStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 9F, DXFontStyle.Bold);
            this.GridHeaderStyle.Name = "GridHeaderStyle";
            this.GridHeaderStyle.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.GridHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // OrangeStyle
            // 
            this.OrangeStyle.BackColor = Color.FromArgb(255, 140, 0);
            this.OrangeStyle.Font = new DXFont(FontFamily.GenericSansSerif.Name, 9F);
            this.OrangeStyle.Name = "OrangeStyle";
            // 
            // PrOutputType
            // 
            this.PrOutputType.Name = "PrOutputType";
            this.PrOutputType.Visible = false;
            // 
            // PrParameter6
            // 
            this.PrParameter6.Name = "PrParameter6";
            this.PrParameter6.Visible = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.lineReportHeader,
            this.tblReportHeader});
            this.ReportHeader.HeightF = 74.58334F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // PrFolderPath
            // 
            this.PrFolderPath.Name = "PrCompanyWithCode";
            this.PrFolderPath.Visible = false;
            // 
            // RTAList
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.PageFooter});
            this.Margins = new DXMargins(23F, 0F, 87F, 18F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.PrFileName,
            this.PrOutputType,
            this.PrParameter6,
            this.PrParameter3,
            this.PrParameter1,
            this.PrParameter2,
            this.PrReportTitle,
            this.PrHeaderLine2,
            this.PrParameter4,
            this.PrHeaderLine1,
            this.PrParameter5,
            this.PrDeclaration,
            this.PrGroupTitle,
            this.PrFolderPath});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.OddStyle,
            this.YellowStyle,
            this.LightOrangeStyle,
            this.EvenStyle,
            this.GridRowStyle,
            this.GridHeaderStyle,
            this.OrangeStyle,
            this.TableHeaderStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
