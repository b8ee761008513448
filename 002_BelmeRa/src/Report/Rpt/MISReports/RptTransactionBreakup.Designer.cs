namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptTransactionBreakup : DevExpress.XtraReports.UI.XtraReport
    {
        private System.Collections.Generic.List<BelmeRa.Model.Reports.ReportTransactionBreakupSC> ReportTransactionBreakupList;
        private DevExpress.XtraReports.UI.XtraReport CurrReport;
        private double CurrLeftMargin;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.Parameters.Parameter BOIDTITLESC;
        private DevExpress.XtraReports.UI.XRControlStyle BillerAreaTextStyleBold5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupHeaderBand BOID;
        private DevExpress.XtraReports.Parameters.Parameter COMPANYNAME;
        private DevExpress.XtraReports.UI.XRLabel BOIDTITLE;
        private DevExpress.XtraReports.Parameters.Parameter ISCOMPANYIND;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.Parameters.Parameter BOIDFORMATTED;
        private DevExpress.XtraReports.Parameters.Parameter TOPMARGIN;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRControlStyle CompanyStyleArialSmalldarkblue;
        private DevExpress.XtraReports.UI.XRPictureBox CompanyLogo;
        private DevExpress.XtraReports.UI.DetailBand ISINVALUE;
        private DevExpress.XtraReports.UI.XRTable ISINVALUE1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell ISIN;
        private DevExpress.XtraReports.UI.XRTableCell DPNAME;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell LEDGERBALANCE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell AVAILABLEBALANCE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter_df;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo ENTERPRISENAME;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.Parameters.Parameter DEMATIDTITLEFORMATTED;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.Parameters.Parameter FORMATTED;
        private DevExpress.XtraReports.Parameters.Parameter ENTERPRISENAMETITLE;
        private DevExpress.XtraReports.UI.XRControlStyle CompanyStyleArialBoldBig;
        private DevExpress.XtraReports.Parameters.Parameter LOCATIONMASTERID;
        private DevExpress.XtraReports.UI.XRTableRow PANNOTITLESCROW;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.Parameters.Parameter PANNOTITLESC;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin_df;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.Parameters.Parameter COMPANYADDRESS;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin_df;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter DEMATIDTITLESC;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable CLOSINGBALANCE1;
        private DevExpress.XtraReports.UI.GroupFooterBand AccountBalance;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell DEMATIDTITLE;
        private DevExpress.XtraReports.UI.XRTableCell LEGALTYPE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTableRow ADDRESSROW3;
        private DevExpress.XtraReports.UI.XRControlStyle StatementHighlightTextStyleSmall3;
        private DevExpress.XtraReports.Parameters.Parameter ADDRESS1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow ADDRESSROW1;
        private DevExpress.XtraReports.UI.XRTableRow ADDRESSROW2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.Parameters.Parameter TRANTYPEDESC;
        private DevExpress.XtraReports.UI.GroupHeaderBand TRANTYPE;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.Parameters.Parameter ISAPPLYLEFTMARGIN;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.Parameters.Parameter BOTTOMMARGIN;
        private DevExpress.XtraReports.UI.GroupHeaderBand xrGroupHeaderBand1;
        private DevExpress.XtraReports.UI.XRControlStyle Title1;
        private DevExpress.XtraReports.UI.XRControlStyle SUMMARYPAGESTYLE;
        private DevExpress.XtraReports.Parameters.Parameter BILLPARAM;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.Parameters.Parameter REPORTOUTPUTTYPEVALUE;
        private DevExpress.XtraReports.UI.XRControlStyle DETAIL2STYLE;
        private DevExpress.XtraReports.Parameters.Parameter PANNOTITLE;
        private DevExpress.XtraReports.UI.XRControlStyle DETAIL1STYLE;
        private DevExpress.XtraReports.Parameters.Parameter SHOWCOMPANYLOGOIND;
        private DevExpress.XtraReports.Parameters.Parameter ReportNamePdf;

        public RptTransactionBreakup()
        {
            InitializeComponent();
        }

        BelmeRa.Model.Authentication.UserSC CurrUserObj
        {
            get; set;
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                BelmeRa.Model.Reports.ReportTransactionBreakupParam BillParam = this.Parameters["BillParam"].Value as BelmeRa.Model.Reports.ReportTransactionBreakupParam;
                CurrReport = this;
                if (System.Convert.ToString(Parameters["REPORTOUTPUTTYPEVALUE"].Value) == "BINARY")
                {
#if DEBUG
                    this.CompanyLogo.ImageUrl = BelmeRa.MainMDI.GetCompanyLogoFullName;
#else
                    this.CompanyLogo.ImageUrl = BelmeRa.MainMDI.GetCompanyLogoFullName;
#endif
                }
                else
                {
                    this.COMPANYADDRESS.Value = string.Empty;
                    this.COMPANYNAME.Value = string.Empty;
                    this.BOIDTITLESC.Value = string.Empty;
                    this.BOIDFORMATTED.Value = string.Empty;
                    this.DEMATIDTITLESC.Value = string.Empty;
                    this.DEMATIDTITLEFORMATTED.Value = string.Empty;
                    this.PANNOTITLE.Value = string.Empty;

                    this.PANNOTITLESC.Value = string.Empty;
                    this.CompanyLogo.ImageUrl = null;

                    if ((System.Convert.ToInt32(Parameters["TOPMARGIN"].Value)) > 0)
                    {
                        TopMargin_df.HeightF = (System.Convert.ToInt32(Parameters["TOPMARGIN"].Value));
                    }
                }
                if (!(bool)Parameters["ISAPPLYLEFTMARGIN"].Value)
                {
                    xrLabel4.Visible = false;
                    ENTERPRISENAME.Visible = false;
                    xrLabel2.Visible = false;
                    xrPageInfo3.Visible = false;
                }
                if (BillParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDFSTATEMENTDIRECTLY && !BillParam.ISCLIENTWISEPDF)
                {
                    string ReportName = string.Format("{0}_{1}.pdf", ReportNamePdf.Value, FORMATTED.Value);
                    base.CreateDocument(false);
                    CurrReport.ExportToPdf(ReportName);
                }
                if (BillParam.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.PDFSTATEMENTDIRECTLY)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException cex)
            {
                throw new System.ServiceModel.FaultException("An exception has occurred: " + cex.FaultDetail.Header);
            }
            catch (System.Exception ex)
            {
                throw new System.ServiceModel.FaultException(string.Empty + ex);
            }
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BillerAreaTextStyleBold5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BOID = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.COMPANYNAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.BOIDTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.ISCOMPANYIND = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOPMARGIN = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.CompanyStyleArialSmalldarkblue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ISINVALUE = new DevExpress.XtraReports.UI.DetailBand();
            this.ISINVALUE1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter_df = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ISIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.DEMATIDTITLEFORMATTED = new DevExpress.XtraReports.Parameters.Parameter();
            this.AVAILABLEBALANCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FORMATTED = new DevExpress.XtraReports.Parameters.Parameter();
            this.ENTERPRISENAMETITLE = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyStyleArialBoldBig = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LOCATIONMASTERID = new DevExpress.XtraReports.Parameters.Parameter();
            this.PANNOTITLESCROW = new DevExpress.XtraReports.UI.XRTableRow();
            this.BottomMargin_df = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin_df = new DevExpress.XtraReports.UI.TopMarginBand();
            this.CLOSINGBALANCE1 = new DevExpress.XtraReports.UI.XRTable();
            this.AccountBalance = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DEMATIDTITLE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ADDRESSROW3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.COMPANYADDRESS = new DevExpress.XtraReports.Parameters.Parameter();
            this.StatementHighlightTextStyleSmall3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ADDRESS1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TRANTYPEDESC = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TRANTYPE = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ENTERPRISENAME = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ISAPPLYLEFTMARGIN = new DevExpress.XtraReports.Parameters.Parameter();
            this.BOIDFORMATTED = new DevExpress.XtraReports.Parameters.Parameter();
            this.ADDRESSROW2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PANNOTITLESC = new DevExpress.XtraReports.Parameters.Parameter();
            this.LEDGERBALANCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.DPNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.LEGALTYPE = new DevExpress.XtraReports.UI.XRTableCell();
            this.ADDRESSROW1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BOTTOMMARGIN = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrGroupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.BOIDTITLESC = new DevExpress.XtraReports.Parameters.Parameter();
            this.Title1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SUMMARYPAGESTYLE = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BILLPARAM = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DEMATIDTITLESC = new DevExpress.XtraReports.Parameters.Parameter();
            this.REPORTOUTPUTTYPEVALUE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.DETAIL2STYLE = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PANNOTITLE = new DevExpress.XtraReports.Parameters.Parameter();
            this.DETAIL1STYLE = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SHOWCOMPANYLOGOIND = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportNamePdf = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.ISINVALUE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLOSINGBALANCE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BOIDTITLESC, "Text", "")});
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 3;
            // 
            // BillerAreaTextStyleBold5
            // 
            this.BillerAreaTextStyleBold5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.BillerAreaTextStyleBold5.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.BillerAreaTextStyleBold5.Name = "BillerAreaTextStyleBold5";
            this.BillerAreaTextStyleBold5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BillerAreaTextStyleBold5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(83.7753F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(586.6354F, 29.25002F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Stock Transaction";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BOID
            // 
            this.BOID.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.BOID.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ScripId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.BOID.HeightF = 34.37503F;
            this.BOID.Level = 1;
            this.BOID.Name = "BOID";
            this.BOID.RepeatEveryPage = true;
            // 
            // COMPANYNAME
            // 
            this.COMPANYNAME.Description = "Parameter1";
            this.COMPANYNAME.Name = "COMPANYNAME";
            this.COMPANYNAME.Visible = false;
            // 
            // BOIDTITLE
            // 
            this.BOIDTITLE.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.BOIDTITLE.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.BOIDTITLE.Name = "BOIDTITLE";
            this.BOIDTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BOIDTITLE.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.BOIDTITLE.StylePriority.UseFont = false;
            this.BOIDTITLE.Text = "BOIDTITLE";
            // 
            // ISCOMPANYIND
            // 
            this.ISCOMPANYIND.Description = "Parameter1";
            this.ISCOMPANYIND.Name = "ISCOMPANYIND";
            this.ISCOMPANYIND.Visible = false;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BOIDFORMATTED, "Text", "")});
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Text = "xrTableCell48";
            this.xrTableCell48.Weight = 3;
            // 
            // TOPMARGIN
            // 
            this.TOPMARGIN.Description = "Parameter1";
            this.TOPMARGIN.Name = "TOPMARGIN";
            this.TOPMARGIN.Type = typeof(int);
            this.TOPMARGIN.ValueInfo = "0";
            this.TOPMARGIN.Visible = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // CompanyStyleArialSmalldarkblue
            // 
            this.CompanyStyleArialSmalldarkblue.Name = "CompanyStyleArialSmalldarkblue";
            this.CompanyStyleArialSmalldarkblue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // CompanyLogo
            // 
            this.CompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ISINVALUE
            // 
            this.ISINVALUE.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ISINVALUE1});
            this.ISINVALUE.HeightF = 27F;
            this.ISINVALUE.Name = "ISINVALUE";
            this.ISINVALUE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ISINVALUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ISINVALUE1
            // 
            this.ISINVALUE1.EvenStyleName = "DETAIL1STYLE";
            this.ISINVALUE1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.ISINVALUE1.Name = "ISINVALUE1";
            this.ISINVALUE1.OddStyleName = "BillerAreaTextStyleBold5";
            this.ISINVALUE1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.ISINVALUE1.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.ISINVALUE1.StyleName = "Title";
            this.ISINVALUE1.StylePriority.UseTextAlignment = false;
            this.ISINVALUE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "xrTableCell50";
            this.xrTableCell50.Weight = 0.36009042203892505D;
            // 
            // PageFooter_df
            // 
            this.PageFooter_df.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.ENTERPRISENAME,
            this.xrLabel2,
            this.xrPageInfo3,
            this.BOIDTITLE,
            this.xrPageInfo2});
            this.PageFooter_df.HeightF = 13.33333F;
            this.PageFooter_df.Name = "PageFooter_df";
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell40,
            this.xrTableCell9,
            this.xrTableCell41,
            this.xrTableCell15,
            this.xrTableCell50,
            this.xrTableCell30});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // ISIN
            // 
            this.ISIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_06")});
            this.ISIN.Name = "ISIN";
            this.ISIN.Weight = 0.8114475079075215D;
            // 
            // DEMATIDTITLEFORMATTED
            // 
            this.DEMATIDTITLEFORMATTED.Description = "Parameter1";
            this.DEMATIDTITLEFORMATTED.Name = "DEMATIDTITLEFORMATTED";
            this.DEMATIDTITLEFORMATTED.Visible = false;
            // 
            // AVAILABLEBALANCE
            // 
            this.AVAILABLEBALANCE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_15", "{0:###########0.00}")});
            this.AVAILABLEBALANCE.Name = "AVAILABLEBALANCE";
            this.AVAILABLEBALANCE.Weight = 0.37512970950908786D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.ForeColor = System.Drawing.Color.White;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseForeColor = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell22.Weight = 0.8114477706546701D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "xrTableCell41";
            this.xrTableCell41.Weight = 0.35088890311181864D;
            // 
            // FORMATTED
            // 
            this.FORMATTED.Description = "Parameter1";
            this.FORMATTED.Name = "FORMATTED";
            this.FORMATTED.Visible = false;
            // 
            // ENTERPRISENAMETITLE
            // 
            this.ENTERPRISENAMETITLE.Description = "Parameter1";
            this.ENTERPRISENAMETITLE.Name = "ENTERPRISENAMETITLE";
            this.ENTERPRISENAMETITLE.Visible = false;
            // 
            // CompanyStyleArialBoldBig
            // 
            this.CompanyStyleArialBoldBig.Font = new System.Drawing.Font("Calibri", 9F);
            this.CompanyStyleArialBoldBig.Name = "CompanyStyleArialBoldBig";
            this.CompanyStyleArialBoldBig.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LOCATIONMASTERID
            // 
            this.LOCATIONMASTERID.Description = "Parameter1";
            this.LOCATIONMASTERID.Name = "LOCATIONMASTERID";
            this.LOCATIONMASTERID.Type = typeof(int);
            this.LOCATIONMASTERID.ValueInfo = "0";
            this.LOCATIONMASTERID.Visible = false;
            // 
            // PANNOTITLESCROW
            // 
            this.PANNOTITLESCROW.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell59});
            this.PANNOTITLESCROW.Name = "PANNOTITLESCROW";
            this.PANNOTITLESCROW.Weight = 0.8D;
            // 
            // BottomMargin_df
            // 
            this.BottomMargin_df.HeightF = 0F;
            this.BottomMargin_df.Name = "BottomMargin_df";
            this.BottomMargin_df.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin_df.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_03", "{0:###########0.00}")});
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Weight = 0.35088903709125574D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 0.3755781492963822D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.COMPANYNAME, "Text", "")});
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 3D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Page";
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 0.8114475118253852D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.COMPANYADDRESS, "Text", "")});
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 3D;
            // 
            // TopMargin_df
            // 
            this.TopMargin_df.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLine1,
            this.CompanyLogo});
            this.TopMargin_df.HeightF = 85F;
            this.TopMargin_df.Name = "TopMargin_df";
            this.TopMargin_df.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin_df.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CLOSINGBALANCE1
            // 
            this.CLOSINGBALANCE1.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.CLOSINGBALANCE1.Name = "CLOSINGBALANCE1";
            this.CLOSINGBALANCE1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.CLOSINGBALANCE1.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.CLOSINGBALANCE1.StyleName = "StatementHighlightTextStyleSmall3";
            this.CLOSINGBALANCE1.StylePriority.UseTextAlignment = false;
            this.CLOSINGBALANCE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AccountBalance
            // 
            this.AccountBalance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.AccountBalance.HeightF = 25F;
            this.AccountBalance.Name = "AccountBalance";
            this.AccountBalance.StylePriority.UseTextAlignment = false;
            this.AccountBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DEMATIDTITLE
            // 
            this.DEMATIDTITLE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_14")});
            this.DEMATIDTITLE.ForeColor = System.Drawing.Color.White;
            this.DEMATIDTITLE.Name = "DEMATIDTITLE";
            this.DEMATIDTITLE.StylePriority.UseForeColor = false;
            xrSummary1.FormatString = "{0:###########0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.DEMATIDTITLE.Summary = xrSummary1;
            this.DEMATIDTITLE.Weight = 0.3755783940567294D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_15", "{0:###########0.00}")});
            this.xrTableCell37.ForeColor = System.Drawing.Color.White;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseForeColor = false;
            this.xrTableCell37.Weight = 0.3904370080643522D;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrControlStyle1.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle1.BorderWidth = 1F;
            this.xrControlStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_03")});
            this.xrTableCell39.ForeColor = System.Drawing.Color.White;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseForeColor = false;
            xrSummary2.FormatString = "{0:###########0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell39.Summary = xrSummary2;
            this.xrTableCell39.Weight = 0.35088851159695844D;
            // 
            // ADDRESSROW3
            // 
            this.ADDRESSROW3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.ADDRESSROW3.Name = "ADDRESSROW3";
            this.ADDRESSROW3.Weight = 0.7999999999999999D;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Not Valid :TBD";
            // 
            // COMPANYADDRESS
            // 
            this.COMPANYADDRESS.Description = "Parameter1";
            this.COMPANYADDRESS.Name = "COMPANYADDRESS";
            this.COMPANYADDRESS.Visible = false;
            // 
            // StatementHighlightTextStyleSmall3
            // 
            this.StatementHighlightTextStyleSmall3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.StatementHighlightTextStyleSmall3.Font = new System.Drawing.Font("Calibri", 9F);
            this.StatementHighlightTextStyleSmall3.ForeColor = System.Drawing.Color.White;
            this.StatementHighlightTextStyleSmall3.Name = "StatementHighlightTextStyleSmall3";
            this.StatementHighlightTextStyleSmall3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.StatementHighlightTextStyleSmall3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ADDRESS1
            // 
            this.ADDRESS1.Description = "Parameter1";
            this.ADDRESS1.Name = "ADDRESS1";
            this.ADDRESS1.Visible = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ADDRESSROW1,
            this.ADDRESSROW2,
            this.ADDRESSROW3,
            this.xrTableRow13,
            this.PANNOTITLESCROW,
            this.xrTableRow15});
            this.xrTable1.SizeF = new System.Drawing.SizeF(783.9999F, 120F);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell43,
            this.xrTableCell39,
            this.DEMATIDTITLE,
            this.LEGALTYPE,
            this.xrTableCell37});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_05", "{0:###########0.00}")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 0.37512970950908786D;
            // 
            // TRANTYPEDESC
            // 
            this.TRANTYPEDESC.Description = "Parameter1";
            this.TRANTYPEDESC.Name = "TRANTYPEDESC";
            this.TRANTYPEDESC.Visible = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DEMATIDTITLESC, "Text", "")});
            this.xrLabel5.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel5.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_12")});
            this.xrTableCell43.ForeColor = System.Drawing.Color.White;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseForeColor = false;
            xrSummary3.FormatString = "{0:###########0.00}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell43.Summary = xrSummary3;
            this.xrTableCell43.Weight = 0.4065639609471322D;
            // 
            // TRANTYPE
            // 
            this.TRANTYPE.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrTable1});
            this.TRANTYPE.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TransactionType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.TRANTYPE.HeightF = 138.75F;
            this.TRANTYPE.KeepTogether = true;
            this.TRANTYPE.Level = 2;
            this.TRANTYPE.Name = "TRANTYPE";
            // 
            // ENTERPRISENAME
            // 
            this.ENTERPRISENAME.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.ENTERPRISENAME.Format = "{0:dd-MMM-yyyy}";
            this.ENTERPRISENAME.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.ENTERPRISENAME.Name = "ENTERPRISENAME";
            this.ENTERPRISENAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ENTERPRISENAME.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.ENTERPRISENAME.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.ENTERPRISENAME.StylePriority.UseFont = false;
            // 
            // ISAPPLYLEFTMARGIN
            // 
            this.ISAPPLYLEFTMARGIN.Description = "Parameter1";
            this.ISAPPLYLEFTMARGIN.Name = "ISAPPLYLEFTMARGIN";
            this.ISAPPLYLEFTMARGIN.Type = typeof(bool);
            this.ISAPPLYLEFTMARGIN.ValueInfo = "True";
            this.ISAPPLYLEFTMARGIN.Visible = false;
            // 
            // BOIDFORMATTED
            // 
            this.BOIDFORMATTED.Description = "Parameter1";
            this.BOIDFORMATTED.Name = "BOIDFORMATTED";
            this.BOIDFORMATTED.Visible = false;
            // 
            // ADDRESSROW2
            // 
            this.ADDRESSROW2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16});
            this.ADDRESSROW2.Name = "ADDRESSROW2";
            this.ADDRESSROW2.Weight = 0.7999999999999999D;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable4.SizeF = new System.Drawing.SizeF(788.0001F, 25F);
            this.xrTable4.StyleName = "SUMMARYPAGESTYLE";
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "xrTableCell30";
            this.xrTableCell30.Weight = 0.3901691317425626D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "Load :";
            this.xrTableCell28.Weight = 0.30526162244681865D;
            // 
            // PANNOTITLESC
            // 
            this.PANNOTITLESC.Description = "Parameter1";
            this.PANNOTITLESC.Name = "PANNOTITLESC";
            this.PANNOTITLESC.Visible = false;
            // 
            // LEDGERBALANCE
            // 
            this.LEDGERBALANCE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_14", "{0:###########0.00}")});
            this.LEDGERBALANCE.Name = "LEDGERBALANCE";
            this.LEDGERBALANCE.Weight = 0.375578598415623D;
            // 
            // DPNAME
            // 
            this.DPNAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_12", "{0:###########0.00}")});
            this.DPNAME.Name = "DPNAME";
            this.DPNAME.Weight = 0.4065638149764938D;
            // 
            // LEGALTYPE
            // 
            this.LEGALTYPE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_05")});
            this.LEGALTYPE.ForeColor = System.Drawing.Color.White;
            this.LEGALTYPE.Name = "LEGALTYPE";
            this.LEGALTYPE.StylePriority.UseForeColor = false;
            xrSummary4.FormatString = "{0:###########0.00}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.LEGALTYPE.Summary = xrSummary4;
            this.LEGALTYPE.Weight = 0.3751298262855984D;
            // 
            // ADDRESSROW1
            // 
            this.ADDRESSROW1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11});
            this.ADDRESSROW1.Name = "ADDRESSROW1";
            this.ADDRESSROW1.Weight = 0.8D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.ForeColor = System.Drawing.Color.White;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseForeColor = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "CLOSING BALANCE ON ";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 0.3052625276088865D;
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.xrControlStyle2.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // BOTTOMMARGIN
            // 
            this.BOTTOMMARGIN.Description = "Parameter1";
            this.BOTTOMMARGIN.Name = "BOTTOMMARGIN";
            this.BOTTOMMARGIN.Type = typeof(int);
            this.BOTTOMMARGIN.ValueInfo = "0";
            this.BOTTOMMARGIN.Visible = false;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.xrPageInfo3.Format = "System Generated Login ID : {0:dd-MMM-yyyy hh:mm:ss tt}";
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell48});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.8D;
            // 
            // xrGroupHeaderBand1
            // 
            this.xrGroupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CLOSINGBALANCE1});
            this.xrGroupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ScripId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.xrGroupHeaderBand1.HeightF = 25F;
            this.xrGroupHeaderBand1.Name = "xrGroupHeaderBand1";
            this.xrGroupHeaderBand1.RepeatEveryPage = true;
            // 
            // BOIDTITLESC
            // 
            this.BOIDTITLESC.Description = "Parameter1";
            this.BOIDTITLESC.Name = "BOIDTITLESC";
            this.BOIDTITLESC.Visible = false;
            // 
            // Title1
            // 
            this.Title1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Title1.Name = "Title1";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.4065642595381077D;
            // 
            // SUMMARYPAGESTYLE
            // 
            this.SUMMARYPAGESTYLE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.SUMMARYPAGESTYLE.Font = new System.Drawing.Font("Calibri", 9F);
            this.SUMMARYPAGESTYLE.Name = "SUMMARYPAGESTYLE";
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.ISIN,
            this.DPNAME,
            this.xrTableCell13,
            this.LEDGERBALANCE,
            this.xrTableCell17,
            this.AVAILABLEBALANCE});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.PANNOTITLESC, "Text", "")});
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell59.Text = "xrTableCell59";
            this.xrTableCell59.Weight = 3D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.8D;
            // 
            // BILLPARAM
            // 
            this.BILLPARAM.Description = "Parameter1";
            this.BILLPARAM.Name = "BillParam";
            this.BILLPARAM.Visible = false;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportTransactionBreakupSC.COL_01")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 0.30526162259093015D;
            // 
            // Title
            // 
            this.Title.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.Title.Name = "Title";
            // 
            // DEMATIDTITLESC
            // 
            this.DEMATIDTITLESC.Description = "Parameter1";
            this.DEMATIDTITLESC.Name = "DEMATIDTITLESC";
            this.DEMATIDTITLESC.Visible = false;
            // 
            // REPORTOUTPUTTYPEVALUE
            // 
            this.REPORTOUTPUTTYPEVALUE.Description = "Parameter1";
            this.REPORTOUTPUTTYPEVALUE.Name = "REPORTOUTPUTTYPEVALUE";
            this.REPORTOUTPUTTYPEVALUE.Visible = false;
            // 
            // xrLine4
            // 
            this.xrLine4.BackColor = System.Drawing.Color.Transparent;
            this.xrLine4.ForeColor = System.Drawing.Color.Gray;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine4.StylePriority.UseBackColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // DETAIL2STYLE
            // 
            this.DETAIL2STYLE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.DETAIL2STYLE.BorderColor = System.Drawing.Color.White;
            this.DETAIL2STYLE.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.DETAIL2STYLE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.DETAIL2STYLE.BorderWidth = 1F;
            this.DETAIL2STYLE.Font = new System.Drawing.Font("Calibri", 9F);
            this.DETAIL2STYLE.Name = "DETAIL2STYLE";
            this.DETAIL2STYLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DEMATIDTITLEFORMATTED, "Text", "")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // 
            // PANNOTITLE
            // 
            this.PANNOTITLE.Description = "Parameter1";
            this.PANNOTITLE.Name = "PANNOTITLE";
            this.PANNOTITLE.Visible = false;
            // 
            // DETAIL1STYLE
            // 
            this.DETAIL1STYLE.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.DETAIL1STYLE.Name = "DETAIL1STYLE";
            this.DETAIL1STYLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SHOWCOMPANYLOGOIND
            // 
            this.SHOWCOMPANYLOGOIND.Description = "Parameter1";
            this.SHOWCOMPANYLOGOIND.Name = "SHOWCOMPANYLOGOIND";
            this.SHOWCOMPANYLOGOIND.Visible = false;
            // 
            // ReportNamePdf
            // 
            this.ReportNamePdf.Name = "ReportNamePdf";
            this.ReportNamePdf.Visible = false;
            // 
            // RptTransactionBreakup
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ISINVALUE,
            this.TopMargin_df,
            this.BottomMargin_df,
            this.xrGroupHeaderBand1,
            this.BOID,
            this.TRANTYPE,
            this.PageFooter_df,
            this.AccountBalance});
            this.Margins = new System.Drawing.Printing.Margins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.FORMATTED,
            this.ISCOMPANYIND,
            this.ISAPPLYLEFTMARGIN,
            this.COMPANYADDRESS,
            this.COMPANYNAME,
            this.BOIDTITLESC,
            this.BOIDFORMATTED,
            this.DEMATIDTITLESC,
            this.SHOWCOMPANYLOGOIND,
            this.DEMATIDTITLEFORMATTED,
            this.ENTERPRISENAMETITLE,
            this.ADDRESS1,
            this.REPORTOUTPUTTYPEVALUE,
            this.TRANTYPEDESC,
            this.PANNOTITLE,
            this.PANNOTITLESC,
            this.TOPMARGIN,
            this.BOTTOMMARGIN,
            this.LOCATIONMASTERID,
            this.BILLPARAM,
            this.ReportNamePdf});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.BillerAreaTextStyleBold5,
            this.Title1,
            this.xrControlStyle2,
            this.DETAIL1STYLE,
            this.DETAIL2STYLE,
            this.xrControlStyle1,
            this.SUMMARYPAGESTYLE,
            this.StatementHighlightTextStyleSmall3,
            this.CompanyStyleArialSmalldarkblue,
            this.CompanyStyleArialBoldBig,
            this.Title});
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.ISINVALUE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLOSINGBALANCE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
