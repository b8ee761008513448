/*
 * Lays out and produces an XtraReport of per-client email status rows. Each row shows client code,
 * name, email ID, sent and delivered times, status, report type, remarks, status date and sender,
 * under a column header that repeats on every page, with a company block and a top-margin logo.
 * The caller fills the report parameters and then calls CreateDocument, which reads several of
 * them by ParamName. From those it either shows the logo or blanks the company lines, hides the
 * footer print stamps when needed, and then either builds pages or builds them and writes a PDF
 * file. Any exception inside CreateDocument reaches the caller as a FaultException.
 */
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;


namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptEmailStatus : DevExpress.XtraReports.UI.XtraReport
	{
        // The ConstantSC names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ConstantSC
        {
            internal const string CODEALL = nameof(CODEALL);
        }
        // The ParamName names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ParamName
        {
            internal const string ReportParamObj = nameof(ReportParamObj);
            internal const string CompanyAddress = nameof(CompanyAddress);
            internal const string IsCompanyCodeAll = nameof(IsCompanyCodeAll);
            internal const string IsByClient = nameof(IsByClient);
        }
        /// <summary>
        /// currentReport is set to this instance on every CreateDocument call.
        /// </summary>
        List<ReportClientEmailStatusSC> _itemsSource; DevExpress.XtraReports.UI.XtraReport currentReport; double pageWidth ; UserSC currUserObj;

        private IContainer components;

        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private GroupHeaderBand groupHeaderColumns;
        private GroupHeaderBand groupHeaderCompany;
        private PageFooterBand pageFooterBand1;

        private XRLabel lblCompanyName;
        private XRLine lineTop;
        private XRPictureBox pictureBox1;

        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellDetail1;
        private XRTableCell cellDetail2;
        private XRTableCell cellDetail3;
        private XRTableCell cellDetail4;
        private XRTableCell cellDetail5;
        private XRTableCell cellDetail6;
        private XRTableCell cellDetail7;
        private XRTableCell cellDetail8;
        private XRTableCell cellDetail9;
        private XRTableCell cellDetail10;

        private XRLabel lblReportTitle;
        private XRLabel lblHeaderValue1;
        private XRLabel lblHeaderValue2;
        private XRTable tblHeader;
        private XRTableRow rowHeader;
        private XRTableCell cellHeader1;
        private XRTableCell cellHeader2;
        private XRTableCell cellHeader3;
        private XRTableCell cellHeader4;
        private XRTableCell cellHeader5;
        private XRTableCell cellHeader6;
        private XRTableCell cellHeader7;
        private XRTableCell cellHeader8;
        private XRTableCell cellHeader9;
        private XRTableCell cellHeader10;

        private XRTable tblCompanyInfo;
        private XRTableRow rowCompanyInfo1;
        private XRTableRow rowCompanyInfo2;
        private XRTableRow rowCompanyInfo3;
        private XRTableRow rowCompanyInfo4;
        private XRTableRow rowCompanyInfo5;
        private XRTableRow rowCompanyInfo6;
        private XRTableCell cellCompanyInfo1;
        private XRTableCell cellCompanyInfo2;
        private XRTableCell cellCompanyInfo3;
        private XRTableCell cellCompanyInfo4;
        private XRTableCell cellCompanyInfo5;
        private XRTableCell cellCompanyInfo6;
        private XRLine lineCompany;

        private XRLabel lblReportHeader;
        private XRPageInfo label6;
        private XRLabel lblToOrderDate;
        private XRPageInfo lblGenDateTime;
        private XRLabel lblPageNo;
        private XRPageInfo pageInfoNumber;

        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        private XRControlStyle styleHighlight;
        private XRControlStyle styleTableHeader;
        private XRControlStyle styleLightOrange;
        private XRControlStyle styleGroupRow;
        private XRControlStyle styleGroupHeader;
        private XRControlStyle styleDarkOrange;
        private XRControlStyle styleDefault;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle styleDetail;

        private Parameter paramExportName;
        private Parameter paramAux1;
        private Parameter paramIsByClient;
        /// <summary>
        /// These lbl-prefixed fields are report parameters, not controls. lblMobileNo, lblEmail,
        /// lblBalanceCD and lblBalanceFund feed company-info rows one to four, lblBalanceDemat
        /// feeds lblCompanyName, and lblBranch is prepended to the PDF file path.
        /// </summary>
        private Parameter lblMobileNo;
        private Parameter lblEmail;
        private Parameter lblBalanceCD;
        private Parameter lblBalanceFund;
        private Parameter lblBalanceDemat;
        private Parameter paramAux2;
        private Parameter paramInfoLine6;
        private Parameter paramHeaderValue1;
        private Parameter paramHeaderValue2;
        private Parameter paramCompanyAddress;
        private Parameter paramAux3;
        private Parameter paramInfoLine7;
        private Parameter paramInfoLine5;
        /// <summary>
        /// Although it is named like a flag, this int parameter defaults to 0 and is used in
        /// CreateDocument as a top-margin height.
        /// </summary>
        private Parameter paramIsCompanyCodeAll;
        private Parameter paramAux4;
        private Parameter paramAux5;
        private Parameter paramAux6;
        private Parameter paramAux7;
        private Parameter paramReportParamObj;
        private Parameter lblBranch;
               
        public RptEmailStatus()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these thirteen hidden parameters join the
            // designer's collection and callers can set them through Parameters[name].
            foreach (string name in new[] { "BranchCodeName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3",
                "CompanyCityStatePin", "CompanyName", "CompanyContactDetails", "strfromDate", "sPrePrinted", "strCompanyDetails",
                "strtoDate", "ReportType", "NSORTORDER" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        UserSC CurrUserObj { get { return this.currUserObj; } set { this.currUserObj = value; } }
        /// <summary>
        /// Builds the report according to the output type. Pdf without client-wise PDF builds
        /// pages through the base class and writes them to a file, and any other output type builds
        /// pages through the base class. A client-wise Pdf builds no pages here.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as-cast yields null when the parameter holds another type, and the
                // output-type check below then throws; the general catch turns that into a
                // FaultException.
                ReportSMSEmailStatusParamSC repParamObj = this.Parameters[ParamName.ReportParamObj].Value as ReportSMSEmailStatusParamSC;
                this.currentReport = this;

                // Convert.ToString turns a null value into an empty string, so an unset address
                // parameter takes the else branch.
                if (Convert.ToString(this.Parameters[ParamName.CompanyAddress].Value) == ConstantSC.CODEALL)
                {
                    pictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // These parameters are bound to lblCompanyName and the company-info cells.
                    // Cells with SuppressAndShrink collapse when emptied, but row four has no such
                    // setting and keeps its height.
                    lblMobileNo.Value = string.Empty;
                    lblEmail.Value = string.Empty;
                    lblBalanceCD.Value = string.Empty;
                    lblBalanceFund.Value = string.Empty;
                    lblBalanceDemat.Value = string.Empty;
                    paramInfoLine6.Value = string.Empty;
                    paramInfoLine7.Value = string.Empty;
                    paramInfoLine5.Value = string.Empty;
                    pictureBox1.ImageUrl = null;

                    // Convert.ToInt32 turns null into 0, which leaves the designer height of 85. A
                    // value of 40 shrinks the band to 40; zero or a negative value changes
                    // nothing.
                    if (Convert.ToInt32(this.Parameters[ParamName.IsCompanyCodeAll].Value) > 0)
                    {
                       topMarginBand1.HeightF = Convert.ToInt32(this.Parameters[ParamName.IsCompanyCodeAll].Value);
                    }
                }

                // The direct bool cast throws if the value is not a bool. With the designer
                // default of False, the print date and time and their captions are hidden, while
                // the page number stays.
                if (!(bool)this.Parameters[ParamName.IsByClient].Value)
                {
                    lblReportHeader.Visible = false;
                    label6.Visible = false;
                    lblToOrderDate.Visible = false;
                    lblGenDateTime.Visible = false;
                }

                if (repParamObj.REPORTOUTPUTTYPE == ReportOutputType.Pdf && !repParamObj.ISCLIENTWISEPDF)
                {
                    // The two values are joined with no separator; for example, "C:\out\" and
                    // "status.pdf" give "C:\out\status.pdf".
                    string exportFilePath = string.Format(@"{0}{1}", Convert.ToString(lblBranch.Value), Convert.ToString(paramExportName.Value));
                    // Pages are built synchronously so that ExportToPdf on the next line sees the
                    // finished document.
                    base.CreateDocument(false);
                    this.ExportToPdf(exportFilePath, null);
                }

                if (repParamObj.REPORTOUTPUTTYPE != ReportOutputType.Pdf)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException cex)
            {
                // Only the fault header of a CustomException goes into the message.
                throw new FaultException("Issue while getting Report POA/DPOA Status, Reason : " + cex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating the exception calls its ToString, so the message carries the
                // exception type, message and stack trace.
                throw new FaultException("Issue while getting Report POA/DPOA Status, Reason : " + ex);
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

        /// <summary>
        /// Creates the bands, controls, styles and parameters, then wires them together between
        /// BeginInit and EndInit. Detail cells bind to data fields by name, and the date cells
        /// format with dd/MM/yyyy hh:mm tt. Within a row, cells share the width in proportion to
        /// their Weight. The column header repeats on every page, and the company header sits at
        /// Level 1, outside the column header, and is kept together. The top margin band height
        /// matches the 85-unit top margin. The table styles refer to stylesheet entries by name, so
        /// renaming a style means updating those references too.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.detailBand1 = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.groupHeaderColumns = new GroupHeaderBand();
            this.groupHeaderCompany = new GroupHeaderBand();
            this.pageFooterBand1 = new PageFooterBand();
            this.lblCompanyName = new XRLabel();
            this.lineTop = new XRLine();
            this.pictureBox1 = new XRPictureBox();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.cellDetail1 = new XRTableCell();
            this.cellDetail2 = new XRTableCell();
            this.cellDetail3 = new XRTableCell();
            this.cellDetail4 = new XRTableCell();
            this.cellDetail5 = new XRTableCell();
            this.cellDetail6 = new XRTableCell();
            this.cellDetail7 = new XRTableCell();
            this.cellDetail8 = new XRTableCell();
            this.cellDetail9 = new XRTableCell();
            this.cellDetail10 = new XRTableCell();
            this.lblReportTitle = new XRLabel();
            this.lblHeaderValue1 = new XRLabel();
            this.lblHeaderValue2 = new XRLabel();
            this.tblHeader = new XRTable();
            this.rowHeader = new XRTableRow();
            this.cellHeader1 = new XRTableCell();
            this.cellHeader2 = new XRTableCell();
            this.cellHeader3 = new XRTableCell();
            this.cellHeader4 = new XRTableCell();
            this.cellHeader5 = new XRTableCell();
            this.cellHeader6 = new XRTableCell();
            this.cellHeader7 = new XRTableCell();
            this.cellHeader8 = new XRTableCell();
            this.cellHeader9 = new XRTableCell();
            this.cellHeader10 = new XRTableCell();
            this.tblCompanyInfo = new XRTable();
            this.rowCompanyInfo1 = new XRTableRow();
            this.rowCompanyInfo2 = new XRTableRow();
            this.rowCompanyInfo3 = new XRTableRow();
            this.rowCompanyInfo4 = new XRTableRow();
            this.rowCompanyInfo5 = new XRTableRow();
            this.rowCompanyInfo6 = new XRTableRow();
            this.cellCompanyInfo1 = new XRTableCell();
            this.cellCompanyInfo2 = new XRTableCell();
            this.cellCompanyInfo3 = new XRTableCell();
            this.cellCompanyInfo4 = new XRTableCell();
            this.cellCompanyInfo5 = new XRTableCell();
            this.cellCompanyInfo6 = new XRTableCell();
            this.lineCompany = new XRLine();
            this.lblReportHeader = new XRLabel();
            this.label6 = new XRPageInfo();
            this.lblToOrderDate = new XRLabel();
            this.lblGenDateTime = new XRPageInfo();
            this.lblPageNo = new XRLabel();
            this.pageInfoNumber = new XRPageInfo();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            this.styleHighlight = new XRControlStyle();
            this.styleTableHeader = new XRControlStyle();
            this.styleLightOrange = new XRControlStyle();
            this.styleGroupRow = new XRControlStyle();
            this.styleGroupHeader = new XRControlStyle();
            this.styleDarkOrange = new XRControlStyle();
            this.styleDefault = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.styleDetail = new XRControlStyle();
            this.paramExportName = new Parameter();
            this.paramAux1 = new Parameter();
            this.paramIsByClient = new Parameter();
            this.lblMobileNo = new Parameter();
            this.lblEmail = new Parameter();
            this.lblBalanceCD = new Parameter();
            this.lblBalanceFund = new Parameter();
            this.lblBalanceDemat = new Parameter();
            this.paramAux2 = new Parameter();
            this.paramInfoLine6 = new Parameter();
            this.paramHeaderValue1 = new Parameter();
            this.paramHeaderValue2 = new Parameter();
            this.paramCompanyAddress = new Parameter();
            this.paramAux3 = new Parameter();
            this.paramInfoLine7 = new Parameter();
            this.paramInfoLine5 = new Parameter();
            this.paramIsCompanyCodeAll = new Parameter();
            this.paramAux4 = new Parameter();
            this.paramAux5 = new Parameter();
            this.paramAux6 = new Parameter();
            this.paramAux7 = new Parameter();
            this.paramReportParamObj = new Parameter();
            this.lblBranch = new Parameter();
            ((ISupportInitialize)this.tblDetail).BeginInit();
            ((ISupportInitialize)this.tblHeader).BeginInit();
            ((ISupportInitialize)this.tblCompanyInfo).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Controls.AddRange(new XRControl[] { this.lblCompanyName, this.lineTop, this.pictureBox1 });
            this.topMarginBand1.HeightF = 85F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblBalanceDemat, "Text", "") });
            this.lblCompanyName.Font = new DXFont("Segoe UI", 12F);
            this.lblCompanyName.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblCompanyName.LocationFloat = new PointFloat(4.000267F, 30.41665F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.lblCompanyName.SizeF = new SizeF(762.9998F, 20.00002F);
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseForeColor = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.TextAlignment = TextAlignment.BottomLeft;
            // 
            // lineTop
            // 
            this.lineTop.BackColor = Color.Transparent;
            this.lineTop.ForeColor = Color.Gray;
            this.lineTop.LocationFloat = new PointFloat(4.000267F, 75F);
            this.lineTop.Name = "lineTop";
            this.lineTop.SizeF = new SizeF(832.9998F, 10F);
            this.lineTop.StylePriority.UseBackColor = false;
            this.lineTop.StylePriority.UseForeColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.LocationFloat = new PointFloat(767F, 14.99999F);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeF = new SizeF(70F, 50F);
            this.pictureBox1.Sizing = ImageSizeMode.StretchImage;
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.detailBand1.HeightF = 24.99999F;
            this.detailBand1.Name = "detailBand1";
            this.detailBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DXFont("Tahoma", 7F);
            this.tblDetail.LocationFloat = new PointFloat(4.00027F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new SizeF(832.9998F, 24.99999F);
            this.tblDetail.StyleName = "DetailStyle";
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.cellDetail1, this.cellDetail2, this.cellDetail3, this.cellDetail4, this.cellDetail5, this.cellDetail6, this.cellDetail7, this.cellDetail8, this.cellDetail9, this.cellDetail10 });
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CLIENTCODE") });
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.Weight = 0.36867274325878124D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CLIENTNAME") });
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.Weight = 0.480993933870834D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EMAILID") });
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.Weight = 0.36248452939108544D;
            // 
            // cellDetail4
            // 
            this.cellDetail4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SENTDATE", "{0:dd/MM/yyyy hh:mm tt}") });
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.Weight = 0.257485449977608D;
            // 
            // cellDetail5
            // 
            this.cellDetail5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DELIVEREDDATE", "{0:dd/MM/yyyy hh:mm tt}") });
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.Weight = 0.2327743595895078D;
            // 
            // cellDetail6
            // 
            this.cellDetail6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EMAILSTATUS") });
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.Weight = 0.21861499133516565D;
            // 
            // cellDetail7
            // 
            this.cellDetail7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "REPORTTYPE") });
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.Weight = 0.2887153482717162D;
            // 
            // cellDetail8
            // 
            this.cellDetail8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "REMARKS") });
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.Weight = 0.2977037943140262D;
            // 
            // cellDetail9
            // 
            this.cellDetail9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "STATUSDATE") });
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.Weight = 0.24564102031980106D;
            // 
            // cellDetail10
            // 
            this.cellDetail10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SENTBY") });
            this.cellDetail10.Name = "cellDetail10";
            this.cellDetail10.Weight = 0.33209880805711195D;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new XRControl[] { this.lblHeaderValue2, this.tblHeader, this.lblReportTitle, this.lblHeaderValue1 });
            this.groupHeaderColumns.HeightF = 50F;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.DarkRed;
            this.lblReportTitle.LocationFloat = new PointFloat(207.4798F, 0F);
            this.lblReportTitle.Multiline = true;
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(193.3224F, 17.5F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "Email Status Report";
            this.lblReportTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblHeaderValue1
            // 
            this.lblHeaderValue1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderValue1, "Text", "") });
            this.lblHeaderValue1.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.lblHeaderValue1.ForeColor = Color.DarkRed;
            this.lblHeaderValue1.LocationFloat = new PointFloat(400.8022F, 0F);
            this.lblHeaderValue1.Multiline = true;
            this.lblHeaderValue1.Name = "lblHeaderValue1";
            this.lblHeaderValue1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderValue1.SizeF = new SizeF(126.5459F, 17.5F);
            this.lblHeaderValue1.StylePriority.UseFont = false;
            this.lblHeaderValue1.StylePriority.UseForeColor = false;
            this.lblHeaderValue1.StylePriority.UseTextAlignment = false;
            this.lblHeaderValue1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblHeaderValue2
            // 
            this.lblHeaderValue2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderValue2, "Text", "") });
            this.lblHeaderValue2.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.lblHeaderValue2.ForeColor = Color.DarkRed;
            this.lblHeaderValue2.LocationFloat = new PointFloat(527.3481F, 0F);
            this.lblHeaderValue2.Multiline = true;
            this.lblHeaderValue2.Name = "lblHeaderValue2";
            this.lblHeaderValue2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderValue2.SizeF = new SizeF(115.0876F, 17.5F);
            this.lblHeaderValue2.StylePriority.UseFont = false;
            this.lblHeaderValue2.StylePriority.UseForeColor = false;
            this.lblHeaderValue2.StylePriority.UseTextAlignment = false;
            this.lblHeaderValue2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new DXFont("Segoe UI", 8F);
            this.tblHeader.LocationFloat = new PointFloat(4.000267F, 28.125F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.tblHeader.Rows.AddRange(new XRTableRow[] { this.rowHeader });
            this.tblHeader.SizeF = new SizeF(832.9998F, 21.87499F);
            this.tblHeader.StyleName = "TableHeaderStyle";
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UsePadding = false;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new XRTableCell[] { this.cellHeader1, this.cellHeader2, this.cellHeader3, this.cellHeader4, this.cellHeader5, this.cellHeader6, this.cellHeader7, this.cellHeader8, this.cellHeader9, this.cellHeader10 });
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 0.5833333333333333D;
            // 
            // cellHeader1
            // 
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.cellHeader1.StylePriority.UsePadding = false;
            this.cellHeader1.Text = "Client Code";
            this.cellHeader1.Weight = 0.3565171499885436D;
            // 
            // cellHeader2
            // 
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.cellHeader2.StylePriority.UsePadding = false;
            this.cellHeader2.Text = "Client Name";
            this.cellHeader2.Weight = 0.4651348688402037D;
            // 
            // cellHeader3
            // 
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.cellHeader3.StylePriority.UsePadding = false;
            this.cellHeader3.StylePriority.UseTextAlignment = false;
            this.cellHeader3.Text = "Email ID";
            this.cellHeader3.Weight = 0.35053320289594125D;
            // 
            // cellHeader4
            // 
            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.cellHeader4.StylePriority.UsePadding = false;
            this.cellHeader4.StylePriority.UseTextAlignment = false;
            this.cellHeader4.Text = "Sent Date";
            this.cellHeader4.Weight = 0.24899594613676532D;
            // 
            // cellHeader5
            // 
            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.cellHeader5.StylePriority.UsePadding = false;
            this.cellHeader5.StylePriority.UseTextAlignment = false;
            this.cellHeader5.Text = "Delivered Date";
            this.cellHeader5.Weight = 0.2250993803248079D;
            // 
            // cellHeader6
            // 
            this.cellHeader6.Name = "cellHeader6";
            this.cellHeader6.Text = "Status";
            this.cellHeader6.Weight = 0.21140676708901138D;
            // 
            // cellHeader7
            // 
            this.cellHeader7.Name = "cellHeader7";
            this.cellHeader7.Text = "Report Type";
            this.cellHeader7.Weight = 0.27919623860194165D;
            // 
            // cellHeader8
            // 
            this.cellHeader8.Name = "cellHeader8";
            this.cellHeader8.Text = "Remarks";
            this.cellHeader8.Weight = 0.28788812751614234D;
            // 
            // cellHeader9
            // 
            this.cellHeader9.Name = "cellHeader9";
            this.cellHeader9.Text = "Date";
            this.cellHeader9.Weight = 0.2375419274980744D;
            // 
            // cellHeader10
            // 
            this.cellHeader10.Name = "cellHeader10";
            this.cellHeader10.Text = "Sent By";
            this.cellHeader10.Weight = 0.32114906379949276D;
            // 
            // groupHeaderCompany
            // 
            this.groupHeaderCompany.Controls.AddRange(new XRControl[] { this.lineCompany, this.tblCompanyInfo });
            this.groupHeaderCompany.HeightF = 138.75F;
            this.groupHeaderCompany.KeepTogether = true;
            this.groupHeaderCompany.Level = 1;
            this.groupHeaderCompany.Name = "groupHeaderCompany";
            // 
            // lineCompany
            // 
            this.lineCompany.BackColor = Color.Transparent;
            this.lineCompany.ForeColor = Color.Gray;
            this.lineCompany.LocationFloat = new PointFloat(4.00002F, 128.75F);
            this.lineCompany.Name = "lineCompany";
            this.lineCompany.SizeF = new SizeF(833F, 10.00002F);
            this.lineCompany.StylePriority.UseBackColor = false;
            this.lineCompany.StylePriority.UseForeColor = false;
            // 
            // tblCompanyInfo
            // 
            this.tblCompanyInfo.LocationFloat = new PointFloat(4.00002F, 0F);
            this.tblCompanyInfo.Name = "tblCompanyInfo";
            this.tblCompanyInfo.Rows.AddRange(new XRTableRow[] { this.rowCompanyInfo1, this.rowCompanyInfo2, this.rowCompanyInfo3, this.rowCompanyInfo4, this.rowCompanyInfo5, this.rowCompanyInfo6 });
            this.tblCompanyInfo.SizeF = new SizeF(833F, 120F);
            // 
            // rowCompanyInfo1
            // 
            this.rowCompanyInfo1.Cells.AddRange(new XRTableCell[] { this.cellCompanyInfo1 });
            this.rowCompanyInfo1.Name = "rowCompanyInfo1";
            this.rowCompanyInfo1.Weight = 0.8D;
            // 
            // cellCompanyInfo1
            // 
            this.cellCompanyInfo1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblMobileNo, "Text", "") });
            this.cellCompanyInfo1.Name = "cellCompanyInfo1";
            this.cellCompanyInfo1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyInfo1.Text = "cellCompanyInfo1";
            this.cellCompanyInfo1.Weight = 3D;
            // 
            // rowCompanyInfo2
            // 
            this.rowCompanyInfo2.Cells.AddRange(new XRTableCell[] { this.cellCompanyInfo2 });
            this.rowCompanyInfo2.Name = "rowCompanyInfo2";
            this.rowCompanyInfo2.Weight = 0.7999999999999999D;
            // 
            // cellCompanyInfo2
            // 
            this.cellCompanyInfo2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblEmail, "Text", "") });
            this.cellCompanyInfo2.Name = "cellCompanyInfo2";
            this.cellCompanyInfo2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyInfo2.Text = "cellCompanyInfo2";
            this.cellCompanyInfo2.Weight = 3D;
            // 
            // rowCompanyInfo3
            // 
            this.rowCompanyInfo3.Cells.AddRange(new XRTableCell[] { this.cellCompanyInfo3 });
            this.rowCompanyInfo3.Name = "rowCompanyInfo3";
            this.rowCompanyInfo3.Weight = 0.7999999999999999D;
            // 
            // cellCompanyInfo3
            // 
            this.cellCompanyInfo3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblBalanceCD, "Text", "") });
            this.cellCompanyInfo3.Name = "cellCompanyInfo3";
            this.cellCompanyInfo3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyInfo3.Text = "cellCompanyInfo3";
            this.cellCompanyInfo3.Weight = 3D;
            // 
            // rowCompanyInfo4
            // 
            this.rowCompanyInfo4.Cells.AddRange(new XRTableCell[] { this.cellCompanyInfo4 });
            this.rowCompanyInfo4.Name = "rowCompanyInfo4";
            this.rowCompanyInfo4.Weight = 0.8D;
            // 
            // cellCompanyInfo4
            // 
            this.cellCompanyInfo4.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblBalanceFund, "Text", "") });
            this.cellCompanyInfo4.Name = "cellCompanyInfo4";
            this.cellCompanyInfo4.Text = "cellCompanyInfo4";
            this.cellCompanyInfo4.Weight = 3D;
            // 
            // rowCompanyInfo5
            // 
            this.rowCompanyInfo5.Cells.AddRange(new XRTableCell[] { this.cellCompanyInfo5 });
            this.rowCompanyInfo5.Name = "rowCompanyInfo5";
            this.rowCompanyInfo5.Weight = 0.8D;
            // 
            // cellCompanyInfo5
            // 
            this.cellCompanyInfo5.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramInfoLine5, "Text", "") });
            this.cellCompanyInfo5.Name = "cellCompanyInfo5";
            this.cellCompanyInfo5.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyInfo5.Text = "cellCompanyInfo5";
            this.cellCompanyInfo5.Weight = 3D;
            // 
            // rowCompanyInfo6
            // 
            this.rowCompanyInfo6.Cells.AddRange(new XRTableCell[] { this.cellCompanyInfo6 });
            this.rowCompanyInfo6.Name = "rowCompanyInfo6";
            this.rowCompanyInfo6.Weight = 0.8D;
            // 
            // cellCompanyInfo6
            // 
            this.cellCompanyInfo6.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramInfoLine6, "Text", "") });
            this.cellCompanyInfo6.Name = "cellCompanyInfo6";
            this.cellCompanyInfo6.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyInfo6.Text = "cellCompanyInfo6";
            this.cellCompanyInfo6.Weight = 3D;
            // 
            // pageFooterBand1
            // 
            this.pageFooterBand1.Controls.AddRange(new XRControl[] { this.lblReportHeader, this.label6, this.lblToOrderDate, this.lblGenDateTime, this.lblPageNo, this.pageInfoNumber });
            this.pageFooterBand1.HeightF = 13.33333F;
            this.pageFooterBand1.Name = "pageFooterBand1";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Font = new DXFont("Tahoma", 7.8F);
            this.lblReportHeader.LocationFloat = new PointFloat(0F, 0F);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportHeader.SizeF = new SizeF(60F, 13.33333F);
            this.lblReportHeader.StylePriority.UseFont = false;
            this.lblReportHeader.Text = "Print Date :";
            // 
            // label6
            // 
            this.label6.Font = new DXFont("Tahoma", 7.8F);
            this.label6.Format = "{0:dd/MM/yyyy}";
            this.label6.LocationFloat = new PointFloat(60F, 0F);
            this.label6.Name = "label6";
            this.label6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label6.PageInfo = PageInfo.DateTime;
            this.label6.SizeF = new SizeF(71.66667F, 13.33333F);
            this.label6.StylePriority.UseFont = false;
            // 
            // lblToOrderDate
            // 
            this.lblToOrderDate.Font = new DXFont("Tahoma", 7.8F);
            this.lblToOrderDate.LocationFloat = new PointFloat(294.1977F, 0F);
            this.lblToOrderDate.Name = "lblToOrderDate";
            this.lblToOrderDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblToOrderDate.SizeF = new SizeF(60F, 13.33333F);
            this.lblToOrderDate.StylePriority.UseFont = false;
            this.lblToOrderDate.Text = "Print Time :";
            // 
            // lblGenDateTime
            // 
            this.lblGenDateTime.Font = new DXFont("Tahoma", 7.8F);
            this.lblGenDateTime.Format = "{0:hh:mm tt}";
            this.lblGenDateTime.LocationFloat = new PointFloat(354.1977F, 0F);
            this.lblGenDateTime.Name = "lblGenDateTime";
            this.lblGenDateTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGenDateTime.PageInfo = PageInfo.DateTime;
            this.lblGenDateTime.SizeF = new SizeF(57.5F, 13.33333F);
            this.lblGenDateTime.StylePriority.UseFont = false;
            // 
            // lblPageNo
            // 
            this.lblPageNo.Font = new DXFont("Tahoma", 7.8F);
            this.lblPageNo.LocationFloat = new PointFloat(703.6668F, 0F);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNo.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPageNo.StylePriority.UseFont = false;
            this.lblPageNo.Text = "Page No :";
            // 
            // pageInfoNumber
            // 
            this.pageInfoNumber.Font = new DXFont("Tahoma", 7.8F);
            this.pageInfoNumber.LocationFloat = new PointFloat(770.3334F, 0F);
            this.pageInfoNumber.Name = "pageInfoNumber";
            this.pageInfoNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoNumber.PageInfo = PageInfo.Number;
            this.pageInfoNumber.SizeF = new SizeF(66.66656F, 13.33333F);
            this.pageInfoNumber.StylePriority.UseFont = false;
            // 
            // styleEven
            // 
            this.styleEven.BackColor = Color.FromArgb(238, 238, 238);
            this.styleEven.Font = new DXFont("Tahoma", 7.2F);
            this.styleEven.Name = "EvenStyle";
            this.styleEven.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.styleEven.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleOdd
            // 
            this.styleOdd.Font = new DXFont("Tahoma", 7.2F);
            this.styleOdd.Name = "OddStyle";
            this.styleOdd.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = Color.FromArgb(255, 255, 192);
            this.styleHighlight.Name = "HighlightStyle";
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = Color.FromArgb(85, 101, 138);
            this.styleTableHeader.Font = new DXFont("Segoe UI", 9F);
            this.styleTableHeader.ForeColor = Color.White;
            this.styleTableHeader.Name = "TableHeaderStyle";
            this.styleTableHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleLightOrange
            // 
            this.styleLightOrange.BackColor = Color.FromArgb(255, 224, 192);
            this.styleLightOrange.Font = new DXFont("Tahoma", 7.2F);
            this.styleLightOrange.Name = "LightOrangeStyle";
            // 
            // styleGroupRow
            // 
            this.styleGroupRow.BackColor = Color.FromArgb(238, 238, 238);
            this.styleGroupRow.BorderColor = Color.White;
            this.styleGroupRow.BorderDashStyle = BorderDashStyle.Solid;
            this.styleGroupRow.Borders = BorderSide.Right | BorderSide.Bottom;
            this.styleGroupRow.BorderWidth = 1F;
            this.styleGroupRow.Font = new DXFont("Segoe UI", 9F);
            this.styleGroupRow.Name = "GroupRowStyle";
            this.styleGroupRow.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = Color.FromArgb(212, 212, 212);
            this.styleGroupHeader.BorderColor = Color.White;
            this.styleGroupHeader.BorderDashStyle = BorderDashStyle.Solid;
            this.styleGroupHeader.Borders = BorderSide.Right | BorderSide.Bottom;
            this.styleGroupHeader.BorderWidth = 1F;
            this.styleGroupHeader.Font = new DXFont("Segoe UI", 9F, DXFontStyle.Bold);
            this.styleGroupHeader.Name = "GroupHeaderStyle";
            this.styleGroupHeader.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.styleGroupHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleDarkOrange
            // 
            this.styleDarkOrange.BackColor = Color.FromArgb(255, 140, 0);
            this.styleDarkOrange.Font = new DXFont("Segoe UI", 9F);
            this.styleDarkOrange.Name = "DarkOrangeStyle";
            // 
            // styleDefault
            // 
            this.styleDefault.Name = "DefaultStyle";
            this.styleDefault.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.Font = new DXFont("Segoe UI", 9F);
            this.styleFieldCaption.Name = "FieldCaptionStyle";
            this.styleFieldCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleDetail
            // 
            this.styleDetail.Font = new DXFont("Tahoma", 9F);
            this.styleDetail.Name = "DetailStyle";
            this.styleDetail.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.styleDetail.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramExportName
            // 
            this.paramExportName.Name = "paramExportName";
            this.paramExportName.Visible = false;
            // 
            // paramAux1
            // 
            this.paramAux1.Description = "Parameter1";
            this.paramAux1.Name = "paramAux1";
            this.paramAux1.Visible = false;
            // 
            // paramIsByClient
            // 
            this.paramIsByClient.Description = "Parameter1";
            this.paramIsByClient.Name = ParamName.IsByClient;
            this.paramIsByClient.Type = typeof(bool);
            this.paramIsByClient.ValueInfo = "False";
            this.paramIsByClient.Visible = false;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.Description = "Parameter1";
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Visible = false;
            // 
            // lblEmail
            // 
            this.lblEmail.Description = "Parameter1";
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Visible = false;
            // 
            // lblBalanceCD
            // 
            this.lblBalanceCD.Description = "Parameter1";
            this.lblBalanceCD.Name = "lblBalanceCD";
            this.lblBalanceCD.Visible = false;
            // 
            // lblBalanceFund
            // 
            this.lblBalanceFund.Description = "Parameter1";
            this.lblBalanceFund.Name = "lblBalanceFund";
            this.lblBalanceFund.Visible = false;
            // 
            // lblBalanceDemat
            // 
            this.lblBalanceDemat.Description = "Parameter1";
            this.lblBalanceDemat.Name = "lblBalanceDemat";
            this.lblBalanceDemat.Visible = false;
            // 
            // paramAux2
            // 
            this.paramAux2.Description = "Parameter1";
            this.paramAux2.Name = "paramAux2";
            this.paramAux2.Visible = false;
            // 
            // paramInfoLine6
            // 
            this.paramInfoLine6.Description = "Parameter1";
            this.paramInfoLine6.Name = "paramInfoLine6";
            this.paramInfoLine6.Visible = false;
            // 
            // paramHeaderValue1
            // 
            this.paramHeaderValue1.Description = "Parameter1";
            this.paramHeaderValue1.Name = "paramHeaderValue1";
            this.paramHeaderValue1.Visible = false;
            // 
            // paramHeaderValue2
            // 
            this.paramHeaderValue2.Description = "Parameter1";
            this.paramHeaderValue2.Name = "paramHeaderValue2";
            this.paramHeaderValue2.Visible = false;
            // 
            // paramCompanyAddress
            // 
            this.paramCompanyAddress.Description = "Parameter1";
            this.paramCompanyAddress.Name = ParamName.CompanyAddress;
            this.paramCompanyAddress.Visible = false;
            // 
            // paramAux3
            // 
            this.paramAux3.Description = "Parameter1";
            this.paramAux3.Name = "paramAux3";
            this.paramAux3.Visible = false;
            // 
            // paramInfoLine7
            // 
            this.paramInfoLine7.Description = "Parameter1";
            this.paramInfoLine7.Name = "paramInfoLine7";
            this.paramInfoLine7.Visible = false;
            // 
            // paramInfoLine5
            // 
            this.paramInfoLine5.Description = "Parameter1";
            this.paramInfoLine5.Name = "paramInfoLine5";
            this.paramInfoLine5.Visible = false;
            // 
            // paramIsCompanyCodeAll
            // 
            this.paramIsCompanyCodeAll.Description = "Parameter1";
            this.paramIsCompanyCodeAll.Name = ParamName.IsCompanyCodeAll;
            this.paramIsCompanyCodeAll.Type = typeof(int);
            this.paramIsCompanyCodeAll.ValueInfo = "0";
            this.paramIsCompanyCodeAll.Visible = false;
            // 
            // paramAux4
            // 
            this.paramAux4.Description = "Parameter1";
            this.paramAux4.Name = "paramAux4";
            this.paramAux4.Type = typeof(int);
            this.paramAux4.ValueInfo = "0";
            this.paramAux4.Visible = false;
            // 
            // paramAux5
            // 
            this.paramAux5.Description = "Parameter1";
            this.paramAux5.Name = "paramAux5";
            this.paramAux5.Type = typeof(int);
            this.paramAux5.ValueInfo = "0";
            this.paramAux5.Visible = false;
            // 
            // paramAux6
            // 
            this.paramAux6.Description = "Parameter1";
            this.paramAux6.Name = "paramAux6";
            this.paramAux6.Visible = false;
            // 
            // paramAux7
            // 
            this.paramAux7.Description = "Parameter1";
            this.paramAux7.Name = "paramAux7";
            this.paramAux7.Visible = false;
            // 
            // paramReportParamObj
            // 
            this.paramReportParamObj.Description = "Parameter1";
            this.paramReportParamObj.Name = ParamName.ReportParamObj;
            this.paramReportParamObj.Visible = false;
            // 
            // lblBranch
            // 
            this.lblBranch.Description = "Parameter1";
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Visible = false;
            // 
            // RptEmailStatus
            // 
            this.Bands.AddRange(new Band[] { this.detailBand1, this.topMarginBand1, this.bottomMarginBand1, this.groupHeaderColumns, this.groupHeaderCompany, this.pageFooterBand1 });
            this.Margins = new DXMargins(6F, 7F, 85F, 0F);
            this.Parameters.AddRange(new Parameter[] { this.paramExportName, this.paramAux1, this.paramIsByClient, this.lblMobileNo, this.lblEmail, this.lblBalanceCD, this.lblBalanceFund, this.lblBalanceDemat, this.paramAux2, this.paramInfoLine6, this.paramHeaderValue1, this.paramHeaderValue2, this.paramCompanyAddress, this.paramAux3, this.paramInfoLine7, this.paramInfoLine5, this.paramIsCompanyCodeAll, this.paramAux4, this.paramAux5, this.paramAux6, this.paramAux7, this.paramReportParamObj, this.lblBranch });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.styleEven, this.styleHighlight, this.styleLightOrange, this.styleOdd, this.styleGroupRow, this.styleGroupHeader, this.styleDarkOrange, this.styleTableHeader, this.styleDefault, this.styleFieldCaption, this.styleDetail });
            this.Version = "23.2";
            ((ISupportInitialize)this.tblDetail).EndInit();
            ((ISupportInitialize)this.tblHeader).EndInit();
            ((ISupportInitialize)this.tblCompanyInfo).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
