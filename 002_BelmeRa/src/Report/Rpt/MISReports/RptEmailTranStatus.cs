/*
 * Defines a DevExpress report with a top-margin header holding a logo, two group headers, a detail
 * table of nine bound fields and a page footer showing date, time and page number. CreateDocument
 * reads hidden report parameters to pick the header layout and to hide the footer date and time.
 * It then either writes a PDF file or takes the normal base build. The
 * OReportSMSEmailStatusParamInput value must be set before building, because the output type is
 * read from it. Any error leaves CreateDocument as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.ServiceModel;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MISReports
{
    /// <summary>
    /// The layout comes from InitializeComponent, and CreateDocument adjusts it at build time from
    /// parameter values.
    /// </summary>
    public class RptEmailTranStatus : XtraReport
    {
        // The FaultExceptionMessage names this report reads; their values are not in the source, so each member holds its own name.
        internal static class FaultExceptionMessage
        {
            internal const string CreateDocument = nameof(CreateDocument);
        }
        List<ReportSMSStatusSC> lstReportData;
        XtraReport oReport;
        Double rptHeaderHeight;
        #region Constructors

        public RptEmailTranStatus()
        {
            InitializeComponent();
            // These hidden parameters are added at runtime next to the ones InitializeComponent
            // registers, so callers can set them by name. None of the names repeat a designer
            // parameter name.
            foreach (string name in new[] { "BranchCodeName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3",
                "CompanyCityStatePin", "CompanyName", "CompanyContactDetails", "strfromDate", "sPrePrinted", "strCompanyDetails",
                "strtoDate", "ReportType", "NSORTORDER" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        #endregion

        #region Public Methods
        private Model.Authentication.UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Sets up the header and footer from the report parameters, then either writes a PDF file
        /// or builds pages for printing or preview. Any failure leaves as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If this parameter does not hold a ReportSMSEmailStatusParamSC, reportParam is null, and
                // reading REPORTOUTPUTTYPE below ends in the generic catch.
                var reportParam = Parameters[nameof(ReportSMSEmailStatusParamSC.OReportSMSEmailStatusParamInput)].Value as Model.MISReports.ReportSMSEmailStatusParamSC;
                // oReport is this report, so the later PDF export writes out the pages built by
                // this instance.
                oReport = this;
                // Convert.ToString turns a null value into an empty string, so an unset
                // TypeOfReport takes the else branch.
                if (Convert.ToString(Parameters["TypeOfReport"].Value) == "ConsolidatedSummary")
                {
                    #region ConsolidatedSummary 
                    PictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    #endregion
                }
                else
                {
                    #region Common Part

                    //Default Hide all label from master page
                    ListRegno.Value = string.Empty;
                    // ListInsId feeds xrLabel2 in the top margin. ListRegno, ListClientId,
                    // ListClientName, ListDpId, ReportParameter6 and ListShareType feed the six
                    // cells of xrTable3 in GroupHeader2.
                    ListClientId.Value = string.Empty;
                    ListClientName.Value = string.Empty;
                    ListDpId.Value = string.Empty;
                    ListInsId.Value = string.Empty;
                    ListShareType.Value = string.Empty;
                    ListShareSubTypeString.Value = string.Empty;
                    ReportParameter6.Value = string.Empty;
                    // Both separator lines and the logo are turned off for the non-consolidated
                    // layout.
                    PageHeaderHorizLine.Visible = false;
                    xrLine2.Visible = false;
                    PictureBox1.ImageUrl = null;
                    // The designer default is 0, which keeps the 85 designer height. A value of
                    // 120, for example, enlarges the top margin band to 120.
                    if (Convert.ToInt32(Parameters["ReportHeaderHeight"].Value) > 0)
                        Header.HeightF = Convert.ToInt32(Parameters["ReportHeaderHeight"].Value);
                    #endregion Common Part
                }
                // The direct cast throws if the value is not a bool; the designer default is True.
                // Only the date and time pairs are hidden, and the page-number label stays.
                if (!(bool)(Parameters["ShowReportNavigation"].Value))
                {
                    xrLabel1.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrLabel5.Visible = false;
                    xrPageInfo3.Visible = false;
                }

                // Only password-protected PDF output writes a file, after building the pages.
                // Every other output type builds them through the base call below.
                if (reportParam.REPORTOUTPUTTYPE == ReportOutputType.PasswordProtectedPdf)
                {
                    #region Individual Print PDF
                    // When ISCLIENTWISEPDF is true, this branch neither builds nor exports
                    // anything.
                    if (!reportParam.ISCLIENTWISEPDF)
                    {
                        // With TempPath "C:\Temp" and BaseFileName "Stat", the path becomes
                        // "C:\Temp\Stat.pdf".
                        string pdfPath = string.Format("{0}\\{1}.pdf", Parameters["TempPath"].Value, Parameters["BaseFileName"].Value);
                        // The pages are built synchronously here so that they exist before
                        // ExportToPdf runs on the next line.
                        base.CreateDocument(false);
                        oReport.ExportToPdf(pdfPath, null);
                    }
                    #endregion Individual Print PDF
                }
                else
                {
                    // The base build runs for printer and every other non-PDF output.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // CustomException must be caught before Exception, since C# rejects a derived
                // catch after a base one. The message is the constant's own name joined to the
                // header, for example "CreateDocument" plus "Bad input" gives "CreateDocumentBad
                // input".
                throw new FaultException(FaultExceptionMessage.CreateDocument + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating with a string calls ex.ToString(), so the fault text carries the
                // exception type, message and stack trace. A FaultException thrown by the catch
                // above is not caught here.
                throw new FaultException(string.Empty + ex);
            }

        }


        #endregion

        #region Private Methods
        #endregion

        #region Designer

        private IContainer components;
        /// <summary>
        /// The top margin band, 85 high in the designer and matching the 85 top margin, can be
        /// resized by CreateDocument from ReportHeaderHeight.
        /// </summary>
        private TopMarginBand Header;
        private XRLabel xrLabel2;
        private XRLine PageHeaderHorizLine;
        private XRPictureBox PictureBox1;
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// GroupHeader1 repeats on every page, so the date-range labels and the column-heading
        /// table appear above each page's rows.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        /// <summary>
        /// GroupHeader2 has Level 1, which places it outside GroupHeader1. KeepTogether keeps its
        /// six-row table and line on one page.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private XRLine xrLine2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell24;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel5;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel6;
        private XRPageInfo xrPageInfo2;
        private XRControlStyle EvenStyle;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle OddStyle;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle TableHeaderStyle;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle TableStyle;
        /// <summary>
        /// BaseFileName and TempPath are combined only to form the PDF file path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter BaseFileName;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter1;
        private DevExpress.XtraReports.Parameters.Parameter ShowReportNavigation;
        private DevExpress.XtraReports.Parameters.Parameter ListRegno;
        private DevExpress.XtraReports.Parameters.Parameter ListClientId;
        private DevExpress.XtraReports.Parameters.Parameter ListClientName;
        private DevExpress.XtraReports.Parameters.Parameter ListDpId;
        private DevExpress.XtraReports.Parameters.Parameter ListInsId;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter2;
        private DevExpress.XtraReports.Parameters.Parameter ListShareType;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter3;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter4;
        private DevExpress.XtraReports.Parameters.Parameter TypeOfReport;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter5;
        private DevExpress.XtraReports.Parameters.Parameter ListShareSubTypeString;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter6;
        private DevExpress.XtraReports.Parameters.Parameter ReportHeaderHeight;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter7;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter8;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter9;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter10;
        /// <summary>
        /// This parameter's name comes from nameof on the model member, so the name used for the
        /// lookup in CreateDocument stays the same as this registered name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter OReportSMSEmailStatusParamInput;
        private DevExpress.XtraReports.Parameters.Parameter TempPath;

        /// <summary>
        /// The component container is released only on an explicit dispose; the base report is
        /// disposed either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every band, control, style and parameter, inside BeginInit/EndInit on the three
        /// tables and the report. Detail cells bind Text to members Field1 to Field9, so each
        /// data-source row must expose those names. Row one of xrTable1 spreads seven cells by
        /// weight and row two spreads two cells. EvenStyle and OddStyle alternate the detail row
        /// background. The Margins top value of 85 matches the Header band height.
        /// </summary>
        private void InitializeComponent()
        {
            this.Header = new TopMarginBand();
            this.Detail = new DetailBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.xrLabel2 = new XRLabel();
            this.PageHeaderHorizLine = new XRLine();
            this.PictureBox1 = new XRPictureBox();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrTable2 = new XRTable();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrLine2 = new XRLine();
            this.xrTable3 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrLabel5 = new XRLabel();
            this.xrPageInfo3 = new XRPageInfo();
            this.xrLabel6 = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            this.EvenStyle = new XRControlStyle();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrControlStyle2 = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.xrControlStyle3 = new XRControlStyle();
            this.xrControlStyle4 = new XRControlStyle();
            this.xrControlStyle5 = new XRControlStyle();
            this.TableHeaderStyle = new XRControlStyle();
            this.xrControlStyle6 = new XRControlStyle();
            this.xrControlStyle7 = new XRControlStyle();
            this.TableStyle = new XRControlStyle();
            this.BaseFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowReportNavigation = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListRegno = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListClientId = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListClientName = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListDpId = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListInsId = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListShareType = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.TypeOfReport = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ListShareSubTypeString = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeaderHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.OReportSMSEmailStatusParamInput = new DevExpress.XtraReports.Parameters.Parameter();
            this.TempPath = new DevExpress.XtraReports.Parameters.Parameter();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.xrTable2)).BeginInit();
            ((ISupportInitialize)(this.xrTable3)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Header
            // 
            this.Header.Controls.AddRange(new XRControl[] {
            this.xrLabel2,
            this.PageHeaderHorizLine,
            this.PictureBox1});
            this.Header.HeightF = 85F;
            this.Header.Name = "Header";
            this.Header.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Header.TextAlignment = TextAlignment.TopLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 49.99998F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrLabel3,
            this.xrLabel4,
            this.xrTable2,
            this.xrLabel7,
            this.xrLabel8});
            this.GroupHeader1.HeightF = 71.87498F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrLine2,
            this.xrTable3});
            this.GroupHeader2.HeightF = 138.75F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrPageInfo1,
            this.xrLabel5,
            this.xrPageInfo3,
            this.xrLabel6,
            this.xrPageInfo2});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ListInsId, "Text", "")});
            this.xrLabel2.Font = new DXFont("Arial", 12F);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrLabel2.SizeF = new System.Drawing.SizeF(762.9998F, 20.00002F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = TextAlignment.BottomLeft;
            // 
            // PageHeaderHorizLine
            // 
            this.PageHeaderHorizLine.BackColor = System.Drawing.Color.Transparent;
            this.PageHeaderHorizLine.ForeColor = System.Drawing.Color.Gray;
            this.PageHeaderHorizLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.PageHeaderHorizLine.Name = "PageHeaderHorizLine";
            this.PageHeaderHorizLine.SizeF = new System.Drawing.SizeF(832.9998F, 10F);
            this.PageHeaderHorizLine.StylePriority.UseBackColor = false;
            this.PageHeaderHorizLine.StylePriority.UseForeColor = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(767F, 14.99999F);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.PictureBox1.Sizing = ImageSizeMode.StretchImage;
            // 
            // xrTable1
            // 
            this.xrTable1.EvenStyleName = "EvenStyle";
            this.xrTable1.Font = new DXFont("Tahoma", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "OddStyle";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(832.9998F, 49.99998F);
            this.xrTable1.StyleName = "TableStyle";
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field1")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.36867274325878124D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field2")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.8012089960868756D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field3", "{0}")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 0.388489508030174D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field4")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.4243828160367712D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field5")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 0.379378735152479D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field6")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 0.38065281160496955D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field7")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 0.34239936821558703D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field8")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 1.558371318282831D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field9")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1.5268136601028068D;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(551.3064F, 0F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(12.07239F, 17.5F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "-";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ReportParameter4, "Text", "")});
            this.xrLabel4.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(563.3788F, 0F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(115.0876F, 17.5F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new DXFont("Arial", 8F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 28.125F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(832.9998F, 43.74998F);
            this.xrTable2.StyleName = "TableHeaderStyle";
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(231.4381F, 0F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(193.3224F, 17.5F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Period :";
            this.xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ReportParameter3, "Text", "")});
            this.xrLabel8.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.xrLabel8.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(424.7605F, 0F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(126.5459F, 17.5F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.5833333333333333D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.5833333333333333D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.Text = "Column 1";
            this.xrTableCell10.Weight = 0.3565171499885436D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.Text = "Column 2";
            this.xrTableCell11.Weight = 0.7747921598172691D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Column 3";
            this.xrTableCell12.Weight = 0.3756805883628967D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Column 4";
            this.xrTableCell13.Weight = 0.41039038202378003D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Column 5";
            this.xrTableCell14.Weight = 0.3668706333489685D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Column 6";
            this.xrTableCell15.Weight = 0.3681015702151279D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Column 7";
            this.xrTableCell16.Weight = 0.33111018893433847D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Column 8";
            this.xrTableCell17.Weight = 1.50699000868547D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Column 9";
            this.xrTableCell18.Weight = 1.4764726640054542D;
            // 
            // xrLine2
            // 
            this.xrLine2.BackColor = System.Drawing.Color.Transparent;
            this.xrLine2.ForeColor = System.Drawing.Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(833F, 10.00002F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable3.SizeF = new System.Drawing.SizeF(833F, 120F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.7999999999999999D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell21});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.7999999999999999D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell22});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.8D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell23});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.8D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell24});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.8D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ListRegno, "Text", "")});
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 3D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ListClientId, "Text", "")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ListClientName, "Text", "")});
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.Weight = 3D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ListDpId, "Text", "")});
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.Weight = 3D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ReportParameter6, "Text", "")});
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.Weight = 3D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ListShareType, "Text", "")});
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 3D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DXFont("Tahoma", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Date :";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DXFont("Tahoma", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DXFont("Tahoma", 7.8F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Time :";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DXFont("Tahoma", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.TextFormatString = "{0:HH:mm:ss}";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DXFont("Tahoma", 7.8F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(703.6668F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Page :";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DXFont("Tahoma", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(770.3334F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = PageInfo.Number;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.EvenStyle.Font = new DXFont("Tahoma", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.EvenStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.xrControlStyle2.Font = new DXFont("Tahoma", 7.2F);
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // OddStyle
            // 
            this.OddStyle.Font = new DXFont("Tahoma", 7.2F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrControlStyle3.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle3.BorderDashStyle = BorderDashStyle.Solid;
            this.xrControlStyle3.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrControlStyle3.BorderWidth = 1F;
            this.xrControlStyle3.Font = new DXFont("Arial", 9F);
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.xrControlStyle4.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle4.BorderDashStyle = BorderDashStyle.Solid;
            this.xrControlStyle4.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrControlStyle4.BorderWidth = 1F;
            this.xrControlStyle4.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.xrControlStyle4.Name = "xrControlStyle4";
            this.xrControlStyle4.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle5
            // 
            this.xrControlStyle5.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.xrControlStyle5.Font = new DXFont("Arial", 9F);
            this.xrControlStyle5.Name = "xrControlStyle5";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.TableHeaderStyle.Font = new DXFont("Arial", 9F);
            this.TableHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            this.TableHeaderStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle6
            // 
            this.xrControlStyle6.Name = "xrControlStyle6";
            this.xrControlStyle6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyle7
            // 
            this.xrControlStyle7.Font = new DXFont("Arial", 9F);
            this.xrControlStyle7.Name = "xrControlStyle7";
            this.xrControlStyle7.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // TableStyle
            // 
            this.TableStyle.Font = new DXFont("Tahoma", 9F);
            this.TableStyle.Name = "TableStyle";
            this.TableStyle.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.TableStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // BaseFileName
            // 
            this.BaseFileName.Name = "BaseFileName";
            this.BaseFileName.Visible = false;
            // 
            // ReportParameter1
            // 
            this.ReportParameter1.Description = "Parameter";
            this.ReportParameter1.Name = "ReportParameter1";
            this.ReportParameter1.Visible = false;
            // 
            // ShowReportNavigation
            // 
            this.ShowReportNavigation.Description = "Parameter";
            this.ShowReportNavigation.Name = "ShowReportNavigation";
            this.ShowReportNavigation.Type = typeof(bool);
            this.ShowReportNavigation.ValueInfo = "True";
            this.ShowReportNavigation.Visible = false;
            // 
            // ListRegno
            // 
            this.ListRegno.Description = "Parameter";
            this.ListRegno.Name = "ListRegno";
            this.ListRegno.Visible = false;
            // 
            // ListClientId
            // 
            this.ListClientId.Description = "Parameter";
            this.ListClientId.Name = "ListClientId";
            this.ListClientId.Visible = false;
            // 
            // ListClientName
            // 
            this.ListClientName.Description = "Parameter";
            this.ListClientName.Name = "ListClientName";
            this.ListClientName.Visible = false;
            // 
            // ListDpId
            // 
            this.ListDpId.Description = "Parameter";
            this.ListDpId.Name = "ListDpId";
            this.ListDpId.Visible = false;
            // 
            // ListInsId
            // 
            this.ListInsId.Description = "Parameter";
            this.ListInsId.Name = "ListInsId";
            this.ListInsId.Visible = false;
            // 
            // ReportParameter2
            // 
            this.ReportParameter2.Description = "Parameter";
            this.ReportParameter2.Name = "ReportParameter2";
            this.ReportParameter2.Visible = false;
            // 
            // ListShareType
            // 
            this.ListShareType.Description = "Parameter";
            this.ListShareType.Name = "ListShareType";
            this.ListShareType.Visible = false;
            // 
            // ReportParameter3
            // 
            this.ReportParameter3.Description = "Parameter";
            this.ReportParameter3.Name = "ReportParameter3";
            this.ReportParameter3.Visible = false;
            // 
            // ReportParameter4
            // 
            this.ReportParameter4.Description = "Parameter";
            this.ReportParameter4.Name = "ReportParameter4";
            this.ReportParameter4.Visible = false;
            // 
            // TypeOfReport
            // 
            this.TypeOfReport.Description = "Parameter";
            this.TypeOfReport.Name = "TypeOfReport";
            this.TypeOfReport.Visible = false;
            // 
            // ReportParameter5
            // 
            this.ReportParameter5.Description = "Parameter";
            this.ReportParameter5.Name = "ReportParameter5";
            this.ReportParameter5.Visible = false;
            // 
            // ListShareSubTypeString
            // 
            this.ListShareSubTypeString.Description = "Parameter";
            this.ListShareSubTypeString.Name = "ListShareSubTypeString";
            this.ListShareSubTypeString.Visible = false;
            // 
            // ReportParameter6
            // 
            this.ReportParameter6.Description = "Parameter";
            this.ReportParameter6.Name = "ReportParameter6";
            this.ReportParameter6.Visible = false;
            // 
            // ReportHeaderHeight
            // 
            this.ReportHeaderHeight.Description = "Parameter";
            this.ReportHeaderHeight.Name = "ReportHeaderHeight";
            this.ReportHeaderHeight.Type = typeof(int);
            this.ReportHeaderHeight.ValueInfo = "0";
            this.ReportHeaderHeight.Visible = false;
            // 
            // ReportParameter7
            // 
            this.ReportParameter7.Description = "Parameter";
            this.ReportParameter7.Name = "ReportParameter7";
            this.ReportParameter7.Type = typeof(int);
            this.ReportParameter7.ValueInfo = "0";
            this.ReportParameter7.Visible = false;
            // 
            // ReportParameter8
            // 
            this.ReportParameter8.Description = "Parameter";
            this.ReportParameter8.Name = "ReportParameter8";
            this.ReportParameter8.Type = typeof(int);
            this.ReportParameter8.ValueInfo = "0";
            this.ReportParameter8.Visible = false;
            // 
            // ReportParameter9
            // 
            this.ReportParameter9.Description = "Parameter";
            this.ReportParameter9.Name = "ReportParameter9";
            this.ReportParameter9.Visible = false;
            // 
            // ReportParameter10
            // 
            this.ReportParameter10.Description = "Parameter";
            this.ReportParameter10.Name = "ReportParameter10";
            this.ReportParameter10.Visible = false;
            // 
            // OReportSMSEmailStatusParamInput
            // 
            this.OReportSMSEmailStatusParamInput.Description = "Parameter";
            this.OReportSMSEmailStatusParamInput.Name = nameof(ReportSMSEmailStatusParamSC.OReportSMSEmailStatusParamInput);
            this.OReportSMSEmailStatusParamInput.Visible = false;
            // 
            // TempPath
            // 
            this.TempPath.Name = "TempPath";
            this.TempPath.Visible = false;
            // 
            // RptEmailTranStatus
            // 
            this.Bands.AddRange(new Band[] {
            this.Header,
            this.Detail,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader2,
            this.PageFooter});
            this.Margins = new Margins(6, 7, 85, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.BaseFileName,
            this.ReportParameter1,
            this.ShowReportNavigation,
            this.ListRegno,
            this.ListClientId,
            this.ListClientName,
            this.ListDpId,
            this.ListInsId,
            this.ReportParameter2,
            this.ListShareType,
            this.ReportParameter3,
            this.ReportParameter4,
            this.TypeOfReport,
            this.ReportParameter5,
            this.ListShareSubTypeString,
            this.ReportParameter6,
            this.ReportHeaderHeight,
            this.ReportParameter7,
            this.ReportParameter8,
            this.ReportParameter9,
            this.ReportParameter10,
            this.OReportSMSEmailStatusParamInput,
            this.TempPath});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.EvenStyle,
            this.xrControlStyle1,
            this.xrControlStyle2,
            this.OddStyle,
            this.xrControlStyle3,
            this.xrControlStyle4,
            this.xrControlStyle5,
            this.TableHeaderStyle,
            this.xrControlStyle6,
            this.xrControlStyle7,
            this.TableStyle});
            this.Version = "23.2";
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.xrTable2)).EndInit();
            ((ISupportInitialize)(this.xrTable3)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
