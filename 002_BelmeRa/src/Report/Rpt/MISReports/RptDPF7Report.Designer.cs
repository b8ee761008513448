using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Authentication;
using System.Windows.Forms;
using BelmeRa.Model.Reports;
using System.Data.SqlTypes;
using System.Windows;
using DevExpress.XtraReports.Parameters;

namespace BelmeRa.Report.Rpt.MISReports
{
    /// <summary>
    /// For Report DPF7
    /// </summary>  
   public class RptDPF7Report : DevExpress.XtraReports.UI.XtraReport
    {
        // The General names this report reads; their values are not in the source, so each member holds its own name.
        internal static class General
        {
            internal const string ReportParameterName = nameof(ReportParameterName);
        }
        #region ==========Class Level Variables==========

        List<ReportDPF7SC> objReportDPF7List;

        private XtraReport _MasterReport;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.XRControlStyle styleNoPadding;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle styleLightOrange;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleDetail;
        private DevExpress.XtraReports.UI.XRControlStyle styleLightYellow;
        private DevExpress.XtraReports.UI.XRControlStyle styleNormal;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRControlStyle styleGrayBorder;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupFooter;

        private DevExpress.XtraReports.Parameters.Parameter prmReportParameter;
        private DevExpress.XtraReports.Parameters.Parameter prmEnablePdfReport;
        private DevExpress.XtraReports.Parameters.Parameter prmTopFormatMarginPdf;
        private DevExpress.XtraReports.Parameters.Parameter prmPdfShowHeaderFooter;
        private DevExpress.XtraReports.Parameters.Parameter xrTABRUNDATE;
        private DevExpress.XtraReports.Parameters.Parameter xrTABUSER;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine1;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine3;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine4;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine5;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine6;
        private DevExpress.XtraReports.Parameters.Parameter prmTopHeader;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderExtra;
        private DevExpress.XtraReports.Parameters.Parameter prmOption1;
        private DevExpress.XtraReports.Parameters.Parameter prmOption2;
        private DevExpress.XtraReports.Parameters.Parameter prmOption3;
        private DevExpress.XtraReports.Parameters.Parameter prmOption4;
        private DevExpress.XtraReports.Parameters.Parameter prmOption5;
        private DevExpress.XtraReports.Parameters.Parameter prmIntOption1;
        private DevExpress.XtraReports.Parameters.Parameter prmIntOption2;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;

        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel lblHeader;
        private DevExpress.XtraReports.UI.XRLine lineTop;
        private DevExpress.XtraReports.UI.XRPictureBox ximgReportLogo;

        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.UI.XRTable tblColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader6;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader7;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTitle;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderCompany;
        private DevExpress.XtraReports.UI.XRLine lineGroupHeader;
        private DevExpress.XtraReports.UI.XRTable tblCompanyInfo;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo1;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo3;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo4;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo5;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo6;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo1;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo2;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo3;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo4;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo5;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo6;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable tblGroupFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterBlank;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterTotal;

        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;

