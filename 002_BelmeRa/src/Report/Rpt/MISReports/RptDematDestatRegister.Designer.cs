namespace BelmeRa.Report.Rpt.MISReports {
    using DevExpress.XtraPrinting;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;
    using DevExpress.Utils;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.Parameters;
    using System;
    using BelmeRa.Model.MISReports;
    using BelmeRa.Model;
    public partial class RptDematDestatRegister : DevExpress.XtraReports.UI.XtraReport {
        
        private XtraReport report;
        
        private System.ComponentModel.IContainer components;
        
        private XRTableCell cellDetail5;
        
        private XRControlStyle styleTotal;
        
        private XRTableCell cellCompanyInfo3;
        
        private Parameter paramCompanyInfo3;
        
        private XRLine lineCompanyInfo;
        
        private XRTableCell cellCompanyInfo1;
        
        private Parameter paramCompanyInfo1;
        
        private DetailBand Detail;
        
        private XRTable tableDetail;
        
        private XRTableRow rowDetail;
        
        private XRTableCell cellDetail1;
        
        private XRTableCell cellDetail2;
        
        private XRTableCell cellDetail3;
        
        private XRTableCell cellDetail4;
        
        private XRTableCell cellDetail8;
        
        private XRTableCell cellDetail11;
        
        private XRPageInfo pageInfoPageNumber;
        
        private XRTableCell cellHeader3;
        
        private XRTableCell cellCompanyInfo4;
        
        private Parameter paramCompanyInfo4;
        
        private XRLine lineCompany;
        
        private XRPictureBox picLogo;
        
        private XRTableCell cellHeader1;
        
        private XRTableRow rowCompanyInfo3;
        
        private XRLabel lblReportTitle;
        
        private XRTableCell cellHeader9;
        
        private XRTableCell cellHeader7;
        
        private GroupFooterBand GroupFooterTotal;
        
        private XRTable tableTotal;
        
        private XRTableRow rowTotal;
        
        private XRTableCell cellTotalLabel;
        
        private XRTableCell cellTotal1;
        
        private XRTableCell cellTotalFiller;
        
        private XRPageInfo pageInfoFooter2;
        
        private XRTableRow rowCompanyInfo2;
        
        private XRTableCell cellCompanyInfo2;
        
        private Parameter paramCompanyInfo2;
        
        private BottomMarginBand BottomMargin;
        
        private XRControlStyle styleBorderedLight;
        
        private XRTableCell cellGroupValue2;
        
        private XRTable tableCompanyInfo;
        
        private XRTableRow rowCompanyInfo1;
        
        private XRTableRow rowCompanyInfo4;
        
        private XRTableRow rowCompanyInfo5;
        
        private XRTableCell cellCompanyInfo5;
        
        private Parameter paramCompanyInfo5;
        
        private XRTableRow rowCompanyInfo6;
        
        private XRTableCell cellCompanyInfo6;
        
        private Parameter paramCompanyInfo6;
        
        private Parameter paramPrintHeader;
        
        private XRTable tableGroup;
        
        private XRTableRow rowGroup;
        
        private XRTableCell cellGroupLabel1;
        
        private XRTableCell cellGroupValue1;
        
        private XRTableCell cellGroupLabel2;
        
        private XRControlStyle styleColumnHeader;
        
        private XRControlStyle styleNoPadding;
        
        private XRTableCell cellHeader10;
        
        private XRTable tableHeader;
        
        private XRTableRow rowHeader;
        
        private XRTableCell cellHeader2;
        
        private XRTableCell cellHeader4;
        
        private XRTableCell cellHeader5;
        
        private XRTableCell cellHeader6;
        
        private XRTableCell cellHeader8;
        
        private XRTableCell cellHeader11;
        
        private GroupHeaderBand GroupHeaderGroup;
        
        private Parameter paramCompanyName;
        
        private TopMarginBand TopMargin;
        
        private Parameter paramExportFile;
        
        private XRLabel lblFooterCaption2;
        
        private XRLabel lblFooterCaption1;
        
        private Parameter paramFilterType;
        
        private Parameter paramSubTitle;
        
        private XRControlStyle styleDefault;
        
        private XRControlStyle styleGray;
        
        private Parameter paramShowFooter;
        
        private Parameter paramTopMarginHeight;
        
        private GroupHeaderBand GroupHeaderTitle;
        
        private XRLabel lblNote;
        
        private XRLabel lblSubTitle;
        
        private Parameter paramIntValue;
        
        private XRControlStyle styleLightYellow;
        
        private PageFooterBand PageFooter;
        
        private XRLabel lblPageCaption;
        
        private XRPageInfo pageInfoFooter1;
        
        private XRControlStyle styleLightOrange;
        
        private GroupHeaderBand GroupHeaderCompanyInfo;
        
        private XRControlStyle styleSmallFont;
        
        private XRLabel lblCompanyName;
        
        private GroupHeaderBand GroupHeaderCompany;
        
        private XRControlStyle styleGroupHeader;
        
        private Parameter paramSearchCriteria;
        
        private Parameter paramExportFolder;
        
        private XRTableCell cellDetail6;
        
        private XRTableCell cellDetail7;
        
        private XRTableCell cellDetail9;
        
        private XRTableCell cellDetail10;
        
        private XRTableCell cellTotal2;
        
        private XRTableCell cellTotal3;
        
        private XRTableCell cellTotal4;
        
        private GroupHeaderBand GroupHeaderColumns;
        public RptDematDestatRegister() {
            this.InitializeComponent();
            foreach (string name in new[] { "formParameter", "CompanyParameterAddress1", "CompanyParameterAddress2",
                "CompanyParameterAddress3", "CompanyParameterCityStatePin", "CompanyParameterName", "CompanyParameterContactNo",
                "CompanyParameterEmail", "NDPID", "_fileName", "_htmlFileName", "FromToDate", "RunDateRunTime", "PrePrintedType",
                "TopMargin", "CWinType" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        
        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                ReportDematRegParamSC _ReportDematRegParamSC = this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(121492)].Value as ReportDematRegParamSC;
                this.report = this;
                if ((_ReportDematRegParamSC.IsSetupDate == true)) {
                    string _FilterType = System.Convert.ToString(this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193837)].Value.ToString()).ToUpper();
                    if ((_FilterType == global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(47549))) {
                        this.lblReportTitle.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193858);
                        this.cellHeader1.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193937);
                        this.cellHeader2.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193950);
                        this.cellHeader7.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193963);
                        this.cellDetail8.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(120738), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
                        this.cellDetail6.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73095), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
                    }
                    else {
                        if ((_FilterType == global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(50009))) {
                            this.lblReportTitle.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193982);
                            this.cellHeader1.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193937);
                            this.cellHeader2.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193950);
                            this.cellHeader7.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194063);
                            this.cellDetail8.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(120738), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
                            this.cellDetail6.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73095), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
                        }
                        else {
                            if ((_FilterType == global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(72281))) {
                                this.lblReportTitle.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194084);
                                this.cellHeader1.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194163);
                                this.cellHeader2.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194176);
                                this.cellHeader7.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194189);
                                this.cellDetail8.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(120738), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
                                this.cellDetail6.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73095), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
                            }
                            else {
                                if ((_FilterType == global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(72755))) {
                                    this.tableDetail.Visible = false;
                                    this.GroupHeaderColumns.Visible = false;
                                    this.lblReportTitle.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194208);
                                    this.cellHeader1.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194163);
                                    this.cellHeader2.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194176);
                                    this.cellHeader7.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194289);
                                    this.cellDetail8.DataBindings.AddRange(new XRBinding[] {
                                    new XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194310))});
                                    this.cellDetail10.Visible = false;
                                    this.cellDetail10.DataBindings.Clear();
                                    this.cellHeader10.Text = "";
                                    this.cellHeader10.Visible = false;
                                    this.cellHeader6.Visible = false;
                                    this.cellDetail6.DataBindings.Clear();
                                }
                            }
                        }
                    }
                }
                else {
                    if ((System.Convert.ToString(this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193837)].Value) == global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85574))) {
                        this.lblReportTitle.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194333);
                    }
                    else {
                        this.lblReportTitle.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194440);
                    }
                }
                if ((System.Convert.ToString(this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value) == global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297))) {
                    this.picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else {
                    this.paramCompanyInfo1.Value = string.Empty;
                    this.paramCompanyInfo2.Value = string.Empty;
                    this.paramCompanyInfo3.Value = string.Empty;
                    this.paramCompanyInfo4.Value = string.Empty;
                    this.paramCompanyName.Value = string.Empty;
                    this.paramCompanyInfo5.Value = string.Empty;
                    this.paramCompanyInfo6.Value = string.Empty;
                    this.lineCompany.Visible = false;
                    this.picLogo.ImageUrl = null;
                    if(System.Convert.ToInt32(this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value) > 0) {
                        this.TopMargin.HeightF = System.Convert.ToInt32(this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value);
                    }
                }
                if ((System.Convert.ToBoolean(this.Parameters[global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value) == false)) {
                    this.lblFooterCaption1.Text = string.Empty;
                    this.pageInfoFooter1.Visible = false;
                    this.lblFooterCaption2.Text = string.Empty;
                    this.pageInfoFooter2.Visible = false;
                }
                if ((_ReportDematRegParamSC.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)) {
                    string SaveFile = string.Format(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188210), this.paramExportFolder.Value, this.paramExportFile.Value);
                    base.CreateDocument(false);
                    base.ExportToPdf(SaveFile);
                }
                if ((_ReportDematRegParamSC.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.PDF)) {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException ce) {
                throw new BelmeRa.Model.CustomException(ce);
            }
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary _XRSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary _XRSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary _XRSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary _XRSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellCompanyInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyInfo3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineCompanyInfo = new DevExpress.XtraReports.UI.XRLine();
            this.cellCompanyInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyInfo1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCompanyInfo4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyInfo4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineCompany = new DevExpress.XtraReports.UI.XRLine();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowCompanyInfo3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.cellHeader9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalFiller = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfoFooter2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.rowCompanyInfo2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCompanyInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyInfo2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.styleBorderedLight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellGroupValue2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCompanyInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rowCompanyInfo1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowCompanyInfo4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowCompanyInfo5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCompanyInfo5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyInfo5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowCompanyInfo6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCompanyInfo6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyInfo6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramPrintHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.tableGroup = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroup = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupValue1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleNoPadding = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellHeader10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.paramCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.paramExportFile = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblFooterCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFooterCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFilterType = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramSubTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleDefault = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGray = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramShowFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramTopMarginHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblNote = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSubTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramIntValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleLightYellow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPageCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoFooter1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.styleLightOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeaderCompanyInfo = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.styleSmallFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderCompany = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.styleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramSearchCriteria = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExportFolder = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCompanyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cellDetail5
            // 
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31592))});
            this.cellDetail5.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail5.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192090);
            this.cellDetail5.StylePriority.UseFont = false;
            this.cellDetail5.Weight = 0.38902297210051134D;
            // 
            // styleTotal
            // 
            this.styleTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.styleTotal.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.styleTotal.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            // 
            // cellCompanyInfo3
            // 
            this.cellCompanyInfo3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyInfo3, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cellCompanyInfo3.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            this.cellCompanyInfo3.Weight = 1D;
            // 
            // paramCompanyInfo3
            // 
            this.paramCompanyInfo3.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128193);
            this.paramCompanyInfo3.Visible = false;
            // 
            // lineCompanyInfo
            // 
            this.lineCompanyInfo.BackColor = System.Drawing.Color.Transparent;
            this.lineCompanyInfo.ForeColor = System.Drawing.Color.Gray;
            this.lineCompanyInfo.LocationFloat = new DevExpress.Utils.PointFloat(8F, 111F);
            this.lineCompanyInfo.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            this.lineCompanyInfo.SizeF = new System.Drawing.SizeF(828.9999F, 10.00001F);
            this.lineCompanyInfo.StylePriority.UseBackColor = false;
            this.lineCompanyInfo.StylePriority.UseForeColor = false;
            // 
            // cellCompanyInfo1
            // 
            this.cellCompanyInfo1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyInfo1, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cellCompanyInfo1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            this.cellCompanyInfo1.Weight = 1D;
            // 
            // paramCompanyInfo1
            // 
            this.paramCompanyInfo1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128147);
            this.paramCompanyInfo1.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.tableDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31592), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                        new DevExpress.XtraReports.UI.GroupField(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194549), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.tableDetail.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189989);
            this.tableDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(828.9999F, 25F);
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UsePadding = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellDetail1,
                        this.cellDetail2,
                        this.cellDetail3,
                        this.cellDetail4,
                        this.cellDetail5,
                        this.cellDetail6,
                        this.cellDetail7,
                        this.cellDetail8,
                        this.cellDetail9,
                        this.cellDetail10,
                        this.cellDetail11});
            this.rowDetail.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190006);
            this.rowDetail.Weight = 1D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(46027))});
            this.cellDetail1.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167);
            this.cellDetail1.StylePriority.UseFont = false;
            this.cellDetail1.Weight = 0.26055532059341363D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(72939))});
            this.cellDetail2.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194576);
            this.cellDetail2.StylePriority.UseFont = false;
            this.cellDetail2.StylePriority.UseTextAlignment = false;
            this.cellDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail2.Weight = 0.23522310872909044D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194549), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606))});
            this.cellDetail3.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail3.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194603);
            this.cellDetail3.StylePriority.UseFont = false;
            this.cellDetail3.Weight = 0.19903487231760036D;
            // 
            // cellDetail4
            // 
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573))});
            this.cellDetail4.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail4.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194630);
            this.cellDetail4.StylePriority.UseFont = false;
            this.cellDetail4.Weight = 0.3166468372511411D;
            // 
            // cellDetail6
            // 
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73095), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
            this.cellDetail6.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail6.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194657);
            this.cellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellDetail6.StylePriority.UseFont = false;
            this.cellDetail6.StylePriority.UsePadding = false;
            this.cellDetail6.StylePriority.UseTextAlignment = false;
            this.cellDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail6.Weight = 0.23522320536196667D;
            // 
            // cellDetail7
            // 
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73165), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
            this.cellDetail7.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail7.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395);
            this.cellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellDetail7.StylePriority.UseFont = false;
            this.cellDetail7.StylePriority.UsePadding = false;
            this.cellDetail7.StylePriority.UseTextAlignment = false;
            this.cellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail7.Weight = 0.23522309492439386D;
            // 
            // cellDetail8
            // 
            this.cellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(120738), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
            this.cellDetail8.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail8.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194684);
            this.cellDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellDetail8.StylePriority.UseFont = false;
            this.cellDetail8.StylePriority.UsePadding = false;
            this.cellDetail8.StylePriority.UseTextAlignment = false;
            this.cellDetail8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail8.Weight = 0.2352240888625491D;
            // 
            // cellDetail9
            // 
            this.cellDetail9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73247), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
            this.cellDetail9.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail9.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034);
            this.cellDetail9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellDetail9.StylePriority.UseFont = false;
            this.cellDetail9.StylePriority.UsePadding = false;
            this.cellDetail9.StylePriority.UseTextAlignment = false;
            this.cellDetail9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail9.Weight = 0.23396547325936934D;
            // 
            // cellDetail10
            // 
            this.cellDetail10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194711), global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606))});
            this.cellDetail10.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail10.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732);
            this.cellDetail10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellDetail10.StylePriority.UseFont = false;
            this.cellDetail10.StylePriority.UsePadding = false;
            this.cellDetail10.Weight = 0.20029201081824397D;
            // 
            // cellDetail11
            // 
            this.cellDetail11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194759))});
            this.cellDetail11.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 7F);
            this.cellDetail11.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            this.cellDetail11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellDetail11.StylePriority.UseFont = false;
            this.cellDetail11.StylePriority.UsePadding = false;
            this.cellDetail11.Weight = 0.4595890157817201D;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(740.0466F, 0F);
            this.pageInfoPageNumber.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageInfoPageNumber.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // cellHeader3
            // 
            this.cellHeader3.Multiline = true;
            this.cellHeader3.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190602);
            this.cellHeader3.Text = "DP";
            this.cellHeader3.Weight = 0.19903499280756892D;
            // 
            // cellCompanyInfo4
            // 
            this.cellCompanyInfo4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyInfo4, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cellCompanyInfo4.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            this.cellCompanyInfo4.Weight = 1D;
            // 
            // paramCompanyInfo4
            // 
            this.paramCompanyInfo4.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128216);
            this.paramCompanyInfo4.Visible = false;
            // 
            // lineCompany
            // 
            this.lineCompany.BackColor = System.Drawing.Color.Transparent;
            this.lineCompany.ForeColor = System.Drawing.Color.Gray;
            this.lineCompany.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.lineCompany.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            this.lineCompany.SizeF = new System.Drawing.SizeF(829F, 10F);
            this.lineCompany.StylePriority.UseBackColor = false;
            this.lineCompany.StylePriority.UseForeColor = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(767F, 0F);
            this.picLogo.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            this.picLogo.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // cellHeader1
            // 
            this.cellHeader1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190629);
            this.cellHeader1.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(46177);
            this.cellHeader1.Weight = 0.26055530109920727D;
            // 
            // rowCompanyInfo3
            // 
            this.rowCompanyInfo3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellCompanyInfo3});
            this.rowCompanyInfo3.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188445);
            this.rowCompanyInfo3.Weight = 1D;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 11F, System.Drawing.FontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.lblReportTitle.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194848);
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(637F, 29.25002F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellHeader9
            // 
            this.cellHeader9.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190735);
            this.cellHeader9.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.cellHeader9.StylePriority.UsePadding = false;
            this.cellHeader9.StylePriority.UseTextAlignment = false;
            this.cellHeader9.Text = "Date";
            this.cellHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader9.Weight = 0.2352229833988768D;
            // 
            // cellHeader7
            // 
            this.cellHeader7.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190708);
            this.cellHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.cellHeader7.StylePriority.UsePadding = false;
            this.cellHeader7.StylePriority.UseTextAlignment = false;
            this.cellHeader7.Text = "Activation Date";
            this.cellHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader7.Weight = 0.235223425149168D;
            // 
            // GroupFooterTotal
            // 
            this.GroupFooterTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.tableTotal});
            this.GroupFooterTotal.HeightF = 28.125F;
            this.GroupFooterTotal.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192570);
            // 
            // tableTotal
            // 
            this.tableTotal.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.tableTotal.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190562);
            this.tableTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.rowTotal});
            this.tableTotal.SizeF = new System.Drawing.SizeF(828.9999F, 25F);
            this.tableTotal.StyleName = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            this.tableTotal.StylePriority.UsePadding = false;
            this.tableTotal.StylePriority.UseTextAlignment = false;
            this.tableTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellTotalLabel,
                        this.cellTotal1,
                        this.cellTotal2,
                        this.cellTotal3,
                        this.cellTotal4,
                        this.cellTotalFiller});
            this.rowTotal.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190432);
            this.rowTotal.Weight = 1D;
            // 
            // cellTotalLabel
            // 
            this.cellTotalLabel.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896);
            this.cellTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.cellTotalLabel.StylePriority.UsePadding = false;
            this.cellTotalLabel.Text = "Total";
            this.cellTotalLabel.Weight = 1.4004832214404388D;
            // 
            // cellTotal1
            // 
            this.cellTotal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73095))});
            this.cellTotal1.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F);
            this.cellTotal1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194923);
            this.cellTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellTotal1.StylePriority.UseFont = false;
            this.cellTotal1.StylePriority.UsePadding = false;
            this.cellTotal1.StylePriority.UseTextAlignment = false;
            _XRSummary.FormatString = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176);
            _XRSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal1.Summary = _XRSummary;
            this.cellTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotal1.Weight = 0.23522308923488408D;
            // 
            // cellTotal2
            // 
            this.cellTotal2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73165))});
            this.cellTotal2.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F);
            this.cellTotal2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194950);
            this.cellTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellTotal2.StylePriority.UseFont = false;
            this.cellTotal2.StylePriority.UsePadding = false;
            this.cellTotal2.StylePriority.UseTextAlignment = false;
            _XRSummary2.FormatString = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34404);
            _XRSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal2.Summary = _XRSummary2;
            this.cellTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotal2.Weight = 0.23522331011002973D;
            // 
            // cellTotal3
            // 
            this.cellTotal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(120738))});
            this.cellTotal3.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F);
            this.cellTotal3.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194977);
            this.cellTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellTotal3.StylePriority.UseFont = false;
            this.cellTotal3.StylePriority.UsePadding = false;
            this.cellTotal3.StylePriority.UseTextAlignment = false;
            _XRSummary3.FormatString = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176);
            _XRSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal3.Summary = _XRSummary3;
            this.cellTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotal3.Weight = 0.2352236414227481D;
            // 
            // cellTotal4
            // 
            this.cellTotal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73247))});
            this.cellTotal4.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F);
            this.cellTotal4.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195004);
            this.cellTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.cellTotal4.StylePriority.UseFont = false;
            this.cellTotal4.StylePriority.UsePadding = false;
            this.cellTotal4.StylePriority.UseTextAlignment = false;
            _XRSummary4.FormatString = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176);
            _XRSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal4.Summary = _XRSummary4;
            this.cellTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotal4.Weight = 0.23522296959418026D;
            // 
            // cellTotalFiller
            // 
            this.cellTotalFiller.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195031);
            this.cellTotalFiller.Weight = 0.6586237681977192D;
            // 
            // pageInfoFooter2
            // 
            this.pageInfoFooter2.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.pageInfoFooter2.Format = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            this.pageInfoFooter2.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.pageInfoFooter2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            this.pageInfoFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooter2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoFooter2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.pageInfoFooter2.StylePriority.UseFont = false;
            // 
            // rowCompanyInfo2
            // 
            this.rowCompanyInfo2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellCompanyInfo2});
            this.rowCompanyInfo2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366);
            this.rowCompanyInfo2.Weight = 1D;
            // 
            // cellCompanyInfo2
            // 
            this.cellCompanyInfo2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyInfo2, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cellCompanyInfo2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            this.cellCompanyInfo2.Weight = 1D;
            // 
            // paramCompanyInfo2
            // 
            this.paramCompanyInfo2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128170);
            this.paramCompanyInfo2.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 3F;
            this.BottomMargin.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleBorderedLight
            // 
            this.styleBorderedLight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleBorderedLight.BorderColor = System.Drawing.Color.White;
            this.styleBorderedLight.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleBorderedLight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.styleBorderedLight.BorderWidth = 1F;
            this.styleBorderedLight.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.styleBorderedLight.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189585);
            this.styleBorderedLight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellGroupValue2
            // 
            this.cellGroupValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22134))});
            this.cellGroupValue2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880);
            this.cellGroupValue2.Weight = 2.479207788710443D;
            // 
            // tableCompanyInfo
            // 
            this.tableCompanyInfo.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.tableCompanyInfo.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            this.tableCompanyInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.rowCompanyInfo1,
                        this.rowCompanyInfo2,
                        this.rowCompanyInfo3,
                        this.rowCompanyInfo4,
                        this.rowCompanyInfo5,
                        this.rowCompanyInfo6});
            this.tableCompanyInfo.SizeF = new System.Drawing.SizeF(829F, 108F);
            // 
            // rowCompanyInfo1
            // 
            this.rowCompanyInfo1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellCompanyInfo1});
            this.rowCompanyInfo1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            this.rowCompanyInfo1.Weight = 1D;
            // 
            // rowCompanyInfo4
            // 
            this.rowCompanyInfo4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellCompanyInfo4});
            this.rowCompanyInfo4.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188524);
            this.rowCompanyInfo4.Weight = 1D;
            // 
            // rowCompanyInfo5
            // 
            this.rowCompanyInfo5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellCompanyInfo5});
            this.rowCompanyInfo5.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            this.rowCompanyInfo5.Weight = 1D;
            // 
            // cellCompanyInfo5
            // 
            this.cellCompanyInfo5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyInfo5, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cellCompanyInfo5.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            this.cellCompanyInfo5.Weight = 1D;
            // 
            // paramCompanyInfo5
            // 
            this.paramCompanyInfo5.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128282);
            this.paramCompanyInfo5.Visible = false;
            // 
            // rowCompanyInfo6
            // 
            this.rowCompanyInfo6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellCompanyInfo6});
            this.rowCompanyInfo6.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680);
            this.rowCompanyInfo6.Weight = 1D;
            // 
            // cellCompanyInfo6
            // 
            this.cellCompanyInfo6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyInfo6, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cellCompanyInfo6.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188742);
            this.cellCompanyInfo6.Weight = 1D;
            // 
            // paramCompanyInfo6
            // 
            this.paramCompanyInfo6.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128255);
            this.paramCompanyInfo6.Visible = false;
            // 
            // paramPrintHeader
            // 
            this.paramPrintHeader.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            this.paramPrintHeader.Visible = false;
            // 
            // tableGroup
            // 
            this.tableGroup.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.tableGroup.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189751);
            this.tableGroup.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.rowGroup});
            this.tableGroup.SizeF = new System.Drawing.SizeF(828.9999F, 25F);
            this.tableGroup.StyleName = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190288);
            // 
            // rowGroup
            // 
            this.rowGroup.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellGroupLabel1,
                        this.cellGroupValue1,
                        this.cellGroupLabel2,
                        this.cellGroupValue2});
            this.rowGroup.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917);
            this.rowGroup.Weight = 1D;
            // 
            // cellGroupLabel1
            // 
            this.cellGroupLabel1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            this.cellGroupLabel1.Text = "DP ID";
            this.cellGroupLabel1.Weight = 0.4704463858469881D;
            // 
            // cellGroupValue1
            // 
            this.cellGroupValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(30457))});
            this.cellGroupValue1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265);
            this.cellGroupValue1.Weight = 0.9252118382844458D;
            // 
            // cellGroupLabel2
            // 
            this.cellGroupLabel2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            this.cellGroupLabel2.Text = "Criteria";
            this.cellGroupLabel2.Weight = 0.45846732049145617D;
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleColumnHeader.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.styleColumnHeader.ForeColor = System.Drawing.Color.White;
            this.styleColumnHeader.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleNoPadding
            // 
            this.styleNoPadding.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191606);
            this.styleNoPadding.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // cellHeader10
            // 
            this.cellHeader10.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195058);
            this.cellHeader10.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.cellHeader10.StylePriority.UsePadding = false;
            this.cellHeader10.StylePriority.UseTextAlignment = false;
            this.cellHeader10.Text = "ClosureTime";
            this.cellHeader10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHeader10.Weight = 0.19903479954181663D;
            // 
            // tableHeader
            // 
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.tableHeader.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195104);
            this.tableHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.rowHeader});
            this.tableHeader.SizeF = new System.Drawing.SizeF(829F, 25F);
            this.tableHeader.StyleName = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.tableHeader.StylePriority.UsePadding = false;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.cellHeader1,
                        this.cellHeader2,
                        this.cellHeader3,
                        this.cellHeader4,
                        this.cellHeader5,
                        this.cellHeader6,
                        this.cellHeader7,
                        this.cellHeader8,
                        this.cellHeader9,
                        this.cellHeader10,
                        this.cellHeader11});
            this.rowHeader.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195121);
            this.rowHeader.Weight = 1D;
            // 
            // cellHeader2
            // 
            this.cellHeader2.Multiline = true;
            this.cellHeader2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192606);
            this.cellHeader2.Text = "Settlement No";
            this.cellHeader2.Weight = 0.23522317666462927D;
            // 
            // cellHeader4
            // 
            this.cellHeader4.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195161);
            this.cellHeader4.Text = "Client ID";
            this.cellHeader4.Weight = 0.3166466995421248D;
            // 
            // cellHeader5
            // 
            this.cellHeader5.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195188);
            this.cellHeader5.Text = "Client Name";
            this.cellHeader5.Weight = 0.38902273842045204D;
            // 
            // cellHeader6
            // 
            this.cellHeader6.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195215);
            this.cellHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.cellHeader6.StylePriority.UsePadding = false;
            this.cellHeader6.StylePriority.UseTextAlignment = false;
            this.cellHeader6.Text = "Status";
            this.cellHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader6.Weight = 0.23522331471159522D;
            // 
            // cellHeader8
            // 
            this.cellHeader8.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195261);
            this.cellHeader8.StylePriority.UseTextAlignment = false;
            this.cellHeader8.Text = "UID";
            this.cellHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader8.Weight = 0.23522342514916805D;
            // 
            // cellHeader11
            // 
            this.cellHeader11.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195288);
            this.cellHeader11.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.cellHeader11.StylePriority.UsePadding = false;
            this.cellHeader11.StylePriority.UseTextAlignment = false;
            this.cellHeader11.Text = "ID Exception";
            this.cellHeader11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHeader11.Weight = 0.45958950313104185D;
            // 
            // GroupHeaderGroup
            // 
            this.GroupHeaderGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.tableGroup});
            this.GroupHeaderGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22134), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                        new DevExpress.XtraReports.UI.GroupField(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(30457), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderGroup.HeightF = 25F;
            this.GroupHeaderGroup.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193254);
            this.GroupHeaderGroup.RepeatEveryPage = true;
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Description = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128124);
            this.paramCompanyName.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128124);
            this.paramCompanyName.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramExportFile
            // 
            this.paramExportFile.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            this.paramExportFile.Visible = false;
            // 
            // lblFooterCaption2
            // 
            this.lblFooterCaption2.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.lblFooterCaption2.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.lblFooterCaption2.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            this.lblFooterCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterCaption2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblFooterCaption2.StylePriority.UseFont = false;
            this.lblFooterCaption2.Text = "Date Range :";
            // 
            // lblFooterCaption1
            // 
            this.lblFooterCaption1.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.lblFooterCaption1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.lblFooterCaption1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            this.lblFooterCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterCaption1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblFooterCaption1.StylePriority.UseFont = false;
            this.lblFooterCaption1.Text = "Filter Type :";
            // 
            // paramFilterType
            // 
            this.paramFilterType.Description = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramFilterType.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193837);
            this.paramFilterType.Visible = false;
            // 
            // paramSubTitle
            // 
            this.paramSubTitle.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195338);
            this.paramSubTitle.Visible = false;
            // 
            // styleDefault
            // 
            this.styleDefault.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.styleDefault.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            this.styleDefault.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleGray
            // 
            this.styleGray.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleGray.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.styleGray.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            this.styleGray.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.styleGray.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramShowFooter
            // 
            this.paramShowFooter.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            this.paramShowFooter.Type = typeof(bool);
            this.paramShowFooter.ValueInfo = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            this.paramShowFooter.Visible = false;
            // 
            // paramTopMarginHeight
            // 
            this.paramTopMarginHeight.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            this.paramTopMarginHeight.Type = typeof(int);
            this.paramTopMarginHeight.ValueInfo = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.paramTopMarginHeight.Visible = false;
            // 
            // GroupHeaderTitle
            // 
            this.GroupHeaderTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.lblNote,
                        this.lblSubTitle,
                        this.lblReportTitle});
            this.GroupHeaderTitle.HeightF = 60.58337F;
            this.GroupHeaderTitle.Level = 2;
            this.GroupHeaderTitle.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894);
            this.GroupHeaderTitle.RepeatEveryPage = true;
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Bold);
            this.lblNote.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNote.LocationFloat = new DevExpress.Utils.PointFloat(654.6528F, 1.750024F);
            this.lblNote.Multiline = true;
            this.lblNote.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            this.lblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNote.SizeF = new System.Drawing.SizeF(179.3472F, 27.49999F);
            this.lblNote.StylePriority.UseFont = false;
            this.lblNote.StylePriority.UseForeColor = false;
            this.lblNote.StylePriority.UseTextAlignment = false;
            this.lblNote.Text = "Please Specify DP[s] only to Fetch BOTH OPERATIVE AND NON OPERATIVE ACCOUNTS";
            this.lblNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramSubTitle, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.lblSubTitle.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 11.25F);
            this.lblSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(8F, 29.25002F);
            this.lblSubTitle.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190922);
            this.lblSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle.SizeF = new System.Drawing.SizeF(637F, 29.25002F);
            this.lblSubTitle.StylePriority.UseFont = false;
            this.lblSubTitle.StylePriority.UseForeColor = false;
            this.lblSubTitle.StylePriority.UseTextAlignment = false;
            this.lblSubTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramIntValue
            // 
            this.paramIntValue.Description = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramIntValue.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(117955);
            this.paramIntValue.Type = typeof(int);
            this.paramIntValue.ValueInfo = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.paramIntValue.Visible = false;
            // 
            // styleLightYellow
            // 
            this.styleLightYellow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.styleLightYellow.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189537);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.pageInfoPageNumber,
                        this.lblPageCaption,
                        this.pageInfoFooter2,
                        this.lblFooterCaption2,
                        this.pageInfoFooter1,
                        this.lblFooterCaption1});
            this.PageFooter.HeightF = 18.75F;
            this.PageFooter.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            // 
            // lblPageCaption
            // 
            this.lblPageCaption.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.lblPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(673.38F, 0F);
            this.lblPageCaption.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            this.lblPageCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.lblPageCaption.StylePriority.UseFont = false;
            this.lblPageCaption.Text = "Page :";
            // 
            // pageInfoFooter1
            // 
            this.pageInfoFooter1.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.pageInfoFooter1.Format = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            this.pageInfoFooter1.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.pageInfoFooter1.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            this.pageInfoFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooter1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoFooter1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.pageInfoFooter1.StylePriority.UseFont = false;
            // 
            // styleLightOrange
            // 
            this.styleLightOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.styleLightOrange.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.styleLightOrange.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189768);
            // 
            // GroupHeaderCompanyInfo
            // 
            this.GroupHeaderCompanyInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.lineCompanyInfo,
                        this.tableCompanyInfo});
            this.GroupHeaderCompanyInfo.HeightF = 121F;
            this.GroupHeaderCompanyInfo.KeepTogether = true;
            this.GroupHeaderCompanyInfo.Level = 3;
            this.GroupHeaderCompanyInfo.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195420);
            // 
            // styleSmallFont
            // 
            this.styleSmallFont.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.styleSmallFont.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            this.styleSmallFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyName, global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.lblCompanyName.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 10F);
            this.lblCompanyName.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseForeColor = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.Text = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // GroupHeaderCompany
            // 
            this.GroupHeaderCompany.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.lineCompany,
                        this.picLogo,
                        this.lblCompanyName});
            this.GroupHeaderCompany.HeightF = 60F;
            this.GroupHeaderCompany.Level = 4;
            this.GroupHeaderCompany.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195455);
            this.GroupHeaderCompany.RepeatEveryPage = true;
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.styleGroupHeader.BorderColor = System.Drawing.Color.White;
            this.styleGroupHeader.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleGroupHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.styleGroupHeader.BorderWidth = 1F;
            this.styleGroupHeader.Font = new System.Drawing.Font(global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            this.styleGroupHeader.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190288);
            this.styleGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.styleGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramSearchCriteria
            // 
            this.paramSearchCriteria.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(121492);
            this.paramSearchCriteria.Visible = false;
            // 
            // paramExportFolder
            // 
            this.paramExportFolder.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            this.paramExportFolder.Visible = false;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.tableHeader});
            this.GroupHeaderColumns.HeightF = 28.125F;
            this.GroupHeaderColumns.Level = 1;
            this.GroupHeaderColumns.Name = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195484);
            // 
            // RptDematDestatRegister
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail,
                        this.TopMargin,
                        this.BottomMargin,
                        this.GroupHeaderCompany,
                        this.GroupHeaderCompanyInfo,
                        this.GroupHeaderTitle,
                        this.PageFooter,
                        this.GroupHeaderGroup,
                        this.GroupFooterTotal,
                        this.GroupHeaderColumns});
            this.Margins = new System.Drawing.Printing.Margins(2, 4, 10, 3);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                        this.paramShowFooter,
                        this.paramCompanyInfo1,
                        this.paramCompanyInfo2,
                        this.paramCompanyInfo3,
                        this.paramCompanyInfo4,
                        this.paramCompanyInfo6,
                        this.paramCompanyName,
                        this.paramExportFile,
                        this.paramCompanyInfo5,
                        this.paramPrintHeader,
                        this.paramTopMarginHeight,
                        this.paramSearchCriteria,
                        this.paramSubTitle,
                        this.paramIntValue,
                        this.paramFilterType,
                        this.paramExportFolder});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                        this.styleGray,
                        this.styleLightYellow,
                        this.styleLightOrange,
                        this.styleSmallFont,
                        this.styleBorderedLight,
                        this.styleGroupHeader,
                        this.styleTotal,
                        this.styleColumnHeader,
                        this.styleNoPadding,
                        this.styleDefault});
            this.Version = global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190334);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCompanyInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
