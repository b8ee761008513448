using System;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class RptClientDestatRejection : DevExpress.XtraReports.UI.XtraReport {
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptClientDestatLettersSC> CRptClientMstBOList;
        private DevExpress.XtraReports.UI.XRLabel ClientDestatRejectionCountDetailFooterReportLabel;
        private DevExpress.XtraReports.UI.XRLabel SubReportsPageHeaderReportLabel;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.XRTableRow addressRow2;
        private DevExpress.XtraReports.UI.XRTableCell addressCell2;
        private DevExpress.XtraReports.UI.XRTableCell addressCell3;
        private DevExpress.XtraReports.UI.XRPageInfo pageFooterInfo2;
        private DevExpress.XtraReports.UI.XRTable tableColumnHeaders;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeaders;
        private DevExpress.XtraReports.UI.XRTableCell headerCell1;
        private DevExpress.XtraReports.UI.XRTableCell headerCell2;
        private DevExpress.XtraReports.UI.XRTableCell headerCell3;
        private DevExpress.XtraReports.UI.XRTableCell headerCell4;
        private DevExpress.XtraReports.UI.XRTableCell headerCell5;
        private DevExpress.XtraReports.UI.XRTableCell headerCell6;
        private DevExpress.XtraReports.UI.XRLabel introCaptionLabel1;
        private DevExpress.XtraReports.UI.XRTableCell addressCell1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRControlStyle paddingStyle;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderTitle;
        private DevExpress.XtraReports.UI.XRTable tableTitle;
        private DevExpress.XtraReports.UI.XRTableRow titleRow1;
        private DevExpress.XtraReports.UI.XRTableCell titleCell1;
        private DevExpress.XtraReports.UI.XRTableRow titleRow2;
        private DevExpress.XtraReports.UI.XRTableCell titleCell2;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.UI.XRTableRow titleRow3;
        private DevExpress.XtraReports.UI.XRTableCell titleCell3;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRLine titleLine;
        private DevExpress.XtraReports.UI.XRTable tableSubject;
        private DevExpress.XtraReports.UI.XRTableRow subjectRow1;
        private DevExpress.XtraReports.UI.XRTableCell subjectCell1;
        private DevExpress.XtraReports.UI.XRTableCell subjectCell2;
        private DevExpress.XtraReports.UI.XRTableCell subjectCell3;
        private DevExpress.XtraReports.UI.XRPageInfo subjectDateInfo;
        private DevExpress.XtraReports.UI.XRTableRow subjectRow2;
        private DevExpress.XtraReports.UI.XRTableCell subjectCell4;
        private DevExpress.XtraReports.UI.XRLabel footerCaptionLabel;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.XRTableRow addressRow5;
        private DevExpress.XtraReports.UI.XRTableCell addressCell5;
        private DevExpress.XtraReports.UI.XRLabel footerTextLabel1;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRLabel introTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel introTextLabel1;
        private DevExpress.XtraReports.UI.XRLabel pageFooterLabel1;
        private DevExpress.XtraReports.UI.XRTableCell detailCell2;
        private DevExpress.XtraReports.UI.XRLabel detailLabel1;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.UI.XRPageInfo pageFooterInfo1;
        private DevExpress.XtraReports.UI.XRLabel pageFooterLabel2;
        private DevExpress.XtraReports.UI.XRLabel pageFooterLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo pageFooterPageNumber;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.UI.XRTableCell addressCell4;
        private DevExpress.XtraReports.UI.XRLine detailLine2;
        private DevExpress.XtraReports.UI.XRTableRow addressRow4;
        private DevExpress.XtraReports.UI.XRControlStyle tableHeaderStyle;
        private DevExpress.XtraReports.UI.XRTableRow addressRow3;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.XRLabel topMarginTitleLabel;
        private DevExpress.XtraReports.UI.XRLine topMarginLine;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell detailCell1;
        private DevExpress.XtraReports.UI.XRTableCell detailCell3;
        private DevExpress.XtraReports.UI.XRTableCell detailCell4;
        private DevExpress.XtraReports.UI.XRTableCell detailCell5;
        private DevExpress.XtraReports.UI.XRTableCell detailCell6;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
        private DevExpress.XtraReports.UI.XRTableRow addressRow1;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        private DevExpress.XtraReports.UI.XRLabel introValueLabel2;
        private DevExpress.XtraReports.UI.XRLabel footerBoundLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderIntro;
        private DevExpress.XtraReports.UI.XRLabel introTextLabel2;
        private DevExpress.XtraReports.UI.XRLabel introValueLabel1;
        private DevExpress.XtraReports.UI.XRLabel introCaptionLabel2;
        private DevExpress.XtraReports.UI.XRLabel introLabel1;
        private DevExpress.XtraReports.UI.XRLabel footerTextLabel2;
        private DevExpress.XtraReports.UI.XRTable tableAddress;
        private DevExpress.XtraReports.UI.XRTableRow addressRow6;
        private DevExpress.XtraReports.UI.XRTableCell addressCell6;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRLabel subjectHeadingLabel;
        private DevExpress.XtraReports.UI.XRControlStyle borderedStyle;
        private DevExpress.XtraReports.UI.XRControlStyle plainStyle;
        private DevExpress.XtraReports.UI.XRControlStyle highlightStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRControlStyle accentStyle;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter;
        private DevExpress.XtraReports.UI.XRLabel footerValueLabel;
        private DevExpress.XtraReports.UI.XRPictureBox footerPictureBox;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderSubject;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderAddress;
        private DevExpress.XtraReports.UI.XRControlStyle detailTableStyle;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderColumns;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.XRControlStyle labelStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.XRLine detailLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.UI.XRControlStyle noteStyle;
        private DevExpress.XtraReports.UI.XRControlStyle borderedBoldStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.XRLabel detailLabel2;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.addressRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.addressCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.addressCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageFooterInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.tableColumnHeaders = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeaders = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.introCaptionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.addressCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupHeaderTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitle = new DevExpress.XtraReports.UI.XRTable();
            this.titleRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleLine = new DevExpress.XtraReports.UI.XRLine();
            this.tableSubject = new DevExpress.XtraReports.UI.XRTable();
            this.subjectRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.subjectCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.subjectCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.subjectCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.subjectDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.subjectRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.subjectCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.addressRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.addressCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerTextLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.introTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.introTextLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageFooterInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageFooterLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.parameter19 = new DevExpress.XtraReports.Parameters.Parameter();
            this.addressCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.addressRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.addressRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.topMarginTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginLine = new DevExpress.XtraReports.UI.XRLine();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter18 = new DevExpress.XtraReports.Parameters.Parameter();
            this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.addressRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter17 = new DevExpress.XtraReports.Parameters.Parameter();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.introValueLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.footerBoundLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderIntro = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.introTextLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.introValueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.introCaptionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.introLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.footerTextLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableAddress = new DevExpress.XtraReports.UI.XRTable();
            this.addressRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.addressCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
            this.subjectHeadingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.borderedStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.plainStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.highlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.accentStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.footerValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.footerPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderSubject = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupHeaderAddress = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.detailTableStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
            this.noteStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.borderedBoldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.detailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter20 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter21 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter22 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter23 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter24 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter25 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter26 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tableColumnHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // bottomMarginBand
            //
            this.bottomMarginBand.HeightF = 6.25F;
            this.bottomMarginBand.Name = StringTable.Get(188871);
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // addressRow2
            //
            this.addressRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.addressCell2 });
            this.addressRow2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.addressRow2.Name = StringTable.Get(188680);
            this.addressRow2.StylePriority.UseFont = false;
            this.addressRow2.StylePriority.UseTextAlignment = false;
            this.addressRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.addressRow2.Weight = 0.9845746130850503D;
            //
            // addressCell2
            //
            this.addressCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188468)) });
            this.addressCell2.Name = StringTable.Get(188655);
            this.addressCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.addressCell2.Text = StringTable.Get(188655);
            this.addressCell2.Weight = 3D;
            //
            // addressCell3
            //
            this.addressCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188547)) });
            this.addressCell3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.addressCell3.Name = StringTable.Get(188499);
            this.addressCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.addressCell3.StylePriority.UseFont = false;
            this.addressCell3.StylePriority.UseTextAlignment = false;
            this.addressCell3.Text = StringTable.Get(188499);
            this.addressCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.addressCell3.Weight = 3D;
            //
            // pageFooterInfo2
            //
            this.pageFooterInfo2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pageFooterInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.pageFooterInfo2.Name = StringTable.Get(191541);
            this.pageFooterInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageFooterInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageFooterInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.pageFooterInfo2.StylePriority.UseFont = false;
            this.pageFooterInfo2.TextFormatString = StringTable.Get(189404);
            //
            // tableColumnHeaders
            //
            this.tableColumnHeaders.LocationFloat = new DevExpress.Utils.PointFloat(4.000854F, 4.000028F);
            this.tableColumnHeaders.Name = StringTable.Get(189989);
            this.tableColumnHeaders.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowColumnHeaders });
            this.tableColumnHeaders.SizeF = new System.Drawing.SizeF(778.999F, 25.00001F);
            this.tableColumnHeaders.StyleName = StringTable.Get(189919);
            //
            // rowColumnHeaders
            //
            this.rowColumnHeaders.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.headerCell1, this.headerCell2, this.headerCell3, this.headerCell4, this.headerCell5, this.headerCell6 });
            this.rowColumnHeaders.Name = StringTable.Get(190432);
            this.rowColumnHeaders.Weight = 1D;
            //
            // headerCell1
            //
            this.headerCell1.Name = StringTable.Get(192497);
            this.headerCell1.Text = StringTable.Get(297267);
            this.headerCell1.Weight = 0.38791148747796467D;
            //
            // headerCell2
            //
            this.headerCell2.Name = StringTable.Get(192606);
            this.headerCell2.Text = StringTable.Get(300383);
            this.headerCell2.Weight = 0.43383096446977687D;
            //
            // headerCell3
            //
            this.headerCell3.Name = StringTable.Get(192090);
            this.headerCell3.Text = StringTable.Get(125161);
            this.headerCell3.Weight = 0.8490119023932999D;
            //
            // headerCell4
            //
            this.headerCell4.Name = StringTable.Get(192445);
            this.headerCell4.Text = StringTable.Get(193950);
            this.headerCell4.Weight = 0.47433077798424167D;
            //
            // headerCell5
            //
            this.headerCell5.Name = StringTable.Get(189208);
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = StringTable.Get(201556);
            this.headerCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerCell5.Weight = 0.4463212366124538D;
            //
            // headerCell6
            //
            this.headerCell6.Name = StringTable.Get(190836);
            this.headerCell6.Text = StringTable.Get(104244);
            this.headerCell6.Weight = 0.4085936310622628D;
            //
            // introCaptionLabel1
            //
            this.introCaptionLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introCaptionLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.000304F, 45.99992F);
            this.introCaptionLabel1.Name = StringTable.Get(190922);
            this.introCaptionLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introCaptionLabel1.SizeF = new System.Drawing.SizeF(105.375F, 20F);
            this.introCaptionLabel1.StylePriority.UseFont = false;
            this.introCaptionLabel1.StylePriority.UseTextAlignment = false;
            this.introCaptionLabel1.Text = StringTable.Get(301198);
            this.introCaptionLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // addressCell1
            //
            this.addressCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188389)) });
            this.addressCell1.Name = StringTable.Get(188578);
            this.addressCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.addressCell1.Text = StringTable.Get(188578);
            this.addressCell1.Weight = 3D;
            //
            // parameter7
            //
            this.parameter7.Description = StringTable.Get(188896);
            this.parameter7.Name = StringTable.Get(114322);
            this.parameter7.Visible = false;
            //
            // paddingStyle
            //
            this.paddingStyle.Name = StringTable.Get(191606);
            this.paddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // groupHeaderTitle
            //
            this.groupHeaderTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableTitle, this.titleLine });
            this.groupHeaderTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.groupHeaderTitle.HeightF = 70.62498F;
            this.groupHeaderTitle.Level = 4;
            this.groupHeaderTitle.Name = StringTable.Get(192672);
            this.groupHeaderTitle.RepeatEveryPage = true;
            //
            // tableTitle
            //
            this.tableTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000854F, 0F);
            this.tableTitle.Name = StringTable.Get(190562);
            this.tableTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.titleRow1, this.titleRow2, this.titleRow3 });
            this.tableTitle.SizeF = new System.Drawing.SizeF(778.999F, 60F);
            //
            // titleRow1
            //
            this.titleRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.titleCell1 });
            this.titleRow1.Name = StringTable.Get(188603);
            this.titleRow1.Weight = 1D;
            //
            // titleCell1
            //
            this.titleCell1.Name = StringTable.Get(188827);
            this.titleCell1.Text = StringTable.Get(221360);
            this.titleCell1.Weight = 3D;
            //
            // titleRow2
            //
            this.titleRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.titleCell2 });
            this.titleRow2.Name = StringTable.Get(188917);
            this.titleRow2.Weight = 1D;
            //
            // titleCell2
            //
            this.titleCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.parameter16, StringTable.Get(3501), "") });
            this.titleCell2.Name = StringTable.Get(188940);
            this.titleCell2.Weight = 3D;
            //
            // parameter16
            //
            this.parameter16.Description = StringTable.Get(188896);
            this.parameter16.Name = StringTable.Get(118024);
            this.parameter16.Visible = false;
            //
            // titleRow3
            //
            this.titleRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.titleCell3 });
            this.titleRow3.Name = StringTable.Get(201704);
            this.titleRow3.Weight = 1D;
            //
            // titleCell3
            //
            this.titleCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.parameter10, StringTable.Get(3501), "") });
            this.titleCell3.Name = StringTable.Get(190029);
            this.titleCell3.Weight = 3D;
            //
            // parameter10
            //
            this.parameter10.Description = StringTable.Get(188896);
            this.parameter10.Name = StringTable.Get(114392);
            this.parameter10.Visible = false;
            //
            // titleLine
            //
            this.titleLine.BackColor = System.Drawing.Color.Transparent;
            this.titleLine.ForeColor = System.Drawing.Color.Gray;
            this.titleLine.LocationFloat = new DevExpress.Utils.PointFloat(3.999774F, 60.00001F);
            this.titleLine.Name = StringTable.Get(189022);
            this.titleLine.SizeF = new System.Drawing.SizeF(779.0001F, 10.00001F);
            this.titleLine.StylePriority.UseBackColor = false;
            this.titleLine.StylePriority.UseForeColor = false;
            //
            // tableSubject
            //
            this.tableSubject.LocationFloat = new DevExpress.Utils.PointFloat(4.000854F, 39.37499F);
            this.tableSubject.Name = StringTable.Get(188278);
            this.tableSubject.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.subjectRow1, this.subjectRow2 });
            this.tableSubject.SizeF = new System.Drawing.SizeF(778.999F, 40F);
            //
            // subjectRow1
            //
            this.subjectRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.subjectCell1, this.subjectCell2, this.subjectCell3 });
            this.subjectRow1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.subjectRow1.Name = StringTable.Get(195121);
            this.subjectRow1.StylePriority.UseFont = false;
            this.subjectRow1.StylePriority.UseTextAlignment = false;
            this.subjectRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.subjectRow1.Weight = 0.8000003051758977D;
            //
            // subjectCell1
            //
            this.subjectCell1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.subjectCell1.Name = StringTable.Get(190468);
            this.subjectCell1.StylePriority.UseBackColor = false;
            this.subjectCell1.Text = StringTable.Get(279188);
            this.subjectCell1.Weight = 2.29027690721391D;
            //
            // subjectCell2
            //
            this.subjectCell2.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.subjectCell2.Name = StringTable.Get(191880);
            this.subjectCell2.StylePriority.UseBackColor = false;
            this.subjectCell2.StylePriority.UseTextAlignment = false;
            this.subjectCell2.Text = StringTable.Get(7419);
            this.subjectCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.subjectCell2.Weight = 0.3044596462307022D;
            //
            // subjectCell3
            //
            this.subjectCell3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.subjectCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.subjectDateInfo });
            this.subjectCell3.Name = StringTable.Get(194684);
            this.subjectCell3.StylePriority.UseBackColor = false;
            this.subjectCell3.Text = StringTable.Get(314478);
            this.subjectCell3.Weight = 0.4052634465553877D;
            //
            // subjectDateInfo
            //
            this.subjectDateInfo.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.subjectDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000019F);
            this.subjectDateInfo.Name = StringTable.Get(296649);
            this.subjectDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.subjectDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.subjectDateInfo.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            this.subjectDateInfo.StylePriority.UseFont = false;
            this.subjectDateInfo.StylePriority.UseTextAlignment = false;
            this.subjectDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.subjectDateInfo.TextFormatString = StringTable.Get(103606);
            //
            // subjectRow2
            //
            this.subjectRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.subjectCell4 });
            this.subjectRow2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.subjectRow2.Name = StringTable.Get(188295);
            this.subjectRow2.StylePriority.UseFont = false;
            this.subjectRow2.StylePriority.UseTextAlignment = false;
            this.subjectRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.subjectRow2.Weight = 0.8000003051758976D;
            //
            // subjectCell4
            //
            this.subjectCell4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.subjectCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(22134)) });
            this.subjectCell4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.subjectCell4.Name = StringTable.Get(188341);
            this.subjectCell4.StylePriority.UseFont = false;
            this.subjectCell4.Text = StringTable.Get(188341);
            this.subjectCell4.Weight = 3D;
            //
            // footerCaptionLabel
            //
            this.footerCaptionLabel.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.footerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(6.000233F, 118.7918F);
            this.footerCaptionLabel.Name = StringTable.Get(206093);
            this.footerCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerCaptionLabel.SizeF = new System.Drawing.SizeF(125.6666F, 19.16666F);
            this.footerCaptionLabel.StyleName = StringTable.Get(191637);
            this.footerCaptionLabel.StylePriority.UseFont = false;
            this.footerCaptionLabel.Text = StringTable.Get(294174);
            //
            // parameter11
            //
            this.parameter11.Description = StringTable.Get(188896);
            this.parameter11.Name = StringTable.Get(116826);
            this.parameter11.Visible = false;
            //
            // parameter8
            //
            this.parameter8.Description = StringTable.Get(188896);
            this.parameter8.Name = StringTable.Get(114365);
            this.parameter8.Visible = false;
            //
            // addressRow5
            //
            this.addressRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.addressCell5 });
            this.addressRow5.Name = StringTable.Get(188767);
            this.addressRow5.StylePriority.UseTextAlignment = false;
            this.addressRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.addressRow5.Weight = 0.9845747069814043D;
            //
            // addressCell5
            //
            this.addressCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188790)) });
            this.addressCell5.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.addressCell5.Name = StringTable.Get(188742);
            this.addressCell5.StylePriority.UseFont = false;
            this.addressCell5.Weight = 3D;
            //
            // footerTextLabel1
            //
            this.footerTextLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.footerTextLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.000305F, 5F);
            this.footerTextLabel1.Name = StringTable.Get(190396);
            this.footerTextLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerTextLabel1.SizeF = new System.Drawing.SizeF(333.3333F, 20F);
            this.footerTextLabel1.StylePriority.UseFont = false;
            this.footerTextLabel1.StylePriority.UseTextAlignment = false;
            this.footerTextLabel1.Text = StringTable.Get(296668);
            this.footerTextLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // parameter5
            //
            this.parameter5.Description = StringTable.Get(188896);
            this.parameter5.Name = StringTable.Get(114264);
            this.parameter5.Visible = false;
            //
            // introTitleLabel
            //
            this.introTitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.introTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(233.5104F, 12.99998F);
            this.introTitleLabel.Name = StringTable.Get(207885);
            this.introTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introTitleLabel.SizeF = new System.Drawing.SizeF(355.8433F, 19.79166F);
            this.introTitleLabel.StylePriority.UseFont = false;
            this.introTitleLabel.Text = StringTable.Get(314507);
            //
            // introTextLabel1
            //
            this.introTextLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introTextLabel1.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 111.3334F);
            this.introTextLabel1.Multiline = true;
            this.introTextLabel1.Name = StringTable.Get(201400);
            this.introTextLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introTextLabel1.SizeF = new System.Drawing.SizeF(772.9999F, 37.625F);
            this.introTextLabel1.StylePriority.UseFont = false;
            this.introTextLabel1.StylePriority.UseTextAlignment = false;
            this.introTextLabel1.Text = StringTable.Get(300802);
            this.introTextLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // pageFooterLabel1
            //
            this.pageFooterLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pageFooterLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageFooterLabel1.Name = StringTable.Get(191489);
            this.pageFooterLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageFooterLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.pageFooterLabel1.StylePriority.UseFont = false;
            this.pageFooterLabel1.Text = StringTable.Get(189487);
            //
            // detailCell2
            //
            this.detailCell2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailCell2.Name = StringTable.Get(188995);
            this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.Text = StringTable.Get(197139);
            this.detailCell2.Weight = 0.43383085284454753D;
            //
            // detailLabel1
            //
            this.detailLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(4.000854F, 30.33333F);
            this.detailLabel1.Name = StringTable.Get(210841);
            this.detailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailLabel1.SizeF = new System.Drawing.SizeF(779.9991F, 20F);
            this.detailLabel1.StylePriority.UseFont = false;
            this.detailLabel1.StylePriority.UseTextAlignment = false;
            this.detailLabel1.Text = StringTable.Get(300288);
            this.detailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageFooterBand
            //
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.pageFooterLabel1, this.pageFooterInfo1, this.pageFooterLabel2, this.pageFooterInfo2, this.pageFooterLabel3, this.pageFooterPageNumber });
            this.pageFooterBand.HeightF = 20.62499F;
            this.pageFooterBand.Name = StringTable.Get(189235);
            //
            // pageFooterInfo1
            //
            this.pageFooterInfo1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pageFooterInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.pageFooterInfo1.Name = StringTable.Get(191514);
            this.pageFooterInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageFooterInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageFooterInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.pageFooterInfo1.StylePriority.UseFont = false;
            this.pageFooterInfo1.TextFormatString = StringTable.Get(103606);
            //
            // pageFooterLabel2
            //
            this.pageFooterLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pageFooterLabel2.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.pageFooterLabel2.Name = StringTable.Get(189568);
            this.pageFooterLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageFooterLabel2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.pageFooterLabel2.StylePriority.UseFont = false;
            this.pageFooterLabel2.Text = StringTable.Get(189387);
            //
            // pageFooterLabel3
            //
            this.pageFooterLabel3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pageFooterLabel3.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.pageFooterLabel3.Name = StringTable.Get(191564);
            this.pageFooterLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageFooterLabel3.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.pageFooterLabel3.StylePriority.UseFont = false;
            this.pageFooterLabel3.Text = StringTable.Get(189314);
            //
            // pageFooterPageNumber
            //
            this.pageFooterPageNumber.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pageFooterPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.pageFooterPageNumber.Name = StringTable.Get(191583);
            this.pageFooterPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageFooterPageNumber.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageFooterPageNumber.SizeF = new System.Drawing.SizeF(61.66663F, 13.33333F);
            this.pageFooterPageNumber.StylePriority.UseFont = false;
            //
            // parameter19
            //
            this.parameter19.Description = StringTable.Get(188896);
            this.parameter19.Name = StringTable.Get(156692);
            this.parameter19.Type = typeof(int);
            this.parameter19.ValueInfo = StringTable.Get(8237);
            this.parameter19.Visible = false;
            //
            // addressCell4
            //
            this.addressCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(227049)) });
            this.addressCell4.Name = StringTable.Get(188420);
            this.addressCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.addressCell4.Text = StringTable.Get(188420);
            this.addressCell4.Weight = 3D;
            //
            // detailLine2
            //
            this.detailLine2.BackColor = System.Drawing.Color.Transparent;
            this.detailLine2.ForeColor = System.Drawing.Color.Gray;
            this.detailLine2.LocationFloat = new DevExpress.Utils.PointFloat(3.999758F, 72.00002F);
            this.detailLine2.Name = StringTable.Get(300273);
            this.detailLine2.SizeF = new System.Drawing.SizeF(779.0001F, 10F);
            this.detailLine2.StylePriority.UseBackColor = false;
            this.detailLine2.StylePriority.UseForeColor = false;
            //
            // addressRow4
            //
            this.addressRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.addressCell4 });
            this.addressRow4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.addressRow4.Name = StringTable.Get(188445);
            this.addressRow4.StylePriority.UseFont = false;
            this.addressRow4.StylePriority.UseTextAlignment = false;
            this.addressRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.addressRow4.Weight = 0.9845746130850503D;
            //
            // tableHeaderStyle
            //
            this.tableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.tableHeaderStyle.BorderColor = System.Drawing.Color.GhostWhite;
            this.tableHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeaderStyle.BorderWidth = 1F;
            this.tableHeaderStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.tableHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.tableHeaderStyle.Name = StringTable.Get(189919);
            this.tableHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.tableHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // addressRow3
            //
            this.addressRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.addressCell3 });
            this.addressRow3.Name = StringTable.Get(188524);
            this.addressRow3.Weight = 0.9845746130850503D;
            //
            // topMarginBand
            //
            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.topMarginTitleLabel, this.topMarginLine, this.logoPictureBox });
            this.topMarginBand.HeightF = 71F;
            this.topMarginBand.Name = StringTable.Get(188852);
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // topMarginTitleLabel
            //
            this.topMarginTitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.parameter8, StringTable.Get(3501), "") });
            this.topMarginTitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 12F);
            this.topMarginTitleLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.topMarginTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.topMarginTitleLabel.Name = StringTable.Get(190863);
            this.topMarginTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.topMarginTitleLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.topMarginTitleLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.topMarginTitleLabel.StylePriority.UseFont = false;
            this.topMarginTitleLabel.StylePriority.UseForeColor = false;
            this.topMarginTitleLabel.StylePriority.UseTextAlignment = false;
            this.topMarginTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            //
            // topMarginLine
            //
            this.topMarginLine.BackColor = System.Drawing.Color.Transparent;
            this.topMarginLine.ForeColor = System.Drawing.Color.Gray;
            this.topMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 61F);
            this.topMarginLine.Name = StringTable.Get(189974);
            this.topMarginLine.SizeF = new System.Drawing.SizeF(778.9996F, 10F);
            this.topMarginLine.StylePriority.UseBackColor = false;
            this.topMarginLine.StylePriority.UseForeColor = false;
            //
            // logoPictureBox
            //
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(712.9998F, 4.00001F);
            this.logoPictureBox.Name = StringTable.Get(190880);
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // parameter15
            //
            this.parameter15.Description = StringTable.Get(188896);
            this.parameter15.Name = StringTable.Get(114638);
            this.parameter15.Visible = false;
            //
            // tableDetail
            //
            this.tableDetail.EvenStyleName = StringTable.Get(189942);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(3.999758F, 0F);
            this.tableDetail.Name = StringTable.Get(189751);
            this.tableDetail.OddStyleName = StringTable.Get(189622);
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.detailRow });
            this.tableDetail.SizeF = new System.Drawing.SizeF(780.0001F, 20F);
            this.tableDetail.StyleName = StringTable.Get(97024);
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // detailRow
            //
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.detailCell1, this.detailCell2, this.detailCell3, this.detailCell4, this.detailCell5, this.detailCell6 });
            this.detailRow.Name = StringTable.Get(190006);
            this.detailRow.Weight = 0.8D;
            //
            // detailCell1
            //
            this.detailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(52188)) });
            this.detailCell1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailCell1.Name = StringTable.Get(191019);
            this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell1.Weight = 0.38791568642517443D;
            //
            // detailCell3
            //
            this.detailCell3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailCell3.Name = StringTable.Get(191044);
            this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.Text = StringTable.Get(300325);
            this.detailCell3.Weight = 0.8490119568636916D;
            //
            // detailCell4
            //
            this.detailCell4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailCell4.Name = StringTable.Get(190358);
            this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.Text = StringTable.Get(300358);
            this.detailCell4.Weight = 0.47433077133454304D;
            //
            // detailCell5
            //
            this.detailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(73247), StringTable.Get(217463)) });
            this.detailCell5.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 8.25F);
            this.detailCell5.Name = StringTable.Get(190495);
            this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell5.Weight = 0.4463213122036358D;
            //
            // detailCell6
            //
            this.detailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(194711), StringTable.Get(103606)) });
            this.detailCell6.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailCell6.Name = StringTable.Get(192265);
            this.detailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailCell6.StylePriority.UseFont = false;
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell6.Weight = 0.40858942032840817D;
            //
            // parameter18
            //
            this.parameter18.Description = StringTable.Get(188896);
            this.parameter18.Name = StringTable.Get(114758);
            this.parameter18.Type = typeof(int);
            this.parameter18.ValueInfo = StringTable.Get(8237);
            this.parameter18.Visible = false;
            //
            // oddStyle
            //
            this.oddStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.oddStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.2F);
            this.oddStyle.Name = StringTable.Get(189622);
            this.oddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.oddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // addressRow1
            //
            this.addressRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.addressCell1 });
            this.addressRow1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.addressRow1.Name = StringTable.Get(188366);
            this.addressRow1.StylePriority.UseFont = false;
            this.addressRow1.StylePriority.UseTextAlignment = false;
            this.addressRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.addressRow1.Weight = 0.9845746130850503D;
            //
            // parameter13
            //
            this.parameter13.Description = StringTable.Get(188896);
            this.parameter13.Name = StringTable.Get(114576);
            this.parameter13.Visible = false;
            //
            // parameter17
            //
            this.parameter17.Description = StringTable.Get(188896);
            this.parameter17.Name = StringTable.Get(114725);
            this.parameter17.Type = typeof(int);
            this.parameter17.ValueInfo = StringTable.Get(8237);
            this.parameter17.Visible = false;
            //
            // evenStyle
            //
            this.evenStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.2F);
            this.evenStyle.Name = StringTable.Get(189942);
            this.evenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // introValueLabel2
            //
            this.introValueLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(297860)) });
            this.introValueLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introValueLabel2.LocationFloat = new DevExpress.Utils.PointFloat(423.7385F, 45.99993F);
            this.introValueLabel2.Multiline = true;
            this.introValueLabel2.Name = StringTable.Get(301256);
            this.introValueLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introValueLabel2.SizeF = new System.Drawing.SizeF(165.6153F, 20F);
            this.introValueLabel2.StylePriority.UseFont = false;
            this.introValueLabel2.StylePriority.UseTextAlignment = false;
            this.introValueLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // footerBoundLabel
            //
            this.footerBoundLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.parameter8, StringTable.Get(3501), "") });
            this.footerBoundLabel.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.footerBoundLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.999955F, 64.79184F);
            this.footerBoundLabel.Name = StringTable.Get(206639);
            this.footerBoundLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerBoundLabel.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.footerBoundLabel.StyleName = StringTable.Get(191637);
            this.footerBoundLabel.StylePriority.UseFont = false;
            //
            // groupHeaderIntro
            //
            this.groupHeaderIntro.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.introTextLabel2, this.introTextLabel1, this.introCaptionLabel1, this.introValueLabel1, this.introCaptionLabel2, this.introValueLabel2, this.introTitleLabel, this.introLabel1 });
            this.groupHeaderIntro.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.groupHeaderIntro.HeightF = 184.375F;
            this.groupHeaderIntro.Level = 1;
            this.groupHeaderIntro.Name = StringTable.Get(207796);
            //
            // introTextLabel2
            //
            this.introTextLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introTextLabel2.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 156.9584F);
            this.introTextLabel2.Multiline = true;
            this.introTextLabel2.Name = StringTable.Get(208128);
            this.introTextLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introTextLabel2.SizeF = new System.Drawing.SizeF(778.9999F, 20.95831F);
            this.introTextLabel2.StylePriority.UseFont = false;
            this.introTextLabel2.StylePriority.UseTextAlignment = false;
            this.introTextLabel2.Text = StringTable.Get(300677);
            this.introTextLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // introValueLabel1
            //
            this.introValueLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(297879)) });
            this.introValueLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introValueLabel1.LocationFloat = new DevExpress.Utils.PointFloat(111.7917F, 45.99992F);
            this.introValueLabel1.Name = StringTable.Get(191141);
            this.introValueLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introValueLabel1.SizeF = new System.Drawing.SizeF(113.3744F, 20F);
            this.introValueLabel1.StylePriority.UseFont = false;
            this.introValueLabel1.StylePriority.UseTextAlignment = false;
            this.introValueLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // introCaptionLabel2
            //
            this.introCaptionLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introCaptionLabel2.LocationFloat = new DevExpress.Utils.PointFloat(340.4051F, 46F);
            this.introCaptionLabel2.Multiline = true;
            this.introCaptionLabel2.Name = StringTable.Get(207866);
            this.introCaptionLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introCaptionLabel2.SizeF = new System.Drawing.SizeF(83.33336F, 20F);
            this.introCaptionLabel2.StylePriority.UseFont = false;
            this.introCaptionLabel2.StylePriority.UseTextAlignment = false;
            this.introCaptionLabel2.Text = StringTable.Get(301233);
            this.introCaptionLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // introLabel1
            //
            this.introLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.introLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.000304F, 77.99992F);
            this.introLabel1.Name = StringTable.Get(201383);
            this.introLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.introLabel1.SizeF = new System.Drawing.SizeF(125.6665F, 20.83334F);
            this.introLabel1.StylePriority.UseFont = false;
            this.introLabel1.StylePriority.UseTextAlignment = false;
            this.introLabel1.Text = StringTable.Get(106660);
            this.introLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // footerTextLabel2
            //
            this.footerTextLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.footerTextLabel2.LocationFloat = new DevExpress.Utils.PointFloat(6.000305F, 34.79184F);
            this.footerTextLabel2.Name = StringTable.Get(210547);
            this.footerTextLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerTextLabel2.SizeF = new System.Drawing.SizeF(333.3333F, 20F);
            this.footerTextLabel2.StylePriority.UseFont = false;
            this.footerTextLabel2.StylePriority.UseTextAlignment = false;
            this.footerTextLabel2.Text = StringTable.Get(300646);
            this.footerTextLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // tableAddress
            //
            this.tableAddress.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tableAddress.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tableAddress.Name = StringTable.Get(189957);
            this.tableAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.addressRow1, this.addressRow2, this.addressRow3, this.addressRow4, this.addressRow5, this.addressRow6 });
            this.tableAddress.SizeF = new System.Drawing.SizeF(778.9996F, 120F);
            this.tableAddress.StylePriority.UseBackColor = false;
            this.tableAddress.StylePriority.UseTextAlignment = false;
            this.tableAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // addressRow6
            //
            this.addressRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.addressCell6 });
            this.addressRow6.Name = StringTable.Get(199721);
            this.addressRow6.Weight = 0.9845747069814043D;
            //
            // addressCell6
            //
            this.addressCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(220574)) });
            this.addressCell6.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.addressCell6.Name = StringTable.Get(192167);
            this.addressCell6.StylePriority.UseFont = false;
            this.addressCell6.Text = StringTable.Get(192167);
            this.addressCell6.Weight = 3D;
            //
            // parameter14
            //
            this.parameter14.Description = StringTable.Get(188896);
            this.parameter14.Name = StringTable.Get(114601);
            this.parameter14.Visible = false;
            //
            // subjectHeadingLabel
            //
            this.subjectHeadingLabel.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.subjectHeadingLabel.LocationFloat = new DevExpress.Utils.PointFloat(312.5F, 0F);
            this.subjectHeadingLabel.Multiline = true;
            this.subjectHeadingLabel.Name = StringTable.Get(191907);
            this.subjectHeadingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.subjectHeadingLabel.SizeF = new System.Drawing.SizeF(177.0833F, 17.5F);
            this.subjectHeadingLabel.StylePriority.UseFont = false;
            this.subjectHeadingLabel.StylePriority.UseTextAlignment = false;
            this.subjectHeadingLabel.Text = StringTable.Get(296616);
            this.subjectHeadingLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // borderedStyle
            //
            this.borderedStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.borderedStyle.BorderColor = System.Drawing.Color.White;
            this.borderedStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.borderedStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.borderedStyle.BorderWidth = 1F;
            this.borderedStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.borderedStyle.Name = StringTable.Get(189585);
            this.borderedStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // plainStyle
            //
            this.plainStyle.Name = StringTable.Get(301372);
            //
            // highlightStyle
            //
            this.highlightStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.highlightStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.2F);
            this.highlightStyle.Name = StringTable.Get(189768);
            //
            // parameter3
            //
            this.parameter3.Description = StringTable.Get(188896);
            this.parameter3.Name = StringTable.Get(114216);
            this.parameter3.Type = typeof(bool);
            this.parameter3.ValueInfo = StringTable.Get(190323);
            this.parameter3.Visible = false;
            //
            // accentStyle
            //
            this.accentStyle.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.accentStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.accentStyle.Name = StringTable.Get(189728);
            //
            // groupFooter
            //
            this.groupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.footerValueLabel, this.footerPictureBox, this.footerTextLabel2, this.footerTextLabel1, this.footerBoundLabel, this.footerCaptionLabel });
            this.groupFooter.HeightF = 156.1252F;
            this.groupFooter.Name = StringTable.Get(196418);
            this.groupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            //
            // footerValueLabel
            //
            this.footerValueLabel.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.footerValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(136.3423F, 118.7918F);
            this.footerValueLabel.Name = StringTable.Get(297006);
            this.footerValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerValueLabel.SizeF = new System.Drawing.SizeF(493.7253F, 18F);
            this.footerValueLabel.StylePriority.UseFont = false;
            this.footerValueLabel.StylePriority.UseTextAlignment = false;
            this.footerValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // footerPictureBox
            //
            this.footerPictureBox.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.footerPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(11.37531F, 84.79185F);
            this.footerPictureBox.Name = StringTable.Get(297041);
            this.footerPictureBox.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.footerPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // parameter2
            //
            this.parameter2.Description = StringTable.Get(188896);
            this.parameter2.Name = StringTable.Get(191660);
            this.parameter2.Visible = false;
            //
            // groupHeaderSubject
            //
            this.groupHeaderSubject.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.subjectHeadingLabel, this.tableSubject });
            this.groupHeaderSubject.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.groupHeaderSubject.HeightF = 79.375F;
            this.groupHeaderSubject.KeepTogether = true;
            this.groupHeaderSubject.Level = 3;
            this.groupHeaderSubject.Name = StringTable.Get(191158);
            //
            // groupHeaderAddress
            //
            this.groupHeaderAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableAddress });
            this.groupHeaderAddress.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.groupHeaderAddress.HeightF = 120F;
            this.groupHeaderAddress.Level = 2;
            this.groupHeaderAddress.Name = StringTable.Get(189894);
            //
            // detailTableStyle
            //
            this.detailTableStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.detailTableStyle.Name = StringTable.Get(97024);
            //
            // groupHeaderColumns
            //
            this.groupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableColumnHeaders });
            this.groupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.groupHeaderColumns.HeightF = 33.74999F;
            this.groupHeaderColumns.KeepTogether = true;
            this.groupHeaderColumns.Name = StringTable.Get(190897);
            //
            // parameter9
            //
            this.parameter9.Description = StringTable.Get(188896);
            this.parameter9.Name = StringTable.Get(119780);
            this.parameter9.Visible = false;
            //
            // labelStyle
            //
            this.labelStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.labelStyle.Name = StringTable.Get(191637);
            this.labelStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // parameter1
            //
            this.parameter1.Description = StringTable.Get(188896);
            this.parameter1.Name = StringTable.Get(28406);
            this.parameter1.Visible = false;
            //
            // detailLine1
            //
            this.detailLine1.BackColor = System.Drawing.Color.Transparent;
            this.detailLine1.ForeColor = System.Drawing.Color.Gray;
            this.detailLine1.LocationFloat = new DevExpress.Utils.PointFloat(3.999758F, 20.33328F);
            this.detailLine1.Name = StringTable.Get(226803);
            this.detailLine1.SizeF = new System.Drawing.SizeF(780.0001F, 9.999998F);
            this.detailLine1.StylePriority.UseBackColor = false;
            this.detailLine1.StylePriority.UseForeColor = false;
            //
            // parameter12
            //
            this.parameter12.Description = StringTable.Get(188896);
            this.parameter12.Name = StringTable.Get(116847);
            this.parameter12.Visible = false;
            //
            // noteStyle
            //
            this.noteStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.noteStyle.Name = StringTable.Get(189537);
            //
            // borderedBoldStyle
            //
            this.borderedBoldStyle.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.borderedBoldStyle.BorderColor = System.Drawing.Color.White;
            this.borderedBoldStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.borderedBoldStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.borderedBoldStyle.BorderWidth = 1F;
            this.borderedBoldStyle.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.borderedBoldStyle.Name = StringTable.Get(190288);
            this.borderedBoldStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.borderedBoldStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // parameter6
            //
            this.parameter6.Description = StringTable.Get(188896);
            this.parameter6.Name = StringTable.Get(114293);
            this.parameter6.Visible = false;
            //
            // detailBand
            //
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.detailLabel2, this.detailLine2, this.detailLabel1, this.tableDetail, this.detailLine1 });
            this.detailBand.HeightF = 84.75002F;
            this.detailBand.Name = StringTable.Get(188248);
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // detailLabel2
            //
            this.detailLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.Get(219424), (byte)0) });
            this.detailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4F, 51.54167F);
            this.detailLabel2.Name = StringTable.Get(210875);
            this.detailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailLabel2.SizeF = new System.Drawing.SizeF(779.9991F, 20F);
            this.detailLabel2.StylePriority.UseFont = false;
            this.detailLabel2.StylePriority.UseTextAlignment = false;
            this.detailLabel2.Text = StringTable.Get(300248);
            this.detailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // parameter4
            //
            this.parameter4.Description = StringTable.Get(188896);
            this.parameter4.Name = StringTable.Get(114235);
            this.parameter4.Visible = false;
            //
            // parameter20
            //
            this.parameter20.Description = StringTable.Get(188896);
            this.parameter20.Name = StringTable.Get(28389);
            this.parameter20.Visible = false;
            //
            // parameter21
            //
            this.parameter21.Description = StringTable.Get(188896);
            this.parameter21.Name = StringTable.Get(98019);
            this.parameter21.Visible = false;
            //
            // parameter22
            //
            this.parameter22.Description = StringTable.Get(188896);
            this.parameter22.Name = StringTable.Get(114781);
            this.parameter22.Visible = false;
            //
            // parameter23
            //
            this.parameter23.Name = StringTable.Get(137492);
            this.parameter23.Visible = false;
            //
            // parameter24
            //
            this.parameter24.Name = StringTable.Get(137525);
            this.parameter24.Visible = false;
            //
            // parameter25
            //
            this.parameter25.Description = StringTable.Get(136957);
            this.parameter25.Name = StringTable.Get(136957);
            this.parameter25.Type = typeof(int);
            this.parameter25.ValueInfo = StringTable.Get(8237);
            this.parameter25.Visible = false;
            //
            // parameter26
            //
            this.parameter26.Description = StringTable.Get(156511);
            this.parameter26.Name = StringTable.Get(156511);
            this.parameter26.Visible = false;
            //
            // RptClientDestatRejection
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.detailBand, this.topMarginBand, this.bottomMarginBand, this.groupHeaderAddress, this.groupHeaderColumns, this.groupHeaderTitle, this.groupHeaderSubject, this.groupFooter, this.pageFooterBand, this.groupHeaderIntro });
            this.Margins = new DevExpress.Drawing.DXMargins(23F, 16F, 71F, 6.25F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.parameter1, this.parameter2, this.parameter3, this.parameter4, this.parameter5, this.parameter6, this.parameter7, this.parameter8, this.parameter9, this.parameter10, this.parameter11, this.parameter12, this.parameter13, this.parameter14, this.parameter15, this.parameter16, this.parameter17, this.parameter18, this.parameter19, this.parameter20, this.parameter21, this.parameter22, this.parameter23, this.parameter24, this.parameter25, this.parameter26 });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.oddStyle, this.noteStyle, this.highlightStyle, this.evenStyle, this.borderedStyle, this.borderedBoldStyle, this.accentStyle, this.tableHeaderStyle, this.paddingStyle, this.labelStyle, this.detailTableStyle, this.plainStyle });
            this.Version = StringTable.Get(218218);
            ((System.ComponentModel.ISupportInitialize)(this.tableColumnHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