        /// <summary>
        /// RptDPF7Report constructor
        /// </summary> 
        public RptDPF7Report()
        {
            InitializeComponent();
            foreach (string name in new[] { "cfilepath", "cfilename", "cCompanyAddress1", "cCompanyAddress2", "cCompanyAddress3",
                "cCompanyCityStatePin", "cCompanyName", "cCompanyName1", "cCommunicationDetail", "dFromdate", "cheading", "cOutputType",
                "cPan", "cRegNo", "dTodate", "nSortOrder" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        #endregion
        private UserSC CurrUserObj { get; set; }

        #region ==========Class Events Handlers==========
        #region  ==========Rpt_CreateDocument==========
        /// <summary>
        /// Create Document
        /// </summary> 
        /// <param name="buildPagesInBackground">buildPagesInBackground</param> 
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                ReportDPF7ParamSC parameter = Parameters[General.ReportParameterName].Value as ReportDPF7ParamSC;

                _MasterReport = this;

                #region ==========Show/Hide Parameters==========

                if (Convert.ToString(Parameters["ENABLEPDFREPORT"].Value) == "N")
                {
                    ximgReportLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    prmHeaderLine1.Value = string.Empty;
                    prmHeaderLine2.Value = string.Empty;
                    prmHeaderLine3.Value = string.Empty;
                    prmHeaderLine4.Value = string.Empty;
                    prmTopHeader.Value = string.Empty;
                    prmHeaderLine6.Value = string.Empty;
                    prmHeaderExtra.Value = string.Empty;
                    prmHeaderLine5.Value = string.Empty;
                    ximgReportLogo.ImageUrl = null;

                    if (Convert.ToInt32(Parameters["TopFormatMarginPDFInPixcel"].Value) > 0)
                    {
                        topMarginBand1.HeightF = Convert.ToInt32(Parameters["TopFormatMarginPDFInPixcel"].Value);
                    }
                }

                if (!(bool)Parameters["PDFShowHeaderFooter"].Value)
                {
                    this.xrLabel1.Visible = false;
                    this.xrPageInfo1.Visible = false;
                    this.xrLabel2.Visible = false;
                    this.xrPageInfo2.Visible = false;
                }

                #endregion

                #region ==========Export To Pdf==========

                if (parameter.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (parameter.ISCLIENTWISEPDF == false)
                    {
                        string filePath = string.Format(@"DPF7ReportSC_{0}_{1}.pdf", xrTABRUNDATE.Value, xrTABUSER.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(filePath);
                    }
                }

                #endregion

                #region ==========Open Report==========

                if (parameter.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

                #endregion
            }
            catch (CustomException cex)
            {
                throw new FaultException("(9015)- Report Document Created Error: " + cex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new FaultException(Convert.ToString(ex));
            }
        }
        #endregion
        #endregion

        #region ==========Dispose==========

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True for Managed Resources</param>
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
        #endregion

        #region ==========Designer Layout==========

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();

            this.styleNoPadding = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLightOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleDetail = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLightYellow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGrayBorder = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupFooter = new DevExpress.XtraReports.UI.XRControlStyle();

            this.prmReportParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmEnablePdfReport = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmTopFormatMarginPdf = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmPdfShowHeaderFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTABRUNDATE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTABUSER = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderLine3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderLine4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderLine5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderLine6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmTopHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmHeaderExtra = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmOption1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmOption2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmOption3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmOption4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmOption5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmIntOption1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmIntOption2 = new DevExpress.XtraReports.Parameters.Parameter();

            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();

            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lineTop = new DevExpress.XtraReports.UI.XRLine();
            this.ximgReportLogo = new DevExpress.XtraReports.UI.XRPictureBox();

            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();

            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();

            this.GroupHeaderTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();

            this.GroupHeaderCompany = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineGroupHeader = new DevExpress.XtraReports.UI.XRLine();
            this.tblCompanyInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rowInfo1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowInfo2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowInfo3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowInfo4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowInfo5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowInfo6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo6 = new DevExpress.XtraReports.UI.XRTableCell();

            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellFooterCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();

            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();

            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompanyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // styles
            this.styleNoPadding.Name = "styleNoPadding";
            this.styleNoPadding.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            this.EvenStyle.Font = new System.Drawing.Font("", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.styleLightOrange.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.styleLightOrange.Font = new System.Drawing.Font("", 7.2F);
            this.styleLightOrange.Name = "styleLightOrange";

            this.styleColumnHeader.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.styleColumnHeader.Font = new System.Drawing.Font("", 9F);
            this.styleColumnHeader.ForeColor = System.Drawing.Color.White;
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.styleDetail.Font = new System.Drawing.Font("", 7.8F);
            this.styleDetail.Name = "styleDetail";

            this.styleLightYellow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.styleLightYellow.Name = "styleLightYellow";

            this.styleNormal.Font = new System.Drawing.Font("", 9F);
            this.styleNormal.Name = "styleNormal";
            this.styleNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.OddStyle.Font = new System.Drawing.Font("", 7.2F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.styleGrayBorder.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.styleGrayBorder.BorderColor = System.Drawing.Color.White;
            this.styleGrayBorder.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleGrayBorder.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleGrayBorder.BorderWidth = 1F;
            this.styleGrayBorder.Font = new System.Drawing.Font("", 9F);
            this.styleGrayBorder.Name = "styleGrayBorder";
            this.styleGrayBorder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.styleGroupHeader.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.styleGroupHeader.BorderColor = System.Drawing.Color.White;
            this.styleGroupHeader.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleGroupHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleGroupHeader.BorderWidth = 1F;
            this.styleGroupHeader.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.styleGroupHeader.Name = "styleGroupHeader";
            this.styleGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.styleGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.styleGroupFooter.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.styleGroupFooter.Font = new System.Drawing.Font("", 9F);
            this.styleGroupFooter.Name = "styleGroupFooter";

            // parameters
            this.prmReportParameter.Description = "";
            this.prmReportParameter.Name = General.ReportParameterName;
            this.prmReportParameter.Visible = false;

            this.prmEnablePdfReport.Description = "";
            this.prmEnablePdfReport.Name = "ENABLEPDFREPORT";
            this.prmEnablePdfReport.Visible = false;

            this.prmTopFormatMarginPdf.Description = "";
            this.prmTopFormatMarginPdf.Name = "TopFormatMarginPDFInPixcel";
            this.prmTopFormatMarginPdf.Type = typeof(int);
            this.prmTopFormatMarginPdf.ValueInfo = "";
            this.prmTopFormatMarginPdf.Visible = false;

            this.prmPdfShowHeaderFooter.Description = "";
            this.prmPdfShowHeaderFooter.Name = "PDFShowHeaderFooter";
            this.prmPdfShowHeaderFooter.Type = typeof(bool);
            this.prmPdfShowHeaderFooter.ValueInfo = "";
            this.prmPdfShowHeaderFooter.Visible = false;

            this.xrTABRUNDATE.Name = "xrTABRUNDATE";
            this.xrTABRUNDATE.Visible = false;

            this.xrTABUSER.Description = "";
            this.xrTABUSER.Name = "xrTABUSER";
            this.xrTABUSER.Visible = false;

            this.prmHeaderLine1.Description = "";
            this.prmHeaderLine1.Name = "prmHeaderLine1";
            this.prmHeaderLine1.Visible = false;

            this.prmHeaderLine2.Description = "";
            this.prmHeaderLine2.Name = "prmHeaderLine2";
            this.prmHeaderLine2.Visible = false;

            this.prmHeaderLine3.Description = "";
            this.prmHeaderLine3.Name = "prmHeaderLine3";
            this.prmHeaderLine3.Visible = false;

            this.prmHeaderLine4.Description = "";
            this.prmHeaderLine4.Name = "prmHeaderLine4";
            this.prmHeaderLine4.Visible = false;

            this.prmHeaderLine5.Description = "";
            this.prmHeaderLine5.Name = "prmHeaderLine5";
            this.prmHeaderLine5.Visible = false;

            this.prmHeaderLine6.Description = "";
            this.prmHeaderLine6.Name = "prmHeaderLine6";
            this.prmHeaderLine6.Visible = false;

            this.prmTopHeader.Description = "";
            this.prmTopHeader.Name = "prmTopHeader";
            this.prmTopHeader.Visible = false;

            this.prmHeaderExtra.Description = "";
            this.prmHeaderExtra.Name = "prmHeaderExtra";
            this.prmHeaderExtra.Visible = false;

            this.prmOption1.Description = "";
            this.prmOption1.Name = "prmOption1";
            this.prmOption1.Visible = false;

            this.prmOption2.Description = "";
            this.prmOption2.Name = "prmOption2";
            this.prmOption2.Visible = false;

            this.prmOption3.Description = "";
            this.prmOption3.Name = "prmOption3";
            this.prmOption3.Visible = false;

            this.prmOption4.Description = "";
            this.prmOption4.Name = "prmOption4";
            this.prmOption4.Visible = false;

            this.prmOption5.Description = "";
            this.prmOption5.Name = "prmOption5";
            this.prmOption5.Visible = false;

            this.prmIntOption1.Description = "";
            this.prmIntOption1.Name = "prmIntOption1";
            this.prmIntOption1.Type = typeof(int);
            this.prmIntOption1.ValueInfo = "";
            this.prmIntOption1.Visible = false;

            this.prmIntOption2.Description = "";
            this.prmIntOption2.Name = "prmIntOption2";
            this.prmIntOption2.Type = typeof(int);
            this.prmIntOption2.ValueInfo = "";
            this.prmIntOption2.Visible = false;

            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblDetail });
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.tblDetail.StyleName = "styleDetail";
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellDetail1, this.cellDetail2, this.cellDetail3, this.cellDetail4, this.cellDetail5, this.cellDetail6, this.cellDetail7 });
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;

            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.Weight = 0.28931797963557787D;

            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.Weight = 0.40499667420498D;

            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.Weight = 0.6457275678745951D;

            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.Weight = 0.4502910129031037D;

            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.Weight = 0.5540494532173444D;

            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.Weight = 0.33550475362141463D;

            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "") });
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.Weight = 0.3201125585429841D;

