/*
 * Lays out and produces a DevExpress report, then adjusts it from its hidden parameters each time
 * CreateDocument runs. CreateDocument reads a ReportSMSEmailStatusParamSC object from the "Param"
 * parameter. When REPORTTYPE is "M" it loads the company logo; otherwise it blanks the header-text
 * parameters, drops the logo and may enlarge the top margin. SHOWLETTERHEAD set to false hides
 * four footer controls. Output of type PDF with ISCLIENTWISEPDF false is built and written
 * straight to a file, while every other output type builds pages through the base class. Any
 * exception leaves as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model;
using Ionic.Zip;
using Newtonsoft.Json;
using DataTable = System.Data.DataTable;
using System.ServiceModel;
using BelmeRa.Model.MISReports;

namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptSMSStatus : DevExpress.XtraReports.UI.XtraReport
    {
        #region Properties and Variables
        List<ReportSMSStatusSC> lstSMSStatus;
        /// <summary>
        /// Set to this report instance at the start of each CreateDocument call.
        /// </summary>
        XtraReport parentReport;
        double fFFontSizeAdjustScaleForBrowser;
        private Model.Authentication.UserSC _CurrUserObj;

        private Model.Authentication.UserSC CurrUserObj
        {
            get { return _CurrUserObj; }
            set { _CurrUserObj = value; }
        }
        #endregion

        #region Designer fields
        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRTable xrTableColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell9;
        private DevExpress.XtraReports.UI.XRTable xrTableHeaderInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrRowReportMergeTypeName;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompanyName;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompanyAddress;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDateColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrRowReportLogo;
        private DevExpress.XtraReports.UI.XRTableRow xrRowVendorColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellReportMergeTypeName;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompanyName;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompanyAddress;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDateColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellReportLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrCellVendorColumnHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDetail1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDetail2;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell9;
        private DevExpress.XtraReports.UI.XRControlStyle styleTable;
        private DevExpress.XtraReports.UI.XRControlStyle styleHeaderBold;
        private DevExpress.XtraReports.UI.XRControlStyle styleOdd;
        private DevExpress.XtraReports.UI.XRControlStyle styleEven;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight1;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight2;
        private DevExpress.XtraReports.UI.XRControlStyle styleBordered;
        private DevExpress.XtraReports.UI.XRControlStyle styleOrange;
        private DevExpress.XtraReports.UI.XRControlStyle styleNoPadding;
        private DevExpress.XtraReports.UI.XRControlStyle styleMiddleLeft;
        /// <summary>
        /// Hidden report parameters. CreateDocument reads PDFMERGENAME, MERGEPATH, SHOWLETTERHEAD,
        /// REPORTTYPE, TOPMARGIN and Param, and clears the header-text ones when REPORTTYPE is not
        /// "M".
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PDFMERGENAME;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter SHOWLETTERHEAD;
        private DevExpress.XtraReports.Parameters.Parameter REPORTMERGETYPENAME;
        private DevExpress.XtraReports.Parameters.Parameter COMPANYNAME;
        private DevExpress.XtraReports.Parameters.Parameter COMPANYADDRESS;
        private DevExpress.XtraReports.Parameters.Parameter DATECOLUMNHEADER;
        private DevExpress.XtraReports.Parameters.Parameter QCCOLUMNHEADER;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter VENDORCOLUMNHEADER;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter REPORTTYPE;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter QCIDCOLUMNHEADER;
        private DevExpress.XtraReports.Parameters.Parameter REPORTLOGO;
        private DevExpress.XtraReports.Parameters.Parameter TOPMARGIN;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter Param;
        private DevExpress.XtraReports.Parameters.Parameter MERGEPATH;
        #endregion

        /// <summary>
        /// Builds the designer layout first, then adds twelve more hidden parameters so they can be
        /// looked up by name like the designer ones. Their values start unset.
        /// </summary>
        public RptSMSStatus()
        {
            InitializeComponent();
            // The names differ from the designer parameter names. "ReportType" differs from
            // "REPORTTYPE" only in letter case.
            foreach (string name in new[] { "BranchCodeName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3",
                "CompanyCityStatePin", "CompanyContactDetails", "strfromDate", "sPrePrinted", "strCompanyDetails", "strtoDate",
                "ReportType", "NSORTORDER" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });

        }
        /// <summary>
        /// The caller must fill Param, and the parameters read below, before calling this. The
        /// method only changes layout and visibility; it binds no data source itself.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                //param
                ReportSMSEmailStatusParamSC objReportParam = Parameters["Param"].Value as ReportSMSEmailStatusParamSC;
                parentReport = this;
                // Convert.ToString turns a null value into an empty string, so an unset REPORTTYPE
                // falls to the else branch.
                if (Convert.ToString(Parameters["REPORTTYPE"].Value) == "M")
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    //if merge to multiple pdf then dont set visible of parameters
                    Parameter pReportName = this.Parameters["REPORTMERGETYPENAME"];
                    // REPORTMERGETYPENAME, COMPANYNAME, COMPANYADDRESS, DATECOLUMNHEADER,
                    // REPORTLOGO and VENDORCOLUMNHEADER are bound to the GroupHeader2 info table,
                    // and QCCOLUMNHEADER to xrLabel6 in the top margin, so clearing them blanks
                    // that header text. QCIDCOLUMNHEADER is cleared too but is bound to no control
                    // here.
                    pReportName.Value = string.Empty;

                    Parameter pCompanyName = this.Parameters["COMPANYNAME"];
                    pCompanyName.Value = string.Empty;

                    Parameter pCompanyAddress = this.Parameters["COMPANYADDRESS"];
                    pCompanyAddress.Value = string.Empty;

                    Parameter pDateColumnHeader = this.Parameters["DATECOLUMNHEADER"];
                    pDateColumnHeader.Value = string.Empty;

                    Parameter pQCColumnHeader = this.Parameters["QCCOLUMNHEADER"];
                    pQCColumnHeader.Value = string.Empty;

                    Parameter pVendorColumnHeader = this.Parameters["VENDORCOLUMNHEADER"];
                    pVendorColumnHeader.Value = string.Empty;

                    Parameter pQCIDColumnHeader = this.Parameters["QCIDCOLUMNHEADER"];
                    pQCIDColumnHeader.Value = string.Empty;

                    Parameter pReportLogo = this.Parameters["REPORTLOGO"];
                    pReportLogo.Value = string.Empty;

                    // Removes any logo so the top-margin picture box stays empty in this mode.
                    xrPictureBox1.ImageUrl = null;

                    // TOPMARGIN defaults to 0, and Convert.ToInt32 of null also gives 0, so only a
                    // positive value changes the band. For example, 120 makes the top margin band
                    // 120 high instead of the designer's 85.
                    if (Convert.ToInt32(Parameters["TOPMARGIN"].Value) > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(Parameters["TOPMARGIN"].Value);
                    }
                }


                // The direct cast throws if the value is null or not a bool. That exception is
                // caught below and rethrown as a FaultException. The designer default is True,
                // which keeps the footer visible.
                if ((bool)Parameters["SHOWLETTERHEAD"].Value == false)
                {
                    //for report visible without letter head 
                    xrLabel3.Visible = false;
                    xrPageInfo2.Visible = false;
                    xrLabel17.Visible = false;
                    xrPageInfo1.Visible = false;

                }

                // If Param did not hold a ReportSMSEmailStatusParamSC, objReportParam is null
                // here. The resulting NullReferenceException also ends up as a FaultException.
                if (objReportParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    if (!objReportParam.ISCLIENTWISEPDF)
                    {
                        // Joins folder and file name with a forward slash. For example, MERGEPATH
                        // "out" and PDFMERGENAME "sms.pdf" give "out/sms.pdf". A null parameter
                        // contributes an empty string.
                        string strPdfPath = string.Format(@"{0}/{1}", Parameters["MERGEPATH"].Value, Parameters["PDFMERGENAME"].Value);
                        // The pages are built through the base method first, so ExportToPdf
                        // does not call this override again.
                        base.CreateDocument(false);
                        ExportToPdf(strPdfPath);
                    }
                }
                // This is a separate check, not an else. Every output type other than PDF builds
                // the document here.
                if (objReportParam.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    // Passes the caller's flag through, so these outputs may build pages in the
                    // background, unlike the PDF path above.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException exOfCustomType)
            {
                // The fault message is Constants.ReportGenErr followed by the header of the custom
                // exception's fault detail.
                throw new FaultException(Constants.ReportGenErr + exOfCustomType.FaultDetail.Header);
            }
            catch (Exception exOfgeneraltype)
            {
                // Concatenating with string.Empty calls the exception's ToString, so the fault
                // message carries its type, message and stack trace.
                throw new FaultException(string.Empty + exOfgeneraltype);
            }
        }

        /// <summary>
        /// Standard designer disposal: frees the component container, then lets the base report
        /// release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. TopMargin holds xrLabel6, a rule line and the logo box. Detail holds a
        /// two-row table whose rows alternate styleOdd and styleEven. GroupHeader1 repeats its
        /// column-header table on every page. GroupHeader2, at level 1, keeps the six-row info
        /// table together. PageFooter shows labels, two date-time infos and the page number. Detail
        /// and header cells share column weights, so column widths stay aligned only if both tables
        /// change together.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRowHeader2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableHeaderInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowReportMergeTypeName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowCompanyName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowCompanyAddress = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowDateColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowReportLogo = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowVendorColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellReportMergeTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCompanyName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCompanyAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDateColumnHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellReportLogo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellVendorColumnHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowDetail1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRowDetail2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleTable = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHeaderBold = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHighlight1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHighlight2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleBordered = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleNoPadding = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleMiddleLeft = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PDFMERGENAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.SHOWLETTERHEAD = new DevExpress.XtraReports.Parameters.Parameter();
            this.REPORTMERGETYPENAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.COMPANYNAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.COMPANYADDRESS = new DevExpress.XtraReports.Parameters.Parameter();
            this.DATECOLUMNHEADER = new DevExpress.XtraReports.Parameters.Parameter();
            this.QCCOLUMNHEADER = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.VENDORCOLUMNHEADER = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.REPORTTYPE = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.QCIDCOLUMNHEADER = new DevExpress.XtraReports.Parameters.Parameter();
            this.REPORTLOGO = new DevExpress.XtraReports.Parameters.Parameter();
            this.TOPMARGIN = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Param = new DevExpress.XtraReports.Parameters.Parameter();
            this.MERGEPATH = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeaderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLine1,
            this.xrPictureBox1});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.QCCOLUMNHEADER, "Text", "")});
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F);
            this.xrLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel6.SizeF = new System.Drawing.SizeF(762.9998F, 20.00002F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(832.9998F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(767F, 14.99999F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 49.99998F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.EvenStyleName = "styleEven";
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7F);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.OddStyleName = "styleOdd";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowDetail1,
            this.xrRowDetail2});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(832.9998F, 49.99998F);
            this.xrTableDetail.StyleName = "styleTable";
            this.xrTableDetail.StylePriority.UseFont = false;
            // 
            // xrRowDetail1
            // 
            this.xrRowDetail1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDetailCell1,
            this.xrDetailCell2,
            this.xrDetailCell3,
            this.xrDetailCell4,
            this.xrDetailCell5,
            this.xrDetailCell6,
            this.xrDetailCell7});
            this.xrRowDetail1.Name = "xrRowDetail1";
            this.xrRowDetail1.Weight = 1D;
            // 
            // xrDetailCell1
            // 
            this.xrDetailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell1.Name = "xrDetailCell1";
            this.xrDetailCell1.Weight = 0.36867274325878124D;
            // 
            // xrDetailCell2
            // 
            this.xrDetailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell2.Name = "xrDetailCell2";
            this.xrDetailCell2.Weight = 0.8012089960868756D;
            // 
            // xrDetailCell3
            // 
            this.xrDetailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.xrDetailCell3.Name = "xrDetailCell3";
            this.xrDetailCell3.Weight = 0.388489508030174D;
            // 
            // xrDetailCell4
            // 
            this.xrDetailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell4.Name = "xrDetailCell4";
            this.xrDetailCell4.Weight = 0.4243828160367712D;
            // 
            // xrDetailCell5
            // 
            this.xrDetailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell5.Name = "xrDetailCell5";
            this.xrDetailCell5.Weight = 0.379378735152479D;
            // 
            // xrDetailCell6
            // 
            this.xrDetailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell6.Name = "xrDetailCell6";
            this.xrDetailCell6.Weight = 0.38065281160496955D;
            // 
            // xrDetailCell7
            // 
            this.xrDetailCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell7.Name = "xrDetailCell7";
            this.xrDetailCell7.Weight = 0.34239936821558703D;
            // 
            // xrRowDetail2
            // 
            this.xrRowDetail2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDetailCell8,
            this.xrDetailCell9});
            this.xrRowDetail2.Name = "xrRowDetail2";
            this.xrRowDetail2.Weight = 1D;
            // 
            // xrDetailCell8
            // 
            this.xrDetailCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell8.Name = "xrDetailCell8";
            this.xrDetailCell8.Weight = 1.558371318282831D;
            // 
            // xrDetailCell9
            // 
            this.xrDetailCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCell9.Name = "xrDetailCell9";
            this.xrDetailCell9.Weight = 1.5268136601028068D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel5,
            this.xrTableColumnHeader,
            this.xrLabel1,
            this.xrLabel2});
            this.GroupHeader1.HeightF = 71.87498F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(231.4381F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(193.3224F, 17.5F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter3, "Text", "")});
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(424.7605F, 0F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(126.5459F, 17.5F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(551.3064F, 0F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(12.07239F, 17.5F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter4, "Text", "")});
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(563.3788F, 0F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(115.0876F, 17.5F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableColumnHeader
            // 
            this.xrTableColumnHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrTableColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 28.125F);
            this.xrTableColumnHeader.Name = "xrTableColumnHeader";
            this.xrTableColumnHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTableColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowHeader1,
            this.xrTableRowHeader2});
            this.xrTableColumnHeader.SizeF = new System.Drawing.SizeF(832.9998F, 43.74998F);
            this.xrTableColumnHeader.StyleName = "styleColumnHeader";
            this.xrTableColumnHeader.StylePriority.UseFont = false;
            this.xrTableColumnHeader.StylePriority.UsePadding = false;
            // 
            // xrTableRowHeader1
            // 
            this.xrTableRowHeader1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderCell1,
            this.xrHeaderCell2,
            this.xrHeaderCell3,
            this.xrHeaderCell4,
            this.xrHeaderCell5,
            this.xrHeaderCell6,
            this.xrHeaderCell7});
            this.xrTableRowHeader1.Name = "xrTableRowHeader1";
            this.xrTableRowHeader1.Weight = 0.5833333333333333D;
            // 
            // xrHeaderCell1
            // 
            this.xrHeaderCell1.Name = "xrHeaderCell1";
            this.xrHeaderCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrHeaderCell1.StylePriority.UsePadding = false;
            this.xrHeaderCell1.Text = "";
            this.xrHeaderCell1.Weight = 0.3565171499885436D;
            // 
            // xrHeaderCell2
            // 
            this.xrHeaderCell2.Name = "xrHeaderCell2";
            this.xrHeaderCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrHeaderCell2.StylePriority.UsePadding = false;
            this.xrHeaderCell2.Text = "";
            this.xrHeaderCell2.Weight = 0.7747921598172691D;
            // 
            // xrHeaderCell3
            // 
            this.xrHeaderCell3.Name = "xrHeaderCell3";
            this.xrHeaderCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrHeaderCell3.StylePriority.UsePadding = false;
            this.xrHeaderCell3.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell3.Text = "";
            this.xrHeaderCell3.Weight = 0.3756805883628967D;
            // 
            // xrHeaderCell4
            // 
            this.xrHeaderCell4.Name = "xrHeaderCell4";
            this.xrHeaderCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrHeaderCell4.StylePriority.UsePadding = false;
            this.xrHeaderCell4.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell4.Text = "";
            this.xrHeaderCell4.Weight = 0.41039038202378003D;
            // 
            // xrHeaderCell5
            // 
            this.xrHeaderCell5.Name = "xrHeaderCell5";
            this.xrHeaderCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrHeaderCell5.StylePriority.UsePadding = false;
            this.xrHeaderCell5.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell5.Text = "";
            this.xrHeaderCell5.Weight = 0.3668706333489685D;
            // 
            // xrHeaderCell6
            // 
            this.xrHeaderCell6.Name = "xrHeaderCell6";
            this.xrHeaderCell6.Text = "";
            this.xrHeaderCell6.Weight = 0.3681015702151279D;
            // 
            // xrHeaderCell7
            // 
            this.xrHeaderCell7.Name = "xrHeaderCell7";
            this.xrHeaderCell7.Text = "";
            this.xrHeaderCell7.Weight = 0.33111018893433847D;
            // 
            // xrTableRowHeader2
            // 
            this.xrTableRowHeader2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderCell8,
            this.xrHeaderCell9});
            this.xrTableRowHeader2.Name = "xrTableRowHeader2";
            this.xrTableRowHeader2.Weight = 0.5833333333333333D;
            // 
            // xrHeaderCell8
            // 
            this.xrHeaderCell8.Name = "xrHeaderCell8";
            this.xrHeaderCell8.Text = "";
            this.xrHeaderCell8.Weight = 1.50699000868547D;
            // 
            // xrHeaderCell9
            // 
            this.xrHeaderCell9.Name = "xrHeaderCell9";
            this.xrHeaderCell9.Text = "";
            this.xrHeaderCell9.Weight = 1.4764726640054542D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrTableHeaderInfo});
            this.GroupHeader2.HeightF = 138.75F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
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
            // xrTableHeaderInfo
            // 
            this.xrTableHeaderInfo.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTableHeaderInfo.Name = "xrTableHeaderInfo";
            this.xrTableHeaderInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowReportMergeTypeName,
            this.xrRowCompanyName,
            this.xrRowCompanyAddress,
            this.xrRowDateColumnHeader,
            this.xrRowReportLogo,
            this.xrRowVendorColumnHeader});
            this.xrTableHeaderInfo.SizeF = new System.Drawing.SizeF(833F, 120F);
            // 
            // xrRowReportMergeTypeName
            // 
            this.xrRowReportMergeTypeName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellReportMergeTypeName});
            this.xrRowReportMergeTypeName.Name = "xrRowReportMergeTypeName";
            this.xrRowReportMergeTypeName.Weight = 0.8D;
            // 
            // xrCellReportMergeTypeName
            // 
            this.xrCellReportMergeTypeName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.REPORTMERGETYPENAME, "Text", "")});
            this.xrCellReportMergeTypeName.Name = "xrCellReportMergeTypeName";
            this.xrCellReportMergeTypeName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrCellReportMergeTypeName.Text = "xrCellReportMergeTypeName";
            this.xrCellReportMergeTypeName.Weight = 3D;
            // 
            // xrRowCompanyName
            // 
            this.xrRowCompanyName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCompanyName});
            this.xrRowCompanyName.Name = "xrRowCompanyName";
            this.xrRowCompanyName.Weight = 0.7999999999999999D;
            // 
            // xrCellCompanyName
            // 
            this.xrCellCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.COMPANYNAME, "Text", "")});
            this.xrCellCompanyName.Name = "xrCellCompanyName";
            this.xrCellCompanyName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrCellCompanyName.Text = "xrCellCompanyName";
            this.xrCellCompanyName.Weight = 3D;
            // 
            // xrRowCompanyAddress
            // 
            this.xrRowCompanyAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCompanyAddress});
            this.xrRowCompanyAddress.Name = "xrRowCompanyAddress";
            this.xrRowCompanyAddress.Weight = 0.7999999999999999D;
            // 
            // xrCellCompanyAddress
            // 
            this.xrCellCompanyAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.COMPANYADDRESS, "Text", "")});
            this.xrCellCompanyAddress.Name = "xrCellCompanyAddress";
            this.xrCellCompanyAddress.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrCellCompanyAddress.Text = "xrCellCompanyAddress";
            this.xrCellCompanyAddress.Weight = 3D;
            // 
            // xrRowDateColumnHeader
            // 
            this.xrRowDateColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellDateColumnHeader});
            this.xrRowDateColumnHeader.Name = "xrRowDateColumnHeader";
            this.xrRowDateColumnHeader.Weight = 0.8D;
            // 
            // xrCellDateColumnHeader
            // 
            this.xrCellDateColumnHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DATECOLUMNHEADER, "Text", "")});
            this.xrCellDateColumnHeader.Name = "xrCellDateColumnHeader";
            this.xrCellDateColumnHeader.Text = "xrCellDateColumnHeader";
            this.xrCellDateColumnHeader.Weight = 3D;
            // 
            // xrRowReportLogo
            // 
            this.xrRowReportLogo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellReportLogo});
            this.xrRowReportLogo.Name = "xrRowReportLogo";
            this.xrRowReportLogo.Weight = 0.8D;
            // 
            // xrCellReportLogo
            // 
            this.xrCellReportLogo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.REPORTLOGO, "Text", "")});
            this.xrCellReportLogo.Name = "xrCellReportLogo";
            this.xrCellReportLogo.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrCellReportLogo.Text = "xrCellReportLogo";
            this.xrCellReportLogo.Weight = 3D;
            // 
            // xrRowVendorColumnHeader
            // 
            this.xrRowVendorColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellVendorColumnHeader});
            this.xrRowVendorColumnHeader.Name = "xrRowVendorColumnHeader";
            this.xrRowVendorColumnHeader.Weight = 0.8D;
            // 
            // xrCellVendorColumnHeader
            // 
            this.xrCellVendorColumnHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.VENDORCOLUMNHEADER, "Text", "")});
            this.xrCellVendorColumnHeader.Name = "xrCellVendorColumnHeader";
            this.xrCellVendorColumnHeader.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrCellVendorColumnHeader.Text = "xrCellVendorColumnHeader";
            this.xrCellVendorColumnHeader.Weight = 3D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrPageInfo2,
            this.xrLabel17,
            this.xrPageInfo1,
            this.xrLabel7,
            this.xrPageInfo3});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            this.xrPageInfo2.Format = "";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            this.xrPageInfo1.Format = "";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(703.6668F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(770.3334F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // styleTable
            // 
            this.styleTable.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.styleTable.Name = "styleTable";
            this.styleTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.styleTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleHeaderBold
            // 
            this.styleHeaderBold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.styleHeaderBold.BorderColor = System.Drawing.Color.White;
            this.styleHeaderBold.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleHeaderBold.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.styleHeaderBold.BorderWidth = 1F;
            this.styleHeaderBold.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.styleHeaderBold.Name = "styleHeaderBold";
            this.styleHeaderBold.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.styleHeaderBold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleOdd
            // 
            this.styleOdd.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.2F);
            this.styleOdd.Name = "styleOdd";
            this.styleOdd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleEven
            // 
            this.styleEven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleEven.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.2F);
            this.styleEven.Name = "styleEven";
            this.styleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.styleEven.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleColumnHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.styleColumnHeader.ForeColor = System.Drawing.Color.White;
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleHighlight1
            // 
            this.styleHighlight1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.styleHighlight1.Name = "styleHighlight1";
            // 
            // styleHighlight2
            // 
            this.styleHighlight2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.styleHighlight2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.2F);
            this.styleHighlight2.Name = "styleHighlight2";
            // 
            // styleBordered
            // 
            this.styleBordered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleBordered.BorderColor = System.Drawing.Color.White;
            this.styleBordered.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleBordered.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.styleBordered.BorderWidth = 1F;
            this.styleBordered.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.styleBordered.Name = "styleBordered";
            this.styleBordered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleOrange
            // 
            this.styleOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.styleOrange.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.styleOrange.Name = "styleOrange";
            // 
            // styleNoPadding
            // 
            this.styleNoPadding.Name = "styleNoPadding";
            this.styleNoPadding.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // styleMiddleLeft
            // 
            this.styleMiddleLeft.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.styleMiddleLeft.Name = "styleMiddleLeft";
            this.styleMiddleLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PDFMERGENAME
            // 
            this.PDFMERGENAME.Name = "PDFMERGENAME";
            this.PDFMERGENAME.Visible = false;
            // 
            // parameter1
            // 
            this.parameter1.Description = "";
            this.parameter1.Name = "parameter1";
            this.parameter1.Visible = false;
            // 
            // SHOWLETTERHEAD
            // 
            this.SHOWLETTERHEAD.Description = "";
            this.SHOWLETTERHEAD.Name = "SHOWLETTERHEAD";
            this.SHOWLETTERHEAD.Type = typeof(bool);
            this.SHOWLETTERHEAD.ValueInfo = "True";
            this.SHOWLETTERHEAD.Visible = false;
            // 
            // REPORTMERGETYPENAME
            // 
            this.REPORTMERGETYPENAME.Description = "";
            this.REPORTMERGETYPENAME.Name = "REPORTMERGETYPENAME";
            this.REPORTMERGETYPENAME.Visible = false;
            // 
            // COMPANYNAME
            // 
            this.COMPANYNAME.Description = "";
            this.COMPANYNAME.Name = "COMPANYNAME";
            this.COMPANYNAME.Visible = false;
            // 
            // COMPANYADDRESS
            // 
            this.COMPANYADDRESS.Description = "";
            this.COMPANYADDRESS.Name = "COMPANYADDRESS";
            this.COMPANYADDRESS.Visible = false;
            // 
            // DATECOLUMNHEADER
            // 
            this.DATECOLUMNHEADER.Description = "";
            this.DATECOLUMNHEADER.Name = "DATECOLUMNHEADER";
            this.DATECOLUMNHEADER.Visible = false;
            // 
            // QCCOLUMNHEADER
            // 
            this.QCCOLUMNHEADER.Description = "";
            this.QCCOLUMNHEADER.Name = "QCCOLUMNHEADER";
            this.QCCOLUMNHEADER.Visible = false;
            // 
            // parameter2
            // 
            this.parameter2.Description = "";
            this.parameter2.Name = "parameter2";
            this.parameter2.Visible = false;
            // 
            // VENDORCOLUMNHEADER
            // 
            this.VENDORCOLUMNHEADER.Description = "";
            this.VENDORCOLUMNHEADER.Name = "VENDORCOLUMNHEADER";
            this.VENDORCOLUMNHEADER.Visible = false;
            // 
            // parameter3
            // 
            this.parameter3.Description = "";
            this.parameter3.Name = "parameter3";
            this.parameter3.Visible = false;
            // 
            // parameter4
            // 
            this.parameter4.Description = "";
            this.parameter4.Name = "parameter4";
            this.parameter4.Visible = false;
            // 
            // REPORTTYPE
            // 
            this.REPORTTYPE.Description = "";
            this.REPORTTYPE.Name = "REPORTTYPE";
            this.REPORTTYPE.Visible = false;
            // 
            // parameter5
            // 
            this.parameter5.Description = "";
            this.parameter5.Name = "parameter5";
            this.parameter5.Visible = false;
            // 
            // QCIDCOLUMNHEADER
            // 
            this.QCIDCOLUMNHEADER.Description = "";
            this.QCIDCOLUMNHEADER.Name = "QCIDCOLUMNHEADER";
            this.QCIDCOLUMNHEADER.Visible = false;
            // 
            // REPORTLOGO
            // 
            this.REPORTLOGO.Description = "";
            this.REPORTLOGO.Name = "REPORTLOGO";
            this.REPORTLOGO.Visible = false;
            // 
            // TOPMARGIN
            // 
            this.TOPMARGIN.Description = "";
            this.TOPMARGIN.Name = "TOPMARGIN";
            this.TOPMARGIN.Type = typeof(int);
            this.TOPMARGIN.ValueInfo = "0";
            this.TOPMARGIN.Visible = false;
            // 
            // parameter6
            // 
            this.parameter6.Description = "";
            this.parameter6.Name = "parameter6";
            this.parameter6.Type = typeof(int);
            this.parameter6.ValueInfo = "0";
            this.parameter6.Visible = false;
            // 
            // parameter7
            // 
            this.parameter7.Description = "";
            this.parameter7.Name = "parameter7";
            this.parameter7.Type = typeof(int);
            this.parameter7.ValueInfo = "0";
            this.parameter7.Visible = false;
            // 
            // parameter8
            // 
            this.parameter8.Description = "";
            this.parameter8.Name = "parameter8";
            this.parameter8.Visible = false;
            // 
            // parameter9
            // 
            this.parameter9.Description = "";
            this.parameter9.Name = "parameter9";
            this.parameter9.Visible = false;
            // 
            // Param
            // 
            this.Param.Description = "";
            this.Param.Name = "Param";
            this.Param.Visible = false;
            // 
            // MERGEPATH
            // 
            this.MERGEPATH.Name = "MERGEPATH";
            this.MERGEPATH.Visible = false;
            // 
            // RptSMSStatus
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader2,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(6F, 7F, 85F, 0F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PDFMERGENAME,
            this.parameter1,
            this.SHOWLETTERHEAD,
            this.REPORTMERGETYPENAME,
            this.COMPANYNAME,
            this.COMPANYADDRESS,
            this.DATECOLUMNHEADER,
            this.QCCOLUMNHEADER,
            this.parameter2,
            this.VENDORCOLUMNHEADER,
            this.parameter3,
            this.parameter4,
            this.REPORTTYPE,
            this.parameter5,
            this.QCIDCOLUMNHEADER,
            this.REPORTLOGO,
            this.TOPMARGIN,
            this.parameter6,
            this.parameter7,
            this.parameter8,
            this.parameter9,
            this.Param,
            this.MERGEPATH});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleEven,
            this.styleHighlight1,
            this.styleHighlight2,
            this.styleOdd,
            this.styleBordered,
            this.styleHeaderBold,
            this.styleOrange,
            this.styleColumnHeader,
            this.styleNoPadding,
            this.styleMiddleLeft,
            this.styleTable});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeaderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
