/*
 * Lays out and builds an A4 DevExpress report of import/export file records: each data row fills a
 * ten-cell detail table under company, title and column-header group bands. The constructor builds
 * the designed layout and then adds extra hidden parameters. Callers fill the parameters before
 * calling CreateDocument. CreateDocument reads the report-mode, header-height, login-name and
 * import/export parameters, adjusts the header, logo and footer, and then either renders straight
 * to a PDF file or builds the document normally. Any failure while building is rethrown as a WCF
 * FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace  BelmeRa.Report.Rpt.MISReports
{
    /// <summary>
    /// Import / Export Files Report Class
    /// </summary>
    public class RptImportExportFiles : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Parameter prmReptAddress1;
        private Parameter prmReptSubHeaderTitle;
        private XRPictureBox picLogo;
        private TopMarginBand topMarginBand1;
        private XRLabel lblReportTitle;
        private Parameter prmReptHeaderTitle;
        private XRLine xrLineTop;
        private XRTableCell xrDetailCell7;
        private Parameter prmReptOption1;
        private XRTableCell xrTableCellHeader2;
        private Parameter prmFinancialYear;
        /// <summary>
        /// Its value picks between showing the logo and blanking every header parameter in
        /// CreateDocument.
        /// </summary>
        private Parameter prmReportMode;
        private XRLine xrLineHeader;
        private XRPageInfo xrTableCellFooterLoginDate;
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrHeaderCell10;
        private Parameter prmUserName;
        private XRTableCell xrTableCellHeader4;
        private Parameter prmReptHeaderInfo;
        /// <summary>
        /// Single detail row of ten bound cells, alternating the odd and even styles from row to
        /// row; its cell weights match the column-header cells, so the columns line up.
        /// </summary>
        private XRTable xrTableDetail;
        private XRTableRow xrTableRowDetail;
        private XRTableCell xrDetailCell1;
        private XRTableCell xrDetailCell2;
        private XRTableCell xrDetailCell3;
        private XRTableCell xrDetailCell4;
        private XRTableCell xrDetailCell5;
        private XRTableCell xrDetailCell6;
        private XRTableCell xrDetailCell8;
        private XRTableCell xrDetailCell9;
        private XRTableCell xrDetailCell10;
        private XRTableCell xrHeaderCell9;
        private XRTableCell xrHeaderCell7;
        private XRTableCell xrHeaderCell6;
        private XRTable xrTableHeader;
        private XRTableRow xrTableRowHeader1;
        private XRTableCell xrTableCellHeader1;
        private Parameter prmReptCompanyName;
        private XRTableRow xrTableRowHeader2;
        private XRTableRow xrTableRowHeader3;
        private XRTableCell xrTableCellHeader3;
        private XRTableRow xrTableRowHeader4;
        private XRTableRow xrTableRowHeader5;
        private XRTableCell xrTableCellHeader5;
        private Parameter prmReptAddress2;
        private XRTableRow xrTableRowHeader6;
        private XRTableCell xrTableCellHeader6;
        private XRLabel lblPage;
        private Parameter prmReptOption6;
        private PageFooterBand pageFooterBand1;
        private XRLabel xrTableCellFooterLoginName;
        private XRPageInfo xrTableCellDisplayFooterLoginName;
        private XRLabel xrTableCellDisplayFooterLoginDate;
        private XRPageInfo xrPageInfoPageNumber;
        private XRControlStyle xrControlStyle2;
        private XRTableCell xrHeaderCell3;
        /// <summary>
        /// Boolean; when false, CreateDocument hides the footer login-name and date controls.
        /// </summary>
        private Parameter prmShowLoginName;
        private XRControlStyle xrControlStyleOdd;
        private Parameter prmReptOption2;
        private XRControlStyle xrControlStyle3;
        private XRTableCell xrHeaderCell2;
        private Parameter prmReptOption3;
        private Parameter prmReptOption4;
        private GroupHeaderBand GroupHeaderTitle;
        private XRLabel lblGroupTitle;
        private BottomMarginBand bottomMarginBand1;
        private XRTable xrTableColumnHeader;
        private XRTableRow xrTableRowColumnHeader;
        private XRTableCell xrHeaderCell1;
        private XRTableCell xrHeaderCell4;
        private XRTableCell xrHeaderCell5;
        private XRTableCell xrHeaderCell8;
        /// <summary>
        /// Group level 0, so it sits innermost below the title (level 1) and company (level 2)
        /// headers, and repeats on every page like the title band.
        /// </summary>
        private GroupHeaderBand GroupHeaderColumns;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private Parameter prmReptOption5;
        private GroupHeaderBand GroupHeaderCompany;
        private DetailBand Detail;
        private XRControlStyle xrControlStyleEven;
        /// <summary>
        /// Integer; only a positive value replaces the top margin band height in CreateDocument.
        /// </summary>
        private Parameter prmHeaderHeight;
        private XRControlStyle xrControlStyleDetail;
        private XRControlStyle xrControlStyleColumnHeader;
        private Parameter prmReptOption7;
        private Parameter prmPDFFileName;
        /// <summary>
        /// Carries the ReportImpExpParam object that CreateDocument reads the output type from.
        /// </summary>
        private Parameter prmImportExportParam;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        /// <summary>
        /// Combined with prmPDFFileName into the path that the PDF branch writes to.
        /// </summary>
        private Parameter prmFilePathForPDF;

        public RptImportExportFiles()
        {
            // The layout must exist before the loop, which adds more hidden parameters by literal
            // name on top of the designed ones.
            InitializeComponent();
            foreach (string name in new[] { "aImpExpList", "bRunDateRunTime", "FromDate", "ToDate", "c_Company_Name", "c_Company_Add1",
                "c_Company_Add2", "c_Company_Add3", "c_Conpany_CSP", "c_Company_Contact", "c_Company_RegNo1", "c_Company_RegNo2",
                "firmLiteral", "_CompanyName", "ReportOutputType", "paramTopSheetLocalAuto", "SortBy", "PathFileRename", "Filename" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Uses the same key that InitializeComponent gives prmImportExportParam as its
                // name; if the value is not a ReportImpExpParam, 'as' yields null.
                BelmeRa.Model.MISReports.ReportImpExpParam repImportExportParam = Parameters[A.Q(121492)].Value as BelmeRa.Model.MISReports.ReportImpExpParam;
                ReportBaseSC repBase = (ReportBaseSC)repImportExportParam;

                // The key matches prmReportMode's name; on a match only the logo is set, and every
                // header parameter keeps its value.
                if (Convert.ToString(Parameters[A.Q(114576)].Value) == A.Q(10297))
                {
                    picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Clears the header text parameters and removes the logo, so the header cells
                    // bound to them print empty and the ones set to suppress and shrink collapse.
                    prmReptCompanyName.Value = string.Empty;
                    prmFinancialYear.Value = string.Empty;
                    prmUserName.Value = string.Empty;
                    prmReptHeaderInfo.Value = string.Empty;
                    prmReptHeaderTitle.Value = string.Empty;
                    prmReptSubHeaderTitle.Value = string.Empty;
                    prmReptAddress1.Value = string.Empty;
                    prmReptAddress2.Value = string.Empty;
                    picLogo.ImageUrl = null;
                       
                    // Reads prmHeaderHeight; for example, 120 replaces the designed 85 as the top
                    // band height, while 0 or a negative value keeps 85.
                    if (Convert.ToInt32(Parameters[A.Q(114725)].Value) > 0)
                    {
                        topMarginBand1.HeightF = Convert.ToInt32(Parameters[A.Q(114725)].Value);
                    }
                }

                //Show or Hide Login Name Table Footer
                if ((bool)Parameters[A.Q(114216)].Value == false)
                {
                    // Hides the labels and page-info values for login name and date; the page
                    // label and page number stay visible.
                    xrTableCellFooterLoginName.Visible = false;
                    xrTableCellDisplayFooterLoginName.Visible = false;
                    xrTableCellDisplayFooterLoginDate.Visible = false;
                    xrTableCellFooterLoginDate.Visible = false;
                }

                // The two branches are exclusive. PDF builds the document with
                // base.CreateDocument and then writes it to the file, and any other output type
                // builds the document below.
                if (repBase.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // Builds the target file name from the folder and file-name parameters.
                    string fileName = string.Format(A.Q(188210), prmFilePathForPDF.Value, prmPDFFileName.Value);

                    // Building synchronously makes all pages exist before ExportToPdf writes them
                    // out.
                    base.CreateDocument(false);
                    ExportToPdf(fileName);
                }

                // Non-PDF output honours the caller's background-building flag.
                if (repBase.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

               
            }
            catch (CustomException ex)
            {
                // Keeps only the fault header of the custom exception in the message.
                throw new FaultException(A.Q(188233) + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenation turns the whole exception, including its stack trace, into the
                // fault message.
                throw new FaultException(string.Empty + ex);
            }
        }

        /// <summary>
        /// Standard designer disposal: managed components are released only on explicit disposal,
        /// and the base report is always disposed.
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
        /// Creates all controls, bands, parameters and styles between BeginInit and EndInit,
        /// binding header cells to parameters and detail cells to data fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmReptAddress1 = new Parameter();
            this.prmReptSubHeaderTitle = new Parameter();
            this.picLogo = new XRPictureBox();
            this.topMarginBand1 = new TopMarginBand();
            this.xrDetailCell7 = new XRTableCell();
            this.prmReptOption1 = new Parameter();
            this.xrTableCellHeader2 = new XRTableCell();
            this.prmReportMode = new Parameter();
            this.xrLineHeader = new XRLine();
            this.xrTableCellFooterLoginDate = new XRPageInfo();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrHeaderCell10 = new XRTableCell();
            this.prmUserName = new Parameter();
            this.xrTableCellHeader4 = new XRTableCell();
            this.xrTableDetail = new XRTable();
            this.xrHeaderCell9 = new XRTableCell();
            this.xrHeaderCell7 = new XRTableCell();
            this.xrHeaderCell6 = new XRTableCell();
            this.xrTableHeader = new XRTable();
            this.xrTableRowHeader6 = new XRTableRow();
            this.xrDetailCell5 = new XRTableCell();
            this.lblPage = new XRLabel();
            this.xrTableCellHeader1 = new XRTableCell();
            this.prmReptCompanyName = new Parameter();
            this.lblReportTitle = new XRLabel();
            this.prmReptOption6 = new Parameter();
            this.xrDetailCell4 = new XRTableCell();
            this.pageFooterBand1 = new PageFooterBand();
            this.xrControlStyle2 = new XRControlStyle();
            this.xrHeaderCell3 = new XRTableCell();
            this.prmShowLoginName = new Parameter();
            this.xrTableRowHeader5 = new XRTableRow();
            this.xrTableCellHeader6 = new XRTableCell();
            this.xrTableCellDisplayFooterLoginName = new XRPageInfo();
            this.xrTableRowDetail = new XRTableRow();
            this.xrDetailCell6 = new XRTableCell();
            this.xrControlStyleOdd = new XRControlStyle();
            this.prmReptOption2 = new Parameter();
            this.xrControlStyle3 = new XRControlStyle();
            this.xrTableRowHeader2 = new XRTableRow();
            this.xrHeaderCell2 = new XRTableCell();
            this.prmReptOption3 = new Parameter();
            this.prmFinancialYear = new Parameter();
            this.xrDetailCell1 = new XRTableCell();
            this.prmReptOption4 = new Parameter();
            this.GroupHeaderTitle = new GroupHeaderBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrTableCellHeader5 = new XRTableCell();
            this.prmReptHeaderInfo = new Parameter();
            this.xrTableRowHeader4 = new XRTableRow();
            this.xrTableColumnHeader = new XRTable();
            this.GroupHeaderColumns = new GroupHeaderBand();
            this.prmReptAddress2 = new Parameter();
            this.xrDetailCell8 = new XRTableCell();
            this.xrControlStyle4 = new XRControlStyle();
            this.xrControlStyle5 = new XRControlStyle();
            this.xrDetailCell10 = new XRTableCell();
            this.xrTableRowHeader3 = new XRTableRow();
            this.xrTableCellHeader3 = new XRTableCell();
            this.xrDetailCell3 = new XRTableCell();
            this.xrHeaderCell8 = new XRTableCell();
            this.xrHeaderCell1 = new XRTableCell();
            this.prmReptOption5 = new Parameter();
            this.GroupHeaderCompany = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.prmReptHeaderTitle = new Parameter();
            this.xrHeaderCell5 = new XRTableCell();
            this.xrDetailCell9 = new XRTableCell();
            this.xrControlStyleEven = new XRControlStyle();
            this.prmHeaderHeight = new Parameter();
            this.xrControlStyleDetail = new XRControlStyle();
            this.xrControlStyleColumnHeader = new XRControlStyle();
            this.lblGroupTitle = new XRLabel();
            this.prmReptOption7 = new Parameter();
            this.xrTableRowColumnHeader = new XRTableRow();
            this.prmPDFFileName = new Parameter();
            this.xrHeaderCell4 = new XRTableCell();
            this.xrTableCellDisplayFooterLoginDate = new XRLabel();
            this.xrTableCellFooterLoginName = new XRLabel();
            this.xrDetailCell2 = new XRTableCell();
            this.prmImportExportParam = new Parameter();
            this.xrPageInfoPageNumber = new XRPageInfo();
            this.xrLineTop = new XRLine();
            this.xrControlStyle6 = new XRControlStyle();
            this.xrTableRowHeader1 = new XRTableRow();
            this.xrControlStyle7 = new XRControlStyle();
            this.prmFilePathForPDF = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // prmReptAddress1
            // 
            this.prmReptAddress1.Description = A.Q(188896);
            this.prmReptAddress1.Name = A.Q(114638);
            this.prmReptAddress1.Visible = false;
            // 
            // prmReptSubHeaderTitle
            // 
            this.prmReptSubHeaderTitle.Description = A.Q(188896);
            this.prmReptSubHeaderTitle.Name = A.Q(114392);
            this.prmReptSubHeaderTitle.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.picLogo.Name = A.Q(190880);
            this.picLogo.SizeF = new SizeF(70F, 54.99999F);
            this.picLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Controls.AddRange(new XRControl[] {
            this.lblReportTitle,
            this.xrLineTop,
            this.picLogo});
            this.topMarginBand1.HeightF = 85F;
            this.topMarginBand1.Name = A.Q(188852);
            this.topMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrDetailCell7
            // 
            this.xrDetailCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197162), A.Q(103606))});
            this.xrDetailCell7.Name = A.Q(190358);
            this.xrDetailCell7.Weight = 0.4074665265971348D;
            // 
            // prmReptOption1
            // 
            this.prmReptOption1.Description = A.Q(188896);
            this.prmReptOption1.Name = A.Q(114708);
            this.prmReptOption1.Visible = false;
            // 
            // xrTableCellHeader2
            // 
            this.xrTableCellHeader2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmFinancialYear, A.Q(3501), "")});
            this.xrTableCellHeader2.Name = A.Q(191254);
            this.xrTableCellHeader2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCellHeader2.Text = A.Q(191254);
            this.xrTableCellHeader2.Weight = 3D;
            // 
            // prmReportMode
            // 
            this.prmReportMode.Description = A.Q(188896);
            this.prmReportMode.Name = A.Q(114576);
            this.prmReportMode.Visible = false;
            // 
            // xrLineHeader
            // 
            this.xrLineHeader.BackColor = Color.Transparent;
            this.xrLineHeader.ForeColor = Color.Gray;
            this.xrLineHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrLineHeader.Name = A.Q(189022);
            this.xrLineHeader.SizeF = new SizeF(783.9998F, 10F);
            this.xrLineHeader.StylePriority.UseBackColor = false;
            this.xrLineHeader.StylePriority.UseForeColor = false;
            // 
            // xrTableCellFooterLoginDate
            // 
            this.xrTableCellFooterLoginDate.Font = new DXFont(A.Q(189256), 7.8F);
            this.xrTableCellFooterLoginDate.Format = A.Q(189404);
            this.xrTableCellFooterLoginDate.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrTableCellFooterLoginDate.Name = A.Q(191541);
            this.xrTableCellFooterLoginDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCellFooterLoginDate.PageInfo = PageInfo.DateTime;
            this.xrTableCellFooterLoginDate.SizeF = new SizeF(57.5F, 13.33333F);
            this.xrTableCellFooterLoginDate.StylePriority.UseFont = false;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = Color.FromArgb(255, 255, 192);
            this.xrControlStyle1.Name = A.Q(189537);
            // 
            // xrHeaderCell10
            // 
            this.xrHeaderCell10.Name = A.Q(188420);
            this.xrHeaderCell10.Text = A.Q(197185);
            this.xrHeaderCell10.Weight = 0.29319321038636503D;
            // 
            // prmUserName
            // 
            this.prmUserName.Description = A.Q(188896);
            this.prmUserName.Name = A.Q(114293);
            this.prmUserName.Visible = false;
            // 
            // xrTableCellHeader4
            // 
            this.xrTableCellHeader4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmReptHeaderInfo, A.Q(3501), "")});
            this.xrTableCellHeader4.Name = A.Q(191358);
            this.xrTableCellHeader4.Text = A.Q(191358);
            this.xrTableCellHeader4.Weight = 3D;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.EvenStyleName = A.Q(189942);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.xrTableDetail.Name = A.Q(189751);
            this.xrTableDetail.OddStyleName = A.Q(189622);
            this.xrTableDetail.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowDetail});
            this.xrTableDetail.SizeF = new SizeF(783.9996F, 25F);
            this.xrTableDetail.StyleName = A.Q(97024);
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrHeaderCell9
            // 
            this.xrHeaderCell9.Name = A.Q(188341);
            this.xrHeaderCell9.Text = A.Q(197214);
            this.xrHeaderCell9.Weight = 0.33305300383674424D;
            // 
            // xrHeaderCell7
            // 
            this.xrHeaderCell7.Name = A.Q(188995);
            this.xrHeaderCell7.Text = A.Q(197241);
            this.xrHeaderCell7.Weight = 0.4074665355905355D;
            // 
            // xrHeaderCell6
            // 
            this.xrHeaderCell6.Name = A.Q(190836);
            this.xrHeaderCell6.Text = A.Q(197264);
            this.xrHeaderCell6.Weight = 0.30691960428032194D;
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTableHeader.Name = A.Q(191183);
            this.xrTableHeader.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowHeader1,
            this.xrTableRowHeader2,
            this.xrTableRowHeader3,
            this.xrTableRowHeader4,
            this.xrTableRowHeader5,
            this.xrTableRowHeader6});
            this.xrTableHeader.SizeF = new SizeF(783.9999F, 120F);
            // 
            // xrTableRowHeader6
            // 
            this.xrTableRowHeader6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeader6});
            this.xrTableRowHeader6.Name = A.Q(191437);
            this.xrTableRowHeader6.Weight = 0.8D;
            // 
            // xrDetailCell5
            // 
            this.xrDetailCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197279), A.Q(103606))});
            this.xrDetailCell5.Name = A.Q(192265);
            this.xrDetailCell5.Weight = 0.31102901008785533D;
            // 
            // lblPage
            // 
            this.lblPage.Font = new DXFont(A.Q(189256), 7.8F);
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.lblPage.Name = A.Q(191564);
            this.lblPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.Text = A.Q(189314);
            // 
            // xrTableCellHeader1
            // 
            this.xrTableCellHeader1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmReptCompanyName, A.Q(3501), "")});
            this.xrTableCellHeader1.Name = A.Q(191202);
            this.xrTableCellHeader1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCellHeader1.Text = A.Q(191202);
            this.xrTableCellHeader1.Weight = 3D;
            // 
            // prmReptCompanyName
            // 
            this.prmReptCompanyName.Description = A.Q(188896);
            this.prmReptCompanyName.Name = A.Q(114235);
            this.prmReptCompanyName.Visible = false;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmReptHeaderTitle, A.Q(3501), "")});
            this.lblReportTitle.Font = new DXFont(A.Q(189037), 12F);
            this.lblReportTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblReportTitle.Name = A.Q(190863);
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.lblReportTitle.SizeF = new SizeF(700.3435F, 20.00002F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.TextAlignment = TextAlignment.BottomLeft;
            // 
            // prmReptOption6
            // 
            this.prmReptOption6.Description = A.Q(188896);
            this.prmReptOption6.Name = A.Q(114758);
            this.prmReptOption6.Type = typeof(int);
            this.prmReptOption6.ValueInfo = A.Q(8237);
            this.prmReptOption6.Visible = false;
            // 
            // xrDetailCell4
            // 
            this.xrDetailCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197298))});
            this.xrDetailCell4.Name = A.Q(190495);
            this.xrDetailCell4.Weight = 0.20327967413748269D;
            // 
            // pageFooterBand1
            // 
            this.pageFooterBand1.Controls.AddRange(new XRControl[] {
            this.xrTableCellFooterLoginName,
            this.xrTableCellDisplayFooterLoginName,
            this.xrTableCellDisplayFooterLoginDate,
            this.xrTableCellFooterLoginDate,
            this.lblPage,
            this.xrPageInfoPageNumber});
            this.pageFooterBand1.HeightF = 13.33333F;
            this.pageFooterBand1.Name = A.Q(189235);
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = Color.FromArgb(212, 212, 212);
            this.xrControlStyle2.BorderColor = Color.White;
            this.xrControlStyle2.BorderDashStyle = BorderDashStyle.Solid;
            this.xrControlStyle2.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrControlStyle2.BorderWidth = 1F;
            this.xrControlStyle2.Font = new DXFont(A.Q(189037), 9F, DXFontStyle.Bold);
            this.xrControlStyle2.Name = A.Q(190288);
            this.xrControlStyle2.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrHeaderCell3
            // 
            this.xrHeaderCell3.Name = A.Q(192090);
            this.xrHeaderCell3.Text = A.Q(197317);
            this.xrHeaderCell3.Weight = 0.2853959568644038D;
            // 
            // prmShowLoginName
            // 
            this.prmShowLoginName.Description = A.Q(188896);
            this.prmShowLoginName.Name = A.Q(114216);
            this.prmShowLoginName.Type = typeof(bool);
            this.prmShowLoginName.ValueInfo = A.Q(190323);
            this.prmShowLoginName.Visible = false;
            // 
            // xrTableRowHeader5
            // 
            this.xrTableRowHeader5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeader5});
            this.xrTableRowHeader5.Name = A.Q(191385);
            this.xrTableRowHeader5.Weight = 0.8D;
            // 
            // xrTableCellHeader6
            // 
            this.xrTableCellHeader6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmReptSubHeaderTitle, A.Q(3501), "")});
            this.xrTableCellHeader6.Name = A.Q(191462);
            this.xrTableCellHeader6.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCellHeader6.Text = A.Q(191462);
            this.xrTableCellHeader6.Weight = 3D;
            // 
            // xrTableCellDisplayFooterLoginName
            // 
            this.xrTableCellDisplayFooterLoginName.Font = new DXFont(A.Q(189256), 7.8F);
            this.xrTableCellDisplayFooterLoginName.Format = A.Q(103606);
            this.xrTableCellDisplayFooterLoginName.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrTableCellDisplayFooterLoginName.Name = A.Q(191514);
            this.xrTableCellDisplayFooterLoginName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCellDisplayFooterLoginName.PageInfo = PageInfo.DateTime;
            this.xrTableCellDisplayFooterLoginName.SizeF = new SizeF(71.66667F, 13.33333F);
            this.xrTableCellDisplayFooterLoginName.StylePriority.UseFont = false;
            // 
            // xrTableRowDetail
            // 
            this.xrTableRowDetail.Cells.AddRange(new XRTableCell[] {
            this.xrDetailCell1,
            this.xrDetailCell2,
            this.xrDetailCell3,
            this.xrDetailCell4,
            this.xrDetailCell5,
            this.xrDetailCell6,
            this.xrDetailCell7,
            this.xrDetailCell8,
            this.xrDetailCell9,
            this.xrDetailCell10});
            this.xrTableRowDetail.Name = A.Q(188767);
            this.xrTableRowDetail.Weight = 1D;
            // 
            // xrDetailCell6
            // 
            this.xrDetailCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197336), A.Q(197355))});
            this.xrDetailCell6.Name = A.Q(191044);
            this.xrDetailCell6.Weight = 0.306919644681776D;
            // 
            // xrControlStyleOdd
            // 
            this.xrControlStyleOdd.BackColor = Color.FromArgb(238, 238, 238);
            this.xrControlStyleOdd.Font = new DXFont(A.Q(189256), 7.2F);
            this.xrControlStyleOdd.Name = A.Q(189622);
            this.xrControlStyleOdd.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyleOdd.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmReptOption2
            // 
            this.prmReptOption2.Description = A.Q(188896);
            this.prmReptOption2.Name = A.Q(191660);
            this.prmReptOption2.Visible = false;
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.Font = new DXFont(A.Q(189037), 9F);
            this.xrControlStyle3.Name = A.Q(191637);
            this.xrControlStyle3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRowHeader2
            // 
            this.xrTableRowHeader2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeader2});
            this.xrTableRowHeader2.Name = A.Q(191229);
            this.xrTableRowHeader2.Weight = 0.7999999999999999D;
            // 
            // xrHeaderCell2
            // 
            this.xrHeaderCell2.Name = A.Q(192606);
            this.xrHeaderCell2.Text = A.Q(197386);
            this.xrHeaderCell2.Weight = 0.2342465274839873D;
            // 
            // prmReptOption3
            // 
            this.prmReptOption3.Description = A.Q(188896);
            this.prmReptOption3.Name = A.Q(119780);
            this.prmReptOption3.Visible = false;
            // 
            // prmFinancialYear
            // 
            this.prmFinancialYear.Description = A.Q(188896);
            this.prmFinancialYear.Name = A.Q(114264);
            this.prmFinancialYear.Visible = false;
            // 
            // xrDetailCell1
            // 
            this.xrDetailCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197405))});
            this.xrDetailCell1.Name = A.Q(188742);
            this.xrDetailCell1.Weight = 0.3060907066216721D;
            // 
            // prmReptOption4
            // 
            this.prmReptOption4.Description = A.Q(188896);
            this.prmReptOption4.Name = A.Q(114601);
            this.prmReptOption4.Visible = false;
            // 
            // GroupHeaderTitle
            // 
            this.GroupHeaderTitle.Controls.AddRange(new XRControl[] {
            this.lblGroupTitle});
            this.GroupHeaderTitle.GroupFields.AddRange(new GroupField[] {
            new GroupField(A.Q(192194), XRColumnSortOrder.Ascending)});
            this.GroupHeaderTitle.HeightF = 34.37503F;
            this.GroupHeaderTitle.Level = 1;
            this.GroupHeaderTitle.Name = A.Q(192672);
            this.GroupHeaderTitle.RepeatEveryPage = true;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = A.Q(188871);
            this.bottomMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableCellHeader5
            // 
            this.xrTableCellHeader5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmReptAddress2, A.Q(3501), "")});
            this.xrTableCellHeader5.Name = A.Q(191410);
            this.xrTableCellHeader5.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCellHeader5.Text = A.Q(191410);
            this.xrTableCellHeader5.Weight = 3D;
            // 
            // prmReptHeaderInfo
            // 
            this.prmReptHeaderInfo.Description = A.Q(188896);
            this.prmReptHeaderInfo.Name = A.Q(114322);
            this.prmReptHeaderInfo.Visible = false;
            // 
            // xrTableRowHeader4
            // 
            this.xrTableRowHeader4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeader4});
            this.xrTableRowHeader4.Name = A.Q(191333);
            this.xrTableRowHeader4.Weight = 0.8D;
            // 
            // xrTableColumnHeader
            // 
            this.xrTableColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.xrTableColumnHeader.Name = A.Q(189989);
            this.xrTableColumnHeader.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowColumnHeader});
            this.xrTableColumnHeader.SizeF = new SizeF(783.9996F, 25F);
            this.xrTableColumnHeader.StyleName = A.Q(189919);
            this.xrTableColumnHeader.StylePriority.UseTextAlignment = false;
            this.xrTableColumnHeader.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new XRControl[] {
            this.xrTableColumnHeader});
            this.GroupHeaderColumns.GroupFields.AddRange(new GroupField[] {
            new GroupField(A.Q(192194), XRColumnSortOrder.Ascending)});
            this.GroupHeaderColumns.HeightF = 25F;
            this.GroupHeaderColumns.Name = A.Q(190897);
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // prmReptAddress2
            // 
            this.prmReptAddress2.Description = A.Q(188896);
            this.prmReptAddress2.Name = A.Q(118024);
            this.prmReptAddress2.Visible = false;
            // 
            // xrDetailCell8
            // 
            this.xrDetailCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197420))});
            this.xrDetailCell8.Name = A.Q(190468);
            this.xrDetailCell8.Weight = 0.3193256308325487D;
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = Color.FromArgb(238, 238, 238);
            this.xrControlStyle4.BorderColor = Color.White;
            this.xrControlStyle4.BorderDashStyle = BorderDashStyle.Solid;
            this.xrControlStyle4.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrControlStyle4.BorderWidth = 1F;
            this.xrControlStyle4.Font = new DXFont(A.Q(189037), 9F);
            this.xrControlStyle4.Name = A.Q(189585);
            this.xrControlStyle4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrControlStyle5
            // 
            this.xrControlStyle5.BackColor = Color.FromArgb(255, 140, 0);
            this.xrControlStyle5.Font = new DXFont(A.Q(189037), 9F);
            this.xrControlStyle5.Name = A.Q(189728);
            // 
            // xrDetailCell10
            // 
            this.xrDetailCell10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(60282))});
            this.xrDetailCell10.Name = A.Q(188578);
            this.xrDetailCell10.Weight = 0.29319290159967465D;
            // 
            // xrTableRowHeader3
            // 
            this.xrTableRowHeader3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeader3});
            this.xrTableRowHeader3.Name = A.Q(191281);
            this.xrTableRowHeader3.Weight = 0.7999999999999999D;
            // 
            // xrTableCellHeader3
            // 
            this.xrTableCellHeader3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmUserName, A.Q(3501), "")});
            this.xrTableCellHeader3.Name = A.Q(191306);
            this.xrTableCellHeader3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCellHeader3.Text = A.Q(191306);
            this.xrTableCellHeader3.Weight = 3D;
            // 
            // xrDetailCell3
            // 
            this.xrDetailCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(190800))});
            this.xrDetailCell3.Name = A.Q(191019);
            this.xrDetailCell3.Weight = 0.28539596754360386D;
            // 
            // xrHeaderCell8
            // 
            this.xrHeaderCell8.Name = A.Q(190029);
            this.xrHeaderCell8.Text = A.Q(197443);
            this.xrHeaderCell8.Weight = 0.31932557694099395D;
            // 
            // xrHeaderCell1
            // 
            this.xrHeaderCell1.Name = A.Q(188655);
            this.xrHeaderCell1.Text = A.Q(197470);
            this.xrHeaderCell1.Weight = 0.3060907649738994D;
            // 
            // prmReptOption5
            // 
            this.prmReptOption5.Description = A.Q(188896);
            this.prmReptOption5.Name = A.Q(114555);
            this.prmReptOption5.Visible = false;
            // 
            // GroupHeaderCompany
            // 
            this.GroupHeaderCompany.Controls.AddRange(new XRControl[] {
            this.xrLineHeader,
            this.xrTableHeader});
            this.GroupHeaderCompany.GroupFields.AddRange(new GroupField[] {
            new GroupField(A.Q(192334), XRColumnSortOrder.Ascending)});
            this.GroupHeaderCompany.HeightF = 138.75F;
            this.GroupHeaderCompany.KeepTogether = true;
            this.GroupHeaderCompany.Level = 2;
            this.GroupHeaderCompany.Name = A.Q(191158);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 27F;
            this.Detail.Name = A.Q(188248);
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // prmReptHeaderTitle
            // 
            this.prmReptHeaderTitle.Description = A.Q(188896);
            this.prmReptHeaderTitle.Name = A.Q(114365);
            this.prmReptHeaderTitle.Visible = false;
            // 
            // xrHeaderCell5
            // 
            this.xrHeaderCell5.Name = A.Q(189208);
            this.xrHeaderCell5.Text = A.Q(197513);
            this.xrHeaderCell5.Weight = 0.31102910966143943D;
            // 
            // xrDetailCell9
            // 
            this.xrDetailCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(197532))});
            this.xrDetailCell9.Name = A.Q(188499);
            this.xrDetailCell9.Weight = 0.33305339570911713D;
            // 
            // xrControlStyleEven
            // 
            this.xrControlStyleEven.Font = new DXFont(A.Q(189256), 7.2F);
            this.xrControlStyleEven.Name = A.Q(189942);
            this.xrControlStyleEven.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // prmHeaderHeight
            // 
            this.prmHeaderHeight.Description = A.Q(188896);
            this.prmHeaderHeight.Name = A.Q(114725);
            this.prmHeaderHeight.Type = typeof(int);
            this.prmHeaderHeight.ValueInfo = A.Q(8237);
            this.prmHeaderHeight.Visible = false;
            // 
            // xrControlStyleDetail
            // 
            this.xrControlStyleDetail.Font = new DXFont(A.Q(189256), 7.8F);
            this.xrControlStyleDetail.Name = A.Q(97024);
            // 
            // xrControlStyleColumnHeader
            // 
            this.xrControlStyleColumnHeader.BackColor = Color.FromArgb(85, 101, 138);
            this.xrControlStyleColumnHeader.Font = new DXFont(A.Q(189037), 9F);
            this.xrControlStyleColumnHeader.ForeColor = Color.White;
            this.xrControlStyleColumnHeader.Name = A.Q(189919);
            this.xrControlStyleColumnHeader.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrControlStyleColumnHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.Font = new DXFont(A.Q(189037), 11F, DXFontStyle.Bold);
            this.lblGroupTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(83.7753F, 0F);
            this.lblGroupTitle.Name = A.Q(190396);
            this.lblGroupTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupTitle.SizeF = new SizeF(586.6354F, 29.25002F);
            this.lblGroupTitle.StylePriority.UseFont = false;
            this.lblGroupTitle.StylePriority.UseForeColor = false;
            this.lblGroupTitle.StylePriority.UseTextAlignment = false;
            this.lblGroupTitle.Text = A.Q(197557);
            this.lblGroupTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // prmReptOption7
            // 
            this.prmReptOption7.Description = A.Q(188896);
            this.prmReptOption7.Name = A.Q(156692);
            this.prmReptOption7.Type = typeof(int);
            this.prmReptOption7.ValueInfo = A.Q(8237);
            this.prmReptOption7.Visible = false;
            // 
            // xrTableRowColumnHeader
            // 
            this.xrTableRowColumnHeader.Cells.AddRange(new XRTableCell[] {
            this.xrHeaderCell1,
            this.xrHeaderCell2,
            this.xrHeaderCell3,
            this.xrHeaderCell4,
            this.xrHeaderCell5,
            this.xrHeaderCell6,
            this.xrHeaderCell7,
            this.xrHeaderCell8,
            this.xrHeaderCell9,
            this.xrHeaderCell10});
            this.xrTableRowColumnHeader.Name = A.Q(190432);
            this.xrTableRowColumnHeader.Weight = 1D;
            // 
            // prmPDFFileName
            // 
            this.prmPDFFileName.Description = A.Q(188896);
            this.prmPDFFileName.Name = A.Q(28406);
            this.prmPDFFileName.Visible = false;
            // 
            // xrHeaderCell4
            // 
            this.xrHeaderCell4.Name = A.Q(192445);
            this.xrHeaderCell4.Text = A.Q(197721);
            this.xrHeaderCell4.Weight = 0.20327970998130965D;
            // 
            // xrTableCellDisplayFooterLoginDate
            // 
            this.xrTableCellDisplayFooterLoginDate.Font = new DXFont(A.Q(189256), 7.8F);
            this.xrTableCellDisplayFooterLoginDate.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrTableCellDisplayFooterLoginDate.Name = A.Q(189568);
            this.xrTableCellDisplayFooterLoginDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCellDisplayFooterLoginDate.SizeF = new SizeF(60F, 13.33333F);
            this.xrTableCellDisplayFooterLoginDate.StylePriority.UseFont = false;
            this.xrTableCellDisplayFooterLoginDate.Text = A.Q(189387);
            // 
            // xrTableCellFooterLoginName
            // 
            this.xrTableCellFooterLoginName.Font = new DXFont(A.Q(189256), 7.8F);
            this.xrTableCellFooterLoginName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableCellFooterLoginName.Name = A.Q(191489);
            this.xrTableCellFooterLoginName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCellFooterLoginName.SizeF = new SizeF(60F, 13.33333F);
            this.xrTableCellFooterLoginName.StylePriority.UseFont = false;
            this.xrTableCellFooterLoginName.Text = A.Q(189487);
            // 
            // xrDetailCell2
            // 
            this.xrDetailCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(A.Q(3501), null, A.Q(39937))});
            this.xrDetailCell2.Name = A.Q(188940);
            this.xrDetailCell2.Weight = 0.2342465421891347D;
            // 
            // prmImportExportParam
            // 
            this.prmImportExportParam.Description = A.Q(188896);
            this.prmImportExportParam.Name = A.Q(121492);
            this.prmImportExportParam.Visible = false;
            // 
            // xrPageInfoPageNumber
            // 
            this.xrPageInfoPageNumber.Font = new DXFont(A.Q(189256), 7.8F);
            this.xrPageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfoPageNumber.Name = A.Q(191583);
            this.xrPageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageNumber.PageInfo = PageInfo.Number;
            this.xrPageInfoPageNumber.SizeF = new SizeF(66.66656F, 13.33333F);
            this.xrPageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // xrLineTop
            // 
            this.xrLineTop.BackColor = Color.Transparent;
            this.xrLineTop.ForeColor = Color.Gray;
            this.xrLineTop.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLineTop.Name = A.Q(189974);
            this.xrLineTop.SizeF = new SizeF(783.9998F, 10F);
            this.xrLineTop.StylePriority.UseBackColor = false;
            this.xrLineTop.StylePriority.UseForeColor = false;
            // 
            // xrControlStyle6
            // 
            this.xrControlStyle6.BackColor = Color.FromArgb(255, 224, 192);
            this.xrControlStyle6.Font = new DXFont(A.Q(189256), 7.2F);
            this.xrControlStyle6.Name = A.Q(189768);
            // 
            // xrTableRowHeader1
            // 
            this.xrTableRowHeader1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeader1});
            this.xrTableRowHeader1.Name = A.Q(188603);
            this.xrTableRowHeader1.Weight = 0.8D;
            // 
            // xrControlStyle7
            // 
            this.xrControlStyle7.Name = A.Q(191606);
            this.xrControlStyle7.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // prmFilePathForPDF
            // 
            this.prmFilePathForPDF.Name = A.Q(28389);
            this.prmFilePathForPDF.Visible = false;
            // 
            // RptImportExportFiles
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupHeaderColumns,
            this.GroupHeaderTitle,
            this.GroupHeaderCompany,
            this.pageFooterBand1});
            this.Margins = new DXMargins(15F, 20F, 85F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.prmPDFFileName,
            this.prmReptOption2,
            this.prmShowLoginName,
            this.prmReptCompanyName,
            this.prmFinancialYear,
            this.prmUserName,
            this.prmReptHeaderInfo,
            this.prmReptHeaderTitle,
            this.prmReptOption3,
            this.prmReptSubHeaderTitle,
            this.prmReptOption5,
            this.prmReptOption1,
            this.prmReportMode,
            this.prmReptOption4,
            this.prmReptAddress1,
            this.prmReptAddress2,
            this.prmHeaderHeight,
            this.prmReptOption6,
            this.prmReptOption7,
            this.prmImportExportParam,
            this.prmFilePathForPDF});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrControlStyleOdd,
            this.xrControlStyle1,
            this.xrControlStyle6,
            this.xrControlStyleEven,
            this.xrControlStyle4,
            this.xrControlStyle2,
            this.xrControlStyle5,
            this.xrControlStyleColumnHeader,
            this.xrControlStyle7,
            this.xrControlStyle3,
            this.xrControlStyleDetail});
            this.Version = A.Q(190334);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
