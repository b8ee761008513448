using System;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{

    public class RptOpeningBalance : XtraReport
    {
        // The ReportsManager names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ReportsManager
        {
            internal const string ReportBalSheet = nameof(ReportBalSheet);
        }
        private XtraReport Rpt;
        private System.ComponentModel.IContainer components = null;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand groupHeaderCompany;
        private GroupHeaderBand groupHeaderAddress;
        private GroupHeaderBand groupHeaderTitle;
        private GroupHeaderBand groupHeaderColumns;
        private GroupFooterBand GroupFooter1;
        private PageFooterBand PageFooter;

        private XRLabel lblHeader;
        private XRPictureBox picCompanyLogo;
        private XRLine xrLine5;
        private XRLine xrLine1;
        private XRLabel lblReportTitle;

        private XRTable tblAddress;
        private XRTableRow rowAddress1;
        private XRTableCell cellAddress1;
        private XRTableRow rowAddress2;
        private XRTableCell cellAddress2;
        private XRTableRow rowAddress3;
        private XRTableCell cellAddress3;

        private XRTable tblColumnHeader;
        private XRTableRow rowColumnHeader;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private XRTableCell headerCell5;
        private XRTableCell headerCell6;

        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        private XRTableCell detailCell6;

        private XRTable tblTotal;
        private XRTableRow rowTotal;
        private XRTableCell cellTotalCaption;
        private XRTableCell cellTotal1;
        private XRTableCell cellTotal2;

        private XRLabel xrLabel10;
        private XRPageInfo xrLabel115;
        private XRLabel xrLabel125;
        private XRPageInfo xrPageInfo3;
        private XRLabel lblPage;
        private XRPageInfo pageInfoNumber;

        private XRControlStyle headerStyle;
        private XRControlStyle oddRowStyle;
        private FormattingRule formattingRule1;

        private Parameter pReportParam;
        private Parameter pCompName;
        private Parameter pCompAdd1;
        private Parameter pCompAdd2;
        private Parameter pCompAdd3;
        private Parameter pCompAdd4;
        private Parameter pCompAdd5;
        private Parameter pCompAdd6;
        private Parameter pPath;
        private Parameter pShowCompanyLogo;
        private Parameter pLogMethod;
        private Parameter pCompanyLogoHeightInPixels;
        private Parameter pReportName;

        public RptOpeningBalance()
        {
            InitializeComponent();
            foreach (string name in new[] { "COMPANYNAME", "COMPANYADDRESS1", "COMPANYADDRESS2", "COMPANYADDRESS3", "COMPANYADDRESS4",
                "COMPANYCONTACTDETAILS", "COMPANYPANDETAILS", "DEPONENTADDRESS", "DEPOSITORYDETAILS", "bIsForPreprintedStationery",
                "CompanyName", "CompanyAdd1", "CompanyAdd2", "CompanyAdd3", "CompanyAdd4", "CompanyAdd5", "CompanyAdd6",
                "PrintPrePrinted" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                ReportBaseSC reportBase = Parameters["pReportParam"].Value as ReportOpeningBalanceMasterParamSC;
                Rpt = this;

                if (System.Convert.ToString(Parameters["pLogMethod"].Value) == ReportsManager.ReportBalSheet)
                {

                    picCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    pCompName.Value = string.Empty;
                    pCompAdd1.Value = string.Empty;
                    pCompAdd2.Value = string.Empty;
                    pCompAdd3.Value = string.Empty;
                    pCompAdd4.Value = string.Empty;
                    pCompAdd5.Value = string.Empty;
                    pCompAdd6.Value = string.Empty;
                    xrLine5.Visible = false;
                    picCompanyLogo.ImageUrl = null;

                    if (System.Convert.ToInt32(Parameters["pCompanyLogoHeightInPixels"].Value) > 0)
                    {
                        TopMargin.HeightF = System.Convert.ToInt32(Parameters["pCompanyLogoHeightInPixels"].Value);
                    }
                }

                if (!System.Convert.ToBoolean(Parameters["pShowCompanyLogo"].Value))
                {

                    xrLabel10.Text = string.Empty;
                    xrLabel115.Visible = false;
                    xrLabel125.Text = string.Empty;
                    xrPageInfo3.Visible = false;

                }

                if (reportBase.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {

                    string targetPdfPath = System.IO.Path.Combine(System.Convert.ToString(pPath.Value), string.Format("{0}.pdf", pReportName.Value));
                    base.CreateDocument(false);
                    this.ExportToPdf(targetPdfPath);

                }

                if (reportBase.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }


            }


            catch (Exception ex)
            {
                throw new CustomException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            XRSummary summary1 = new XRSummary();
            XRSummary summary2 = new XRSummary();
            this.headerCell5 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.picCompanyLogo = new XRPictureBox();
            this.BottomMargin = new BottomMarginBand();
            this.pCompAdd5 = new Parameter();
            this.detailCell2 = new XRTableCell();
            this.headerCell1 = new XRTableCell();
            this.rowDetail = new XRTableRow();
            this.pCompanyLogoHeightInPixels = new Parameter();
            this.cellTotal2 = new XRTableCell();
            this.headerStyle = new XRControlStyle();
            this.tblAddress = new XRTable();
            this.pShowCompanyLogo = new Parameter();
            this.detailCell1 = new XRTableCell();
            this.rowAddress3 = new XRTableRow();
            this.groupHeaderTitle = new GroupHeaderBand();
            this.xrLabel10 = new XRLabel();
            this.oddRowStyle = new XRControlStyle();
            this.groupHeaderCompany = new GroupHeaderBand();
            this.tblDetail = new XRTable();
            this.xrLabel125 = new XRLabel();
            this.headerCell2 = new XRTableCell();
            this.lblHeader = new XRLabel();
            this.pCompAdd4 = new Parameter();
            this.rowAddress1 = new XRTableRow();
            this.xrLine5 = new XRLine();
            this.xrLine1 = new XRLine();
            this.cellTotalCaption = new XRTableCell();
            this.pCompAdd1 = new Parameter();
            this.detailCell3 = new XRTableCell();
            this.formattingRule1 = new FormattingRule();
            this.detailCell5 = new XRTableCell();
            this.cellAddress1 = new XRTableCell();
            this.pCompAdd6 = new Parameter();
            this.Detail = new DetailBand();
            this.groupHeaderColumns = new GroupHeaderBand();
            this.rowAddress2 = new XRTableRow();
            this.pCompAdd3 = new Parameter();
            this.lblReportTitle = new XRLabel();
            this.detailCell4 = new XRTableCell();
            this.headerCell3 = new XRTableCell();
            this.cellAddress2 = new XRTableCell();
            this.xrPageInfo3 = new XRPageInfo();
            this.rowColumnHeader = new XRTableRow();
            this.cellAddress3 = new XRTableCell();
            this.detailCell6 = new XRTableCell();
            this.lblPage = new XRLabel();
            this.pCompName = new Parameter();
            this.cellTotal1 = new XRTableCell();
            this.pCompAdd2 = new Parameter();
            this.tblColumnHeader = new XRTable();
            this.pReportParam = new Parameter();
            this.headerCell6 = new XRTableCell();
            this.pageInfoNumber = new XRPageInfo();
            this.tblTotal = new XRTable();
            this.groupHeaderAddress = new GroupHeaderBand();
            this.headerCell4 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.pLogMethod = new Parameter();
            this.rowTotal = new XRTableRow();
            this.pPath = new Parameter();
            this.xrLabel115 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            this.pReportName = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // headerCell5
            // 
            this.headerCell5.Name = "headerCell5";
            this.headerCell5.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            this.headerCell5.StylePriority.UsePadding = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "Column 5";
            this.headerCell5.TextAlignment = TextAlignment.MiddleRight;
            this.headerCell5.Weight = 0.3400227407915706D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.tblTotal});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.LocationFloat = new PointFloat(736.7097F, 0F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new SizeF(70F, 50F);
            this.picCompanyLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // pCompAdd5
            // 
            this.pCompAdd5.Description = "Parameter";
            this.pCompAdd5.Name = "pCompAdd5";
            this.pCompAdd5.Visible = false;
            // 
            // detailCell2
            // 
            this.detailCell2.CanShrink = true;
            this.detailCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Column2")});
            this.detailCell2.Name = "detailCell2";
            this.detailCell2.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell2.Weight = 0.8456019831880875D;
            // 
            // headerCell1
            // 
            this.headerCell1.Name = "headerCell1";
            this.headerCell1.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell1.StylePriority.UsePadding = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "Column 1";
            this.headerCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell1.Weight = 0.4547580955380461D;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.detailCell6});
            this.rowDetail.Font = new DXFont("Regular Font", 8F);
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.StylePriority.UseFont = false;
            this.rowDetail.Weight = 1D;
            // 
            // pCompanyLogoHeightInPixels
            // 
            this.pCompanyLogoHeightInPixels.Description = "Parameter";
            this.pCompanyLogoHeightInPixels.Name = "pCompanyLogoHeightInPixels";
            this.pCompanyLogoHeightInPixels.Type = typeof(int);
            this.pCompanyLogoHeightInPixels.ValueInfo = "0";
            this.pCompanyLogoHeightInPixels.Visible = false;
            // 
            // cellTotal2
            // 
            this.cellTotal2.BorderColor = Color.FromArgb(255, 140, 0);
            this.cellTotal2.BorderWidth = 0F;
            this.cellTotal2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Amount2")});
            this.cellTotal2.Font = new DXFont("Regular Font", 8.25F);
            this.cellTotal2.ForeColor = Color.White;
            this.cellTotal2.Name = "cellTotal2";
            this.cellTotal2.StylePriority.UseBorderColor = false;
            this.cellTotal2.StylePriority.UseBorderWidth = false;
            this.cellTotal2.StylePriority.UseFont = false;
            this.cellTotal2.StylePriority.UseForeColor = false;
            this.cellTotal2.StylePriority.UseTextAlignment = false;
            summary1.FormatString = "{0}";
            summary1.Running = SummaryRunning.Group;
            this.cellTotal2.Summary = summary1;
            this.cellTotal2.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotal2.Weight = 0.36080989795582324D;
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.headerStyle.Font = new DXFont("Heading Font", 9F);
            this.headerStyle.ForeColor = Color.White;
            this.headerStyle.Name = "headerStyle";
            this.headerStyle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tblAddress
            // 
            this.tblAddress.LocationFloat = new PointFloat(10.00001F, 0F);
            this.tblAddress.Name = "tblAddress";
            this.tblAddress.Rows.AddRange(new XRTableRow[] {
            this.rowAddress1,
            this.rowAddress2,
            this.rowAddress3});
            this.tblAddress.SizeF = new SizeF(796.7098F, 54F);
            // 
            // pShowCompanyLogo
            // 
            this.pShowCompanyLogo.Description = "Parameter";
            this.pShowCompanyLogo.Name = "pShowCompanyLogo";
            this.pShowCompanyLogo.Type = typeof(bool);
            this.pShowCompanyLogo.ValueInfo = "True";
            this.pShowCompanyLogo.Visible = false;
            // 
            // detailCell1
            // 
            this.detailCell1.CanShrink = true;
            this.detailCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Column1")});
            this.detailCell1.Name = "detailCell1";
            this.detailCell1.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell1.Weight = 0.45247444798078107D;
            // 
            // rowAddress3
            // 
            this.rowAddress3.Cells.AddRange(new XRTableCell[] {
            this.cellAddress3});
            this.rowAddress3.Name = "rowAddress3";
            this.rowAddress3.Weight = 0.7200000000000001D;
            // 
            // groupHeaderTitle
            // 
            this.groupHeaderTitle.Controls.AddRange(new XRControl[] {
            this.lblReportTitle});
            this.groupHeaderTitle.GroupFields.AddRange(new GroupField[] {
            new GroupField("GroupKey", XRColumnSortOrder.Ascending)});
            this.groupHeaderTitle.HeightF = 29.25002F;
            this.groupHeaderTitle.Level = 1;
            this.groupHeaderTitle.Name = "groupHeaderTitle";
            this.groupHeaderTitle.RepeatEveryPage = true;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DXFont("Regular Font", 7.8F);
            this.xrLabel10.LocationFloat = new PointFloat(15.71F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new SizeF(60F, 13.33333F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Footer text 1";
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.oddRowStyle.Name = "oddRowStyle";
            // 
            // groupHeaderCompany
            // 
            this.groupHeaderCompany.Controls.AddRange(new XRControl[] {
            this.lblHeader,
            this.picCompanyLogo,
            this.xrLine5});
            this.groupHeaderCompany.HeightF = 60F;
            this.groupHeaderCompany.Level = 3;
            this.groupHeaderCompany.Name = "groupHeaderCompany";
            this.groupHeaderCompany.RepeatEveryPage = true;
            // 
            // tblDetail
            // 
            this.tblDetail.Borders = BorderSide.None;
            this.tblDetail.LocationFloat = new PointFloat(10.00001F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "oddRowStyle";
            this.tblDetail.Padding = new PaddingInfo(0, 0, 4, 0, 100F);
            this.tblDetail.Rows.AddRange(new XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new SizeF(796.7098F, 20.625F);
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel125
            // 
            this.xrLabel125.Font = new DXFont("Regular Font", 7.8F);
            this.xrLabel125.LocationFloat = new PointFloat(325F, 0F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel125.SizeF = new SizeF(60F, 13.33333F);
            this.xrLabel125.StylePriority.UseFont = false;
            this.xrLabel125.Text = "Footer text 2";
            // 
            // headerCell2
            // 
            this.headerCell2.Name = "headerCell2";
            this.headerCell2.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell2.StylePriority.UsePadding = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "Column 2";
            this.headerCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell2.Weight = 0.8448439996861233D;
            // 
            // lblHeader
            // 
            this.lblHeader.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.pCompAdd4, "Text", "")});
            this.lblHeader.Font = new DXFont("Heading Font", 12F, DXFontStyle.Bold);
            this.lblHeader.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblHeader.LocationFloat = new PointFloat(10.00001F, 10.00001F);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeader.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.lblHeader.SizeF = new SizeF(701.2081F, 20.00002F);
            this.lblHeader.StylePriority.UseFont = false;
            this.lblHeader.StylePriority.UseForeColor = false;
            this.lblHeader.StylePriority.UseTextAlignment = false;
            this.lblHeader.Text = "lblHeader";
            this.lblHeader.TextAlignment = TextAlignment.BottomLeft;
            // 
            // pCompAdd4
            // 
            this.pCompAdd4.Description = "pCompAdd4";
            this.pCompAdd4.Name = "pCompAdd4";
            this.pCompAdd4.Visible = false;
            // 
            // rowAddress1
            // 
            this.rowAddress1.Cells.AddRange(new XRTableCell[] {
            this.cellAddress1});
            this.rowAddress1.Name = "rowAddress1";
            this.rowAddress1.Weight = 0.7200000000000001D;
            // 
            // xrLine5
            // 
            this.xrLine5.BackColor = Color.Transparent;
            this.xrLine5.ForeColor = Color.Gray;
            this.xrLine5.LocationFloat = new PointFloat(10.00001F, 50F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new SizeF(796.7097F, 10F);
            this.xrLine5.StylePriority.UseBackColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = Color.Transparent;
            this.xrLine1.ForeColor = Color.Gray;
            this.xrLine1.LocationFloat = new PointFloat(10.00001F, 54F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(796.7101F, 10.00001F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // cellTotalCaption
            // 
            this.cellTotalCaption.BorderColor = Color.FromArgb(255, 140, 0);
            this.cellTotalCaption.Borders = BorderSide.None;
            this.cellTotalCaption.CanShrink = true;
            this.cellTotalCaption.Font = new DXFont("Regular Font", 9.75F);
            this.cellTotalCaption.ForeColor = Color.White;
            this.cellTotalCaption.Name = "cellTotalCaption";
            this.cellTotalCaption.Padding = new PaddingInfo(0, 8, 0, 0, 100F);
            this.cellTotalCaption.StylePriority.UseBorderColor = false;
            this.cellTotalCaption.StylePriority.UseBorders = false;
            this.cellTotalCaption.StylePriority.UseBorderWidth = false;
            this.cellTotalCaption.StylePriority.UseFont = false;
            this.cellTotalCaption.StylePriority.UseForeColor = false;
            this.cellTotalCaption.StylePriority.UsePadding = false;
            this.cellTotalCaption.StylePriority.UseTextAlignment = false;
            this.cellTotalCaption.Text = "Total";
            this.cellTotalCaption.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotalCaption.Weight = 2.308028146633093D;
            // 
            // pCompAdd1
            // 
            this.pCompAdd1.Description = "Parameter";
            this.pCompAdd1.Name = "pCompAdd1";
            this.pCompAdd1.Visible = false;
            // 
            // detailCell3
            // 
            this.detailCell3.CanShrink = true;
            this.detailCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Column3")});
            this.detailCell3.Multiline = true;
            this.detailCell3.Name = "detailCell3";
            this.detailCell3.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell3.Weight = 0.36899707239474505D;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // detailCell5
            // 
            this.detailCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Amount1", "{0}")});
            this.detailCell5.Name = "detailCell5";
            this.detailCell5.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = TextAlignment.MiddleRight;
            this.detailCell5.Weight = 0.3400227021886239D;
            // 
            // cellAddress1
            // 
            this.cellAddress1.Name = "cellAddress1";
            this.cellAddress1.Text = "Address line";
            this.cellAddress1.Weight = 3D;
            // 
            // pCompAdd6
            // 
            this.pCompAdd6.Description = "Parameter";
            this.pCompAdd6.Name = "pCompAdd6";
            this.pCompAdd6.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 20.625F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new XRControl[] {
            this.tblColumnHeader});
            this.groupHeaderColumns.GroupFields.AddRange(new GroupField[] {
            new GroupField("GroupKey", XRColumnSortOrder.Ascending)});
            this.groupHeaderColumns.HeightF = 25F;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // rowAddress2
            // 
            this.rowAddress2.Cells.AddRange(new XRTableCell[] {
            this.cellAddress2});
            this.rowAddress2.Name = "rowAddress2";
            this.rowAddress2.Weight = 0.7200000000000001D;
            // 
            // pCompAdd3
            // 
            this.pCompAdd3.Description = "Parameter";
            this.pCompAdd3.Name = "pCompAdd3";
            this.pCompAdd3.Visible = false;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new DXFont("Heading Font", 11F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblReportTitle.LocationFloat = new PointFloat(251.0417F, 0F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(318.7499F, 29.25002F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "Report title";
            this.lblReportTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // detailCell4
            // 
            this.detailCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Column4")});
            this.detailCell4.Name = "detailCell4";
            this.detailCell4.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell4.Weight = 0.6332937346809955D;
            // 
            // headerCell3
            // 
            this.headerCell3.Name = "headerCell3";
            this.headerCell3.Text = "Column 3";
            this.headerCell3.Weight = 0.3686661034011752D;
            // 
            // cellAddress2
            // 
            this.cellAddress2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.pCompAdd5, "Text", "")});
            this.cellAddress2.Name = "cellAddress2";
            this.cellAddress2.Text = "cellAddress2";
            this.cellAddress2.Weight = 3D;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DXFont("Regular Font", 7.8F);
            this.xrPageInfo3.Format = "{0}";
            this.xrPageInfo3.LocationFloat = new PointFloat(385F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new SizeF(57.5F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5,
            this.headerCell6});
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 1D;
            // 
            // cellAddress3
            // 
            this.cellAddress3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.pCompAdd6, "Text", "")});
            this.cellAddress3.Name = "cellAddress3";
            this.cellAddress3.Text = "cellAddress3";
            this.cellAddress3.Weight = 3D;
            // 
            // detailCell6
            // 
            this.detailCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Amount2", "{0}")});
            this.detailCell6.Name = "detailCell6";
            this.detailCell6.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = TextAlignment.MiddleRight;
            this.detailCell6.Weight = 0.3596100595667672D;
            // 
            // lblPage
            // 
            this.lblPage.Font = new DXFont("Regular Font", 7.8F);
            this.lblPage.LocationFloat = new PointFloat(673.3765F, 0F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.Text = "Footer text 3";
            // 
            // pCompName
            // 
            this.pCompName.Description = "Parameter";
            this.pCompName.Name = "pCompName";
            this.pCompName.Visible = false;
            // 
            // cellTotal1
            // 
            this.cellTotal1.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.cellTotal1.Borders = BorderSide.None;
            this.cellTotal1.BorderWidth = 0F;
            this.cellTotal1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Amount1")});
            this.cellTotal1.Font = new DXFont("Regular Font", 8.25F);
            this.cellTotal1.ForeColor = Color.White;
            this.cellTotal1.Name = "cellTotal1";
            this.cellTotal1.StylePriority.UseFont = false;
            this.cellTotal1.StylePriority.UseForeColor = false;
            this.cellTotal1.StylePriority.UseTextAlignment = false;
            summary2.FormatString = "{0}";
            summary2.Running = SummaryRunning.Group;
            this.cellTotal1.Summary = summary2;
            this.cellTotal1.TextAlignment = TextAlignment.MiddleRight;
            this.cellTotal1.Weight = 0.34115555682231136D;
            // 
            // pCompAdd2
            // 
            this.pCompAdd2.Description = "Parameter";
            this.pCompAdd2.Name = "pCompAdd2";
            this.pCompAdd2.Visible = false;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.BackColor = Color.FromArgb(85, 101, 138);
            this.tblColumnHeader.BorderColor = Color.White;
            this.tblColumnHeader.Font = new DXFont("Heading Font", 9.75F);
            this.tblColumnHeader.ForeColor = Color.White;
            this.tblColumnHeader.LocationFloat = new PointFloat(10.00037F, 0F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.tblColumnHeader.Rows.AddRange(new XRTableRow[] {
            this.rowColumnHeader});
            this.tblColumnHeader.SizeF = new SizeF(796.7097F, 25F);
            this.tblColumnHeader.StylePriority.UseBackColor = false;
            this.tblColumnHeader.StylePriority.UseBorderColor = false;
            this.tblColumnHeader.StylePriority.UseFont = false;
            this.tblColumnHeader.StylePriority.UseForeColor = false;
            this.tblColumnHeader.StylePriority.UsePadding = false;
            this.tblColumnHeader.StylePriority.UseTextAlignment = false;
            this.tblColumnHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pReportParam
            // 
            this.pReportParam.Description = "Parameter";
            this.pReportParam.Name = "pReportParam";
            this.pReportParam.Visible = false;
            // 
            // headerCell6
            // 
            this.headerCell6.Name = "headerCell6";
            this.headerCell6.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            this.headerCell6.StylePriority.UsePadding = false;
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "Column 6";
            this.headerCell6.TextAlignment = TextAlignment.MiddleRight;
            this.headerCell6.Weight = 0.35961128828278355D;
            // 
            // pageInfoNumber
            // 
            this.pageInfoNumber.Font = new DXFont("Regular Font", 7.8F);
            this.pageInfoNumber.LocationFloat = new PointFloat(740.0432F, 0F);
            this.pageInfoNumber.Name = "pageInfoNumber";
            this.pageInfoNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoNumber.PageInfo = PageInfo.Number;
            this.pageInfoNumber.SizeF = new SizeF(66.66656F, 13.33333F);
            this.pageInfoNumber.StylePriority.UseFont = false;
            // 
            // tblTotal
            // 
            this.tblTotal.BackColor = Color.FromArgb(255, 140, 0);
            this.tblTotal.LocationFloat = new PointFloat(10.00037F, 0F);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.Rows.AddRange(new XRTableRow[] {
            this.rowTotal});
            this.tblTotal.SizeF = new SizeF(796.7099F, 25F);
            this.tblTotal.StylePriority.UseBackColor = false;
            // 
            // groupHeaderAddress
            // 
            this.groupHeaderAddress.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.tblAddress});
            this.groupHeaderAddress.GroupFields.AddRange(new GroupField[] {
            new GroupField("GroupKey", XRColumnSortOrder.Ascending)});
            this.groupHeaderAddress.HeightF = 64.00001F;
            this.groupHeaderAddress.KeepTogether = true;
            this.groupHeaderAddress.Level = 2;
            this.groupHeaderAddress.Name = "groupHeaderAddress";
            // 
            // headerCell4
            // 
            this.headerCell4.Name = "headerCell4";
            this.headerCell4.Text = "Column 4";
            this.headerCell4.Weight = 0.6320977723003013D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 39.5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // pLogMethod
            // 
            this.pLogMethod.Description = "Parameter";
            this.pLogMethod.Name = "pLogMethod";
            this.pLogMethod.Visible = false;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new XRTableCell[] {
            this.cellTotalCaption,
            this.cellTotal1,
            this.cellTotal2});
            this.rowTotal.Font = new DXFont("Regular Font", 9.75F);
            this.rowTotal.Name = "rowTotal";
            this.rowTotal.StylePriority.UseFont = false;
            this.rowTotal.Weight = 1.4285714285714284D;
            // 
            // pPath
            // 
            this.pPath.Description = "Parameter";
            this.pPath.Name = "pPath";
            this.pPath.Visible = false;
            // 
            // xrLabel115
            // 
            this.xrLabel115.Font = new DXFont("Regular Font", 7.8F);
            this.xrLabel115.Format = "{0}";
            this.xrLabel115.LocationFloat = new PointFloat(75.71F, 0F);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel115.PageInfo = PageInfo.DateTime;
            this.xrLabel115.SizeF = new SizeF(71.66667F, 13.33333F);
            this.xrLabel115.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel10,
            this.xrLabel115,
            this.xrLabel125,
            this.xrPageInfo3,
            this.lblPage,
            this.pageInfoNumber});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pReportName
            // 
            this.pReportName.Name = "pReportName";
            this.pReportName.Visible = false;
            // 
            // RptOpeningBalance
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.groupHeaderAddress,
            this.groupHeaderCompany,
            this.groupHeaderTitle,
            this.groupHeaderColumns,
            this.PageFooter,
            this.GroupFooter1});
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1});
            this.Margins = new DXMargins(2F, 9F, 40F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.pReportParam,
            this.pCompName,
            this.pCompAdd1,
            this.pCompAdd2,
            this.pCompAdd3,
            this.pCompAdd6,
            this.pCompAdd4,
            this.pPath,
            this.pCompAdd5,
            this.pShowCompanyLogo,
            this.pLogMethod,
            this.pCompanyLogoHeightInPixels,
            this.pReportName});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.headerStyle,
            this.oddRowStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }

}