            // top margin
            this.topMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblHeader, this.lineTop, this.ximgReportLogo });
            this.topMarginBand1.HeightF = 85F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.lblHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmTopHeader, "Text", "") });
            this.lblHeader.Font = new System.Drawing.Font("", 12F);
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.lblHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeader.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblHeader.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.lblHeader.StylePriority.UseFont = false;
            this.lblHeader.StylePriority.UseForeColor = false;
            this.lblHeader.StylePriority.UseTextAlignment = false;
            this.lblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;

            this.lineTop.BackColor = System.Drawing.Color.Transparent;
            this.lineTop.ForeColor = System.Drawing.Color.Gray;
            this.lineTop.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.lineTop.Name = "lineTop";
            this.lineTop.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.lineTop.StylePriority.UseBackColor = false;
            this.lineTop.StylePriority.UseForeColor = false;

            this.ximgReportLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.ximgReportLogo.Name = "ximgReportLogo";
            this.ximgReportLogo.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.ximgReportLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            // bottom margin
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // column headings
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblColumnHeader });
            this.GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeaderColumns.HeightF = 25F;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            this.GroupHeaderColumns.RepeatEveryPage = true;

            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowColumnHeader });
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.tblColumnHeader.StyleName = "styleColumnHeader";
            this.tblColumnHeader.StylePriority.UseTextAlignment = false;
            this.tblColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellHeader1, this.cellHeader2, this.cellHeader3, this.cellHeader4, this.cellHeader5, this.cellHeader6, this.cellHeader7 });
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 1D;

            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Text = "";
            this.cellHeader1.Weight = 0.2893179846427478D;

            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Text = "";
            this.cellHeader2.Weight = 0.40499672744195364D;

            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Text = "";
            this.cellHeader3.Weight = 0.6457274550159484D;

            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.Text = "";
            this.cellHeader4.Weight = 0.4502912822999515D;

            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.Text = "";
            this.cellHeader5.Weight = 0.5540493192379075D;

            this.cellHeader6.Name = "cellHeader6";
            this.cellHeader6.Text = "";
            this.cellHeader6.Weight = 0.3355034578724725D;

            this.cellHeader7.Name = "cellHeader7";
            this.cellHeader7.Text = "";
            this.cellHeader7.Weight = 0.3201137734890186D;

            // report title
            this.GroupHeaderTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblReportTitle });
            this.GroupHeaderTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeaderTitle.HeightF = 34.37503F;
            this.GroupHeaderTitle.Level = 1;
            this.GroupHeaderTitle.Name = "GroupHeaderTitle";
            this.GroupHeaderTitle.RepeatEveryPage = true;

            this.lblReportTitle.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(83.7753F, 0F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(586.6354F, 29.25002F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // company block
            this.GroupHeaderCompany.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lineGroupHeader, this.tblCompanyInfo });
            this.GroupHeaderCompany.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeaderCompany.HeightF = 138.75F;
            this.GroupHeaderCompany.KeepTogether = true;
            this.GroupHeaderCompany.Level = 2;
            this.GroupHeaderCompany.Name = "GroupHeaderCompany";

            this.lineGroupHeader.BackColor = System.Drawing.Color.Transparent;
            this.lineGroupHeader.ForeColor = System.Drawing.Color.Gray;
            this.lineGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.lineGroupHeader.Name = "lineGroupHeader";
            this.lineGroupHeader.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.lineGroupHeader.StylePriority.UseBackColor = false;
            this.lineGroupHeader.StylePriority.UseForeColor = false;

            this.tblCompanyInfo.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblCompanyInfo.Name = "tblCompanyInfo";
            this.tblCompanyInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowInfo1, this.rowInfo2, this.rowInfo3, this.rowInfo4, this.rowInfo5, this.rowInfo6 });
            this.tblCompanyInfo.SizeF = new System.Drawing.SizeF(783.9999F, 120F);

            this.rowInfo1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellInfo1 });
            this.rowInfo1.Name = "rowInfo1";
            this.rowInfo1.Weight = 0.8D;

            this.rowInfo2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellInfo2 });
            this.rowInfo2.Name = "rowInfo2";
            this.rowInfo2.Weight = 0.7999999999999999D;

            this.rowInfo3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellInfo3 });
            this.rowInfo3.Name = "rowInfo3";
            this.rowInfo3.Weight = 0.7999999999999999D;

            this.rowInfo4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellInfo4 });
            this.rowInfo4.Name = "rowInfo4";
            this.rowInfo4.Weight = 0.8D;

            this.rowInfo5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellInfo5 });
            this.rowInfo5.Name = "rowInfo5";
            this.rowInfo5.Weight = 0.8D;

            this.rowInfo6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellInfo6 });
            this.rowInfo6.Name = "rowInfo6";
            this.rowInfo6.Weight = 0.8D;

            this.cellInfo1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine1, "Text", "") });
            this.cellInfo1.Name = "cellInfo1";
            this.cellInfo1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo1.Text = "cellInfo1";
            this.cellInfo1.Weight = 3D;

            this.cellInfo2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine2, "Text", "") });
            this.cellInfo2.Name = "cellInfo2";
            this.cellInfo2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo2.Text = "cellInfo2";
            this.cellInfo2.Weight = 3D;

            this.cellInfo3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine3, "Text", "") });
            this.cellInfo3.Name = "cellInfo3";
            this.cellInfo3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo3.Text = "cellInfo3";
            this.cellInfo3.Weight = 3D;

            this.cellInfo4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine4, "Text", "") });
            this.cellInfo4.Name = "cellInfo4";
            this.cellInfo4.Text = "cellInfo4";
            this.cellInfo4.Weight = 3D;

            this.cellInfo5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine5, "Text", "") });
            this.cellInfo5.Name = "cellInfo5";
            this.cellInfo5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo5.Text = "cellInfo5";
            this.cellInfo5.Weight = 3D;

            this.cellInfo6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine6, "Text", "") });
            this.cellInfo6.Name = "cellInfo6";
            this.cellInfo6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo6.Text = "cellInfo6";
            this.cellInfo6.Weight = 3D;

            // group footer
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblGroupFooter });
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseTextAlignment = false;
            this.GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.tblGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblGroupFooter.Name = "tblGroupFooter";
            this.tblGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowGroupFooter });
            this.tblGroupFooter.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.tblGroupFooter.StyleName = "styleGroupFooter";
            this.tblGroupFooter.StylePriority.UseTextAlignment = false;
            this.tblGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowGroupFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellFooterCaption, this.cellFooterBlank, this.cellFooterTotal });
            this.rowGroupFooter.Name = "rowGroupFooter";
            this.rowGroupFooter.Weight = 1D;

            this.cellFooterCaption.ForeColor = System.Drawing.Color.White;
            this.cellFooterCaption.Name = "cellFooterCaption";
            this.cellFooterCaption.StylePriority.UseForeColor = false;
            this.cellFooterCaption.StylePriority.UseTextAlignment = false;
            this.cellFooterCaption.Text = "";
            this.cellFooterCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellFooterCaption.Weight = 0.3052627027736524D;

            this.cellFooterBlank.ForeColor = System.Drawing.Color.White;
            this.cellFooterBlank.Name = "cellFooterBlank";
            this.cellFooterBlank.StylePriority.UseForeColor = false;
            this.cellFooterBlank.StylePriority.UseTextAlignment = false;
            this.cellFooterBlank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellFooterBlank.Weight = 2.3746256145071922D;

            this.cellFooterTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "") });
            this.cellFooterTotal.ForeColor = System.Drawing.Color.White;
            this.cellFooterTotal.Name = "cellFooterTotal";
            this.cellFooterTotal.StylePriority.UseForeColor = false;
            xrSummary1.FormatString = "";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterTotal.Summary = xrSummary1;
            this.cellFooterTotal.Weight = 0.320111682719155D;

            // page footer
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrPageInfo1, this.xrLabel2, this.xrPageInfo2, this.xrLabel3, this.xrPageInfo3 });
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";

            this.xrLabel1.Font = new System.Drawing.Font("", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "";

            this.xrPageInfo1.Font = new System.Drawing.Font("", 7.8F);
            this.xrPageInfo1.Format = "";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;

            this.xrLabel2.Font = new System.Drawing.Font("", 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "";

            this.xrPageInfo2.Font = new System.Drawing.Font("", 7.8F);
            this.xrPageInfo2.Format = "";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;

            this.xrLabel3.Font = new System.Drawing.Font("", 7.8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "";

            this.xrPageInfo3.Font = new System.Drawing.Font("", 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;

            // report
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.topMarginBand1, this.bottomMarginBand1, this.GroupHeaderColumns, this.GroupHeaderTitle, this.GroupHeaderCompany, this.PageFooter, this.GroupFooter1 });
            this.Margins = new System.Drawing.Printing.Margins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.xrTABUSER,
                this.prmOption4,
                this.prmPdfShowHeaderFooter,
                this.prmHeaderLine1,
                this.prmHeaderLine2,
                this.prmHeaderLine3,
                this.prmHeaderLine4,
                this.prmTopHeader,
                this.prmOption5,
                this.prmHeaderLine6,
                this.prmOption1,
                this.prmOption3,
                this.prmEnablePdfReport,
                this.prmOption2,
                this.prmHeaderExtra,
                this.prmHeaderLine5,
                this.prmTopFormatMarginPdf,
                this.prmIntOption1,
                this.prmIntOption2,
                this.prmReportParameter,
                this.xrTABRUNDATE });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                this.OddStyle,
                this.styleLightYellow,
                this.styleLightOrange,
                this.EvenStyle,
                this.styleGrayBorder,
                this.styleGroupHeader,
                this.styleGroupFooter,
                this.styleColumnHeader,
                this.styleNoPadding,
                this.styleNormal,
                this.styleDetail });
            this.Version = "";

            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompanyInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
