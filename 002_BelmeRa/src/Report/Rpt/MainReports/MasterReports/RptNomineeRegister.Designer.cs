namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
	partial class RptNomineeRegister
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			this.CTReportTitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.CTReportDate = new DevExpress.XtraReports.UI.XRLabel();
			this.CTReportPartyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.CTPrintableFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.ClientCode = new DevExpress.XtraReports.Parameters.Parameter();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.PrintedTime = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.PrintedBy = new DevExpress.XtraReports.UI.XRLabel();
			this.CTShowPartyGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel2a = new DevExpress.XtraReports.UI.XRLabel();
			this.BoughtTrnsTable = new DevExpress.XtraReports.UI.XRTable();
			this.BoughtTrnsRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ShareQty = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Holding = new DevExpress.XtraReports.UI.XRTableCell();
			this.COMPANYLOGO = new DevExpress.XtraReports.Parameters.Parameter();
			this.ShowInvestorStatistics = new DevExpress.XtraReports.Parameters.Parameter();
			this.ReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
			this.COMPANYNAME = new DevExpress.XtraReports.UI.XRLabel();
			this.CTShowSecurityTypeGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.SecuritiesType = new DevExpress.XtraReports.UI.XRLabel();
			this.FooterTotalQty = new DevExpress.XtraReports.UI.XRTableCell();
			this.ShowInvestorStatus = new DevExpress.XtraReports.Parameters.Parameter();
			this.CTLabelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.FooterSecType = new DevExpress.XtraReports.UI.XRTableCell();
			this.CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
			this.RTINFO = new DevExpress.XtraReports.UI.XRPictureBox();
			this.CTBodyStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DPID = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.NomineeAc = new DevExpress.XtraReports.UI.XRTableCell();
			this.NomineeName = new DevExpress.XtraReports.UI.XRTableCell();
			this.SignatoryLabel = new DevExpress.XtraReports.UI.XRTableCell();
			this.RTAAddress = new DevExpress.XtraReports.UI.XRTableCell();
			this.ContactLabel = new DevExpress.XtraReports.UI.XRTableCell();
			this.Contact = new DevExpress.XtraReports.UI.XRTableCell();
			this.CTOddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrp_SaveFileName = new DevExpress.XtraReports.Parameters.Parameter();
			this.BodyTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.ShowTrnsCount = new DevExpress.XtraReports.Parameters.Parameter();
			this.FirmContactCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.CompanyContact = new DevExpress.XtraReports.Parameters.Parameter();
			this.CTBodyStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.CTTableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.ShowSign1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.CTEvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.PageOrientation = new DevExpress.XtraReports.UI.XRTableRow();
			this.PageOrientationLabel = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.ReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.CTSubTotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.ReportTopMargin = new DevExpress.XtraReports.Parameters.Parameter();
			this.DateLabel = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrp_PdfOrHtml = new DevExpress.XtraReports.Parameters.Parameter();
			this.HasWatermark = new DevExpress.XtraReports.UI.XRControlStyle();
			this.HeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.ShowCompanyLogo = new DevExpress.XtraReports.Parameters.Parameter();
			this.CTShowFirmGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.DetailTable = new DevExpress.XtraReports.UI.XRTable();
			this.NomineeDate = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.CTNoPaddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.RecordCount = new DevExpress.XtraReports.Parameters.Parameter();
			this.HeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.CompanyId = new DevExpress.XtraReports.Parameters.Parameter();
			this.FirmTable = new DevExpress.XtraReports.UI.XRTable();
			this.FirmContactRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.ReportFilter = new DevExpress.XtraReports.Parameters.Parameter();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.CTShowReportTitleGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrp_SaveFilePath = new DevExpress.XtraReports.Parameters.Parameter();
			((System.ComponentModel.ISupportInitialize)(this.BoughtTrnsTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FirmTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//  
			// CTReportTitleStyle
			//  
			this.CTReportTitleStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
			this.CTReportTitleStyle.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.CTReportTitleStyle.ForeColor = System.Drawing.Color.White;
			this.CTReportTitleStyle.Name = "CTReportTitleStyle";
			this.CTReportTitleStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.CTReportTitleStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// CTReportDate
			//  
			this.CTReportDate.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.CTReportDate.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 23F);
			this.CTReportDate.Name = "CTReportDate";
			this.CTReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.CTReportDate.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.CTReportDate.StylePriority.UseFont = false;
			this.CTReportDate.StylePriority.UsePadding = false;
			this.CTReportDate.StylePriority.UseTextAlignment = false;
			this.CTReportDate.Text = "CTReportDate";
			this.CTReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//  
			// CTReportPartyName
			//  
			this.CTReportPartyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.PITIN")});
			this.CTReportPartyName.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.CTReportPartyName.LocationFloat = new DevExpress.Utils.PointFloat(564.0303F, 0F);
			this.CTReportPartyName.Name = "CTReportPartyName";
			this.CTReportPartyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
			this.CTReportPartyName.SizeF = new System.Drawing.SizeF(116.1052F, 23F);
			this.CTReportPartyName.StylePriority.UseFont = false;
			this.CTReportPartyName.StylePriority.UsePadding = false;
			this.CTReportPartyName.StylePriority.UseTextAlignment = false;
			this.CTReportPartyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
			// CTPrintableFooterStyle
			//  
			this.CTPrintableFooterStyle.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
			this.CTPrintableFooterStyle.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.CTPrintableFooterStyle.Name = "CTPrintableFooterStyle";
			//  
			// ClientCode
			//  
			this.ClientCode.Description = "Parameter1";
			this.ClientCode.Name = "ClientCode";
			this.ClientCode.Visible = false;
			//  
			// PageFooter
			//  
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PrintedTime,
            this.xrPageInfo1,
            this.xrLabel1,
            this.xrPageInfo2,
            this.xrLabel2,
            this.xrPageInfo3});
			this.PageFooter.HeightF = 22.70832F;
			this.PageFooter.Name = "PageFooter";
			//  
			// PrintedTime
			//  
			this.PrintedTime.Font = new System.Drawing.Font("Arial", 7.8F);
			this.PrintedTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.PrintedTime.Name = "PrintedTime";
			this.PrintedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.PrintedTime.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
			this.PrintedTime.StylePriority.UseFont = false;
			this.PrintedTime.Text = "Printed:";
			//  
			// xrPageInfo1
			//  
			this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 7.8F);
			this.xrPageInfo1.Format = "{0:dd-MMM-yyyy hh:mm:ss tt}";
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
			this.xrPageInfo1.StylePriority.UseFont = false;
			//  
			// xrLabel1
			//  
			this.xrLabel1.Font = new System.Drawing.Font("Arial", 7.8F);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.Text = "Printed by:";
			//  
			// xrPageInfo2
			//  
			this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 7.8F);
			this.xrPageInfo2.Format = "{0:dd-MMM-yyyy hh:mm:ss tt}";
			this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
			this.xrPageInfo2.StylePriority.UseFont = false;
			//  
			// xrLabel2
			//  
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 7.8F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = "Page no:";
			//  
			// xrPageInfo3
			//  
			this.xrPageInfo3.Font = new System.Drawing.Font("Arial", 7.8F);
			this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
			this.xrPageInfo3.Name = "xrPageInfo3";
			this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
			this.xrPageInfo3.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
			this.xrPageInfo3.StylePriority.UseFont = false;
			//  
			// PrintedBy
			//  
			this.PrintedBy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.PEFNAME")});
			this.PrintedBy.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.PrintedBy.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
			this.PrintedBy.Name = "PrintedBy";
			this.PrintedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.PrintedBy.SizeF = new System.Drawing.SizeF(171.4087F, 23F);
			this.PrintedBy.StylePriority.UseFont = false;
			this.PrintedBy.StylePriority.UseTextAlignment = false;
			this.PrintedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//  
			// CTShowPartyGroup
			//   
			this.CTShowPartyGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2a,
            this.BoughtTrnsTable});
			this.CTShowPartyGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NOMINEE_AC", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.CTShowPartyGroup.HeightF = 48F;
			this.CTShowPartyGroup.Level = 1;
			this.CTShowPartyGroup.Name = "CTShowPartyGroup";
			this.CTShowPartyGroup.RepeatEveryPage = true;
			//  
			// xrLabel2a
			//  
			this.xrLabel2a.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel2a.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
			this.xrLabel2a.Name = "xrLabel2a";
			this.xrLabel2a.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2a.SizeF = new System.Drawing.SizeF(403.125F, 23F);
			this.xrLabel2a.StylePriority.UseFont = false;
			this.xrLabel2a.Text = "Closing Balance";
			//  
			// BoughtTrnsTable
			//  
			this.BoughtTrnsTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 23F);
			this.BoughtTrnsTable.Name = "BoughtTrnsTable";
			this.BoughtTrnsTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.BoughtTrnsRow});
			this.BoughtTrnsTable.SizeF = new System.Drawing.SizeF(787.9998F, 25F);
			this.BoughtTrnsTable.StyleName = "CTReportTitleStyle";
			//  
			// BoughtTrnsRow
			//  
			this.BoughtTrnsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell7,
            this.ShareQty,
            this.xrTableCell12,
            this.Holding});
			this.BoughtTrnsRow.Name = "BoughtTrnsRow";
			this.BoughtTrnsRow.Weight = 1D;
			//  
			// xrTableCell5
			//  
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.Text = "NOMINEE_AC";
			this.xrTableCell5.Weight = 0.18507768094288488D;
			//  
			// xrTableCell7
			//  
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.Text = "Name";
			this.xrTableCell7.Weight = 0.6266310104323408D;
			//  
			// ShareQty
			//  
			this.ShareQty.Name = "ShareQty";
			this.ShareQty.Text = "Signatory";
			this.ShareQty.Weight = 1.320386410112989D;
			//  
			// xrTableCell12
			//  
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Text = "Address1";
			this.xrTableCell12.Weight = 0.4420246303166799D;
			//  
			// Holding
			//  
			this.Holding.Name = "Holding";
			this.Holding.Text = "Contact";
			this.Holding.Weight = 0.4258802681951056D;
			//  
			// COMPANYLOGO
			//  
			this.COMPANYLOGO.Description = "Parameter1";
			this.COMPANYLOGO.Name = "COMPANYLOGO";
			this.COMPANYLOGO.Visible = false;
			//  
			// ShowInvestorStatistics
			//  
			this.ShowInvestorStatistics.Description = "Parameter1";
			this.ShowInvestorStatistics.Name = "ShowInvestorStatistics";
			this.ShowInvestorStatistics.Visible = false;
			//  
			// ReportTitle
			//  
			this.ReportTitle.Description = "Parameter1";
			this.ReportTitle.Name = "ReportTitle";
			this.ReportTitle.Visible = false;
			//  
			// COMPANYNAME
			//  
			this.COMPANYNAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.COMPANYNAME")});
			this.COMPANYNAME.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.COMPANYNAME.LocationFloat = new DevExpress.Utils.PointFloat(175.4087F, 0F);
			this.COMPANYNAME.Name = "COMPANYNAME";
			this.COMPANYNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.COMPANYNAME.SizeF = new System.Drawing.SizeF(388.6216F, 23F);
			this.COMPANYNAME.StylePriority.UseFont = false;
			this.COMPANYNAME.StylePriority.UseTextAlignment = false;
			this.COMPANYNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// CTShowSecurityTypeGroup
			//  
			this.CTShowSecurityTypeGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.SecuritiesType});
			this.CTShowSecurityTypeGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NOMINEE_AC", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.CTShowSecurityTypeGroup.HeightF = 35.5417F;
			this.CTShowSecurityTypeGroup.Level = 2;
			this.CTShowSecurityTypeGroup.Name = "CTShowSecurityTypeGroup";
			this.CTShowSecurityTypeGroup.RepeatEveryPage = true;
			//  
			// xrLine2
			//  
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 26.16667F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(787.9998F, 9.375032F);
			//  
			// SecuritiesType
			//  
			this.SecuritiesType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.SecuritiesType.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Bold);
			this.SecuritiesType.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
			this.SecuritiesType.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
			this.SecuritiesType.Name = "SecuritiesType";
			this.SecuritiesType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.SecuritiesType.SizeF = new System.Drawing.SizeF(787.9997F, 24.04166F);
			this.SecuritiesType.StylePriority.UseBorderColor = false;
			this.SecuritiesType.StylePriority.UseFont = false;
			this.SecuritiesType.StylePriority.UseForeColor = false;
			this.SecuritiesType.StylePriority.UseTextAlignment = false;
			this.SecuritiesType.Text = "Stock Exchange";
			this.SecuritiesType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// FooterTotalQty
			//  
			this.FooterTotalQty.Name = "FooterTotalQty";
			this.FooterTotalQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.FooterTotalQty.StylePriority.UsePadding = false;
			this.FooterTotalQty.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "{0:#,##0}";
			xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.FooterTotalQty.Summary = xrSummary1;
			this.FooterTotalQty.Text = "FooterTotalQty";
			this.FooterTotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.FooterTotalQty.Weight = 0.48927143014408914D;
			//  
			// ShowInvestorStatus
			//  
			this.ShowInvestorStatus.Description = "Parameter1";
			this.ShowInvestorStatus.Name = "ShowInvestorStatus";
			this.ShowInvestorStatus.Visible = false;
			//  
			// CTLabelStyle
			//  
			this.CTLabelStyle.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.CTLabelStyle.Name = "CTLabelStyle";
			this.CTLabelStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// FooterSecType
			//  
			this.FooterSecType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyAddress, "Text", "")});
			this.FooterSecType.Name = "FooterSecType";
			this.FooterSecType.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.FooterSecType.Text = "FooterSecType";
			this.FooterSecType.Weight = 3D;
			//  
			// CompanyAddress
			//  
			this.CompanyAddress.Description = "Parameter1";
			this.CompanyAddress.Name = "CompanyAddress";
			this.CompanyAddress.Visible = false;
			//  
			// RTINFO
			//  
			this.RTINFO.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
			this.RTINFO.Name = "RTINFO";
			this.RTINFO.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
			this.RTINFO.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			//  
			// CTBodyStyle1
			//  
			this.CTBodyStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.CTBodyStyle1.Name = "CTBodyStyle1";
			//  
			// DPID
			//  
			this.DPID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.SCAN1")});
			this.DPID.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.DPID.LocationFloat = new DevExpress.Utils.PointFloat(104.0003F, 23.3333F);
			this.DPID.Name = "DPID";
			this.DPID.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
			this.DPID.SizeF = new System.Drawing.SizeF(460.0301F, 23F);
			this.DPID.StylePriority.UseFont = false;
			this.DPID.StylePriority.UsePadding = false;
			this.DPID.StylePriority.UseTextAlignment = false;
			this.DPID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// DetailRow
			//  
			this.DetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FooterTotalQty,
            this.NomineeAc,
            this.NomineeName,
            this.SignatoryLabel,
            this.RTAAddress,
            this.ContactLabel,
            this.Contact});
			this.DetailRow.Name = "DetailRow";
			this.DetailRow.Weight = 1D;
			//  
			// NomineeAc
			//  
			this.NomineeAc.Name = "NomineeAc";
			this.NomineeAc.StylePriority.UseTextAlignment = false;
			this.NomineeAc.Text = "NomineeAc";
			this.NomineeAc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.NomineeAc.Weight = 0.5522393459080005D;
			//  
			// NomineeName
			//  
			this.NomineeName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.NOMINEE_NAME")});
			this.NomineeName.Name = "NomineeName";
			this.NomineeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
			this.NomineeName.StylePriority.UsePadding = false;
			this.NomineeName.StylePriority.UseTextAlignment = false;
			this.NomineeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.NomineeName.Weight = 1.1043227662848167D;
			//  
			// SignatoryLabel
			//  
			this.SignatoryLabel.Name = "SignatoryLabel";
			this.SignatoryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
			this.SignatoryLabel.StylePriority.UsePadding = false;
			this.SignatoryLabel.StylePriority.UseTextAlignment = false;
			this.SignatoryLabel.Text = "SignatoryLabel";
			this.SignatoryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.SignatoryLabel.Weight = 0.7499996189161445D;
			//  
			// RTAAddress
			//  
			this.RTAAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.ADDRESS1")});
			this.RTAAddress.Name = "RTAAddress";
			this.RTAAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
			this.RTAAddress.StylePriority.UsePadding = false;
			this.RTAAddress.StylePriority.UseTextAlignment = false;
			this.RTAAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.RTAAddress.Weight = 1.7435316097411149D;
			//  
			// ContactLabel
			//  
			this.ContactLabel.Name = "ContactLabel";
			this.ContactLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
			this.ContactLabel.StylePriority.UsePadding = false;
			this.ContactLabel.StylePriority.UseTextAlignment = false;
			this.ContactLabel.Text = "ContactLabel";
			this.ContactLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.ContactLabel.Weight = 0.7174960682484317D;
			//  
			// Contact
			//  
			this.Contact.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.CONTACT")});
			this.Contact.Name = "Contact";
			this.Contact.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
			this.Contact.StylePriority.UsePadding = false;
			this.Contact.StylePriority.UseTextAlignment = false;
			this.Contact.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Contact.Weight = 2.578915527944901D;
			//  
			// CTOddStyle
			//  
			this.CTOddStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.CTOddStyle.Font = new System.Drawing.Font("Arial", 7.2F);
			this.CTOddStyle.Name = "CTOddStyle";
			this.CTOddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.CTOddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// xrp_SaveFileName
			//  
			this.xrp_SaveFileName.Description = "Parameter1";
			this.xrp_SaveFileName.Name = "xrp_SaveFileName";
			this.xrp_SaveFileName.Visible = false;
			//  
			// BodyTotalRow
			//  
			this.BodyTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FooterSecType});
			this.BodyTotalRow.Name = "BodyTotalRow";
			this.BodyTotalRow.Weight = 0.8D;
			//  
			// ShowTrnsCount
			//  
			this.ShowTrnsCount.Description = "Parameter1";
			this.ShowTrnsCount.Name = "ShowTrnsCount";
			this.ShowTrnsCount.Type = typeof(int);
			this.ShowTrnsCount.ValueInfo = "0";
			this.ShowTrnsCount.Visible = false;
			//  
			// FirmContactCell
			//  
			this.FirmContactCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyContact, "Text", "")});
			this.FirmContactCell.Name = "FirmContactCell";
			this.FirmContactCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.FirmContactCell.Text = "FirmContactCell";
			this.FirmContactCell.Weight = 3D;
			//  
			// CompanyContact
			//  
			this.CompanyContact.Description = "Parameter1";
			this.CompanyContact.Name = "CompanyContact";
			this.CompanyContact.Visible = false;
			//  
			// CTBodyStyle
			//  
			this.CTBodyStyle.Font = new System.Drawing.Font("Arial", 7.8F);
			this.CTBodyStyle.Name = "CTBodyStyle";
			//  
			// CTTableHeaderStyle
			//  
			this.CTTableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.CTTableHeaderStyle.BorderColor = System.Drawing.Color.White;
			this.CTTableHeaderStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.CTTableHeaderStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CTTableHeaderStyle.BorderWidth = 1F;
			this.CTTableHeaderStyle.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.CTTableHeaderStyle.Name = "CTTableHeaderStyle";
			this.CTTableHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// ShowSign1
			//  
			this.ShowSign1.Description = "Parameter1";
			this.ShowSign1.Name = "ShowSign1";
			this.ShowSign1.Visible = false;
			//  
			// CTEvenStyle
			//  
			this.CTEvenStyle.Font = new System.Drawing.Font("Arial", 7.2F);
			this.CTEvenStyle.Name = "CTEvenStyle";
			this.CTEvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// PageOrientation
			//  
			this.PageOrientation.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PageOrientationLabel});
			this.PageOrientation.Name = "PageOrientation";
			this.PageOrientation.Weight = 0.8D;
			//  
			// PageOrientationLabel
			//  
			this.PageOrientationLabel.Name = "PageOrientationLabel";
			this.PageOrientationLabel.Text = "PageOrientationLabel";
			this.PageOrientationLabel.Weight = 3D;
			//  
			// TopMargin
			//  
			this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ReportTitleLabel,
            this.xrLine1,
            this.RTINFO});
			this.TopMargin.HeightF = 85F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//  
			// ReportTitleLabel
			//  
			this.ReportTitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ReportTitle, "Text", "")});
			this.ReportTitleLabel.Font = new System.Drawing.Font("Arial Unicode MS", 12F);
			this.ReportTitleLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
			this.ReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
			this.ReportTitleLabel.Name = "ReportTitleLabel";
			this.ReportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.ReportTitleLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.ReportTitleLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
			this.ReportTitleLabel.StylePriority.UseFont = false;
			this.ReportTitleLabel.StylePriority.UseForeColor = false;
			this.ReportTitleLabel.StylePriority.UseTextAlignment = false;
			this.ReportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			//  
			// CTSubTotalStyle
			//  
			this.CTSubTotalStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.CTSubTotalStyle.Font = new System.Drawing.Font("Arial", 7.2F);
			this.CTSubTotalStyle.Name = "CTSubTotalStyle";
			//  
			// ReportTopMargin
			//  
			this.ReportTopMargin.Description = "Parameter1";
			this.ReportTopMargin.Name = "ReportTopMargin";
			this.ReportTopMargin.Type = typeof(int);
			this.ReportTopMargin.ValueInfo = "0";
			this.ReportTopMargin.Visible = false;
			//  
			// DateLabel
			//  
			this.DateLabel.Description = "Parameter1";
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Visible = false;
			//  
			// xrp_PdfOrHtml
			//  
			this.xrp_PdfOrHtml.Description = "Parameter1";
			this.xrp_PdfOrHtml.Name = "xrp_PdfOrHtml";
			this.xrp_PdfOrHtml.Visible = false;
			//  
			// HasWatermark
			//  
			this.HasWatermark.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
			this.HasWatermark.BorderColor = System.Drawing.Color.White;
			this.HasWatermark.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.HasWatermark.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.HasWatermark.BorderWidth = 1F;
			this.HasWatermark.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold);
			this.HasWatermark.Name = "HasWatermark";
			this.HasWatermark.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
			this.HasWatermark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// HeaderLine1
			//  
			this.HeaderLine1.Description = "Parameter1";
			this.HeaderLine1.Name = "HeaderLine1";
			this.HeaderLine1.Visible = false;
			//  
			// xrLine3
			//  
			this.xrLine3.BackColor = System.Drawing.Color.Transparent;
			this.xrLine3.ForeColor = System.Drawing.Color.Gray;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
			this.xrLine3.StylePriority.UseBackColor = false;
			this.xrLine3.StylePriority.UseForeColor = false;
			//  
			// ShowCompanyLogo
			//  
			this.ShowCompanyLogo.Description = "Parameter1";
			this.ShowCompanyLogo.Name = "ShowCompanyLogo";
			this.ShowCompanyLogo.Type = typeof(bool);
			this.ShowCompanyLogo.ValueInfo = "True";
			this.ShowCompanyLogo.Visible = false;
			//  
			// CTShowFirmGroup
			//  
			this.CTShowFirmGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DetailTable});
			this.CTShowFirmGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CTNomineeReport.ADDRESS1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.CTShowFirmGroup.HeightF = 26F;
			this.CTShowFirmGroup.Name = "CTShowFirmGroup";
			//  
			// DetailTable
			//  
			this.DetailTable.BackColor = System.Drawing.Color.LightGray;
			this.DetailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 1F);
			this.DetailTable.Name = "DetailTable";
			this.DetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.DetailRow});
			this.DetailTable.SizeF = new System.Drawing.SizeF(787.9998F, 25F);
			this.DetailTable.StyleName = "CTPrintableFooterStyle";
			this.DetailTable.StylePriority.UseBackColor = false;
			//  
			// NomineeDate
			//  
			this.NomineeDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTNomineeReport.NOMINEE_DATE", "{0:dd-MMM-yyyy hh:mm:ss tt}")});
			this.NomineeDate.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
			this.NomineeDate.LocationFloat = new DevExpress.Utils.PointFloat(680.1355F, 0F);
			this.NomineeDate.Name = "NomineeDate";
			this.NomineeDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
			this.NomineeDate.SizeF = new System.Drawing.SizeF(107.8643F, 23F);
			this.NomineeDate.StylePriority.UseFont = false;
			this.NomineeDate.StylePriority.UsePadding = false;
			this.NomineeDate.StylePriority.UseTextAlignment = false;
			this.NomineeDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//  
			// Detail
			//  
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DPID,
            this.CTReportDate,
            this.NomineeDate,
            this.CTReportPartyName,
            this.COMPANYNAME,
            this.PrintedBy});
			this.Detail.HeightF = 46.3333F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//  
			// CTNoPaddingStyle
			//  
			this.CTNoPaddingStyle.Name = "CTNoPaddingStyle";
			this.CTNoPaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			//  
			// RecordCount
			//  
			this.RecordCount.Description = "Parameter1";
			this.RecordCount.Name = "RecordCount";
			this.RecordCount.Type = typeof(int);
			this.RecordCount.ValueInfo = "0";
			this.RecordCount.Visible = false;
			//  
			// HeaderLine2
			//  
			this.HeaderLine2.Description = "Parameter1";
			this.HeaderLine2.Name = "HeaderLine2";
			this.HeaderLine2.Visible = false;
			//  
			// CompanyId
			//  
			this.CompanyId.Description = "Parameter1";
			this.CompanyId.Name = "CompanyId";
			this.CompanyId.Visible = false;
			//  
			// FirmTable
			//  
			this.FirmTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
			this.FirmTable.Name = "FirmTable";
			this.FirmTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.PageOrientation,
            this.BodyTotalRow,
            this.FirmContactRow});
			this.FirmTable.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
			//  
			// FirmContactRow
			//  
			this.FirmContactRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FirmContactCell});
			this.FirmContactRow.Name = "FirmContactRow";
			this.FirmContactRow.Weight = 0.8D;
			//  
			// ReportFilter
			//  
			this.ReportFilter.Description = "Parameter1";
			this.ReportFilter.Name = "ReportFilter";
			this.ReportFilter.Visible = false;
			//  
			// BottomMargin
			//  
			this.BottomMargin.HeightF = 7.291667F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//  
			// CTShowReportTitleGroup
			//  
			this.CTShowReportTitleGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.FirmTable});
			this.CTShowReportTitleGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("COMPANYID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.CTShowReportTitleGroup.HeightF = 70.75F;
			this.CTShowReportTitleGroup.KeepTogether = true;
			this.CTShowReportTitleGroup.Level = 3;
			this.CTShowReportTitleGroup.Name = "CTShowReportTitleGroup";
			//  
			// xrp_SaveFilePath
			//  
			this.xrp_SaveFilePath.Name = "xrp_SaveFilePath";
			this.xrp_SaveFilePath.Visible = false;
			//  
			// RptNomineeRegister
			//  
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.CTShowPartyGroup,
            this.CTShowSecurityTypeGroup,
            this.CTShowReportTitleGroup,
            this.PageFooter,
            this.CTShowFirmGroup});
			this.Margins = new DevExpress.Drawing.DXMargins(15, 20, 85, 7);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.xrp_SaveFileName,
            this.CompanyId,
            this.ShowCompanyLogo,
            this.HeaderLine2,
            this.HeaderLine1,
            this.ShowInvestorStatistics,
            this.DateLabel,
            this.ReportTitle,
            this.ShowInvestorStatus,
            this.CompanyContact,
            this.ReportFilter,
            this.ClientCode,
            this.COMPANYLOGO,
            this.xrp_PdfOrHtml,
            this.ShowSign1,
            this.CompanyAddress,
            this.ReportTopMargin,
            this.RecordCount,
            this.ShowTrnsCount,
            this.xrp_SaveFilePath});
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.CTOddStyle,
            this.CTBodyStyle1,
            this.CTSubTotalStyle,
            this.CTEvenStyle,
            this.CTTableHeaderStyle,
            this.HasWatermark,
            this.CTPrintableFooterStyle,
            this.CTReportTitleStyle,
            this.CTNoPaddingStyle,
            this.CTLabelStyle,
            this.CTBodyStyle});
			this.Version = "18.2";
			((System.ComponentModel.ISupportInitialize)(this.BoughtTrnsTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FirmTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private DevExpress.XtraReports.UI.XRLabel CTReportDate;
		private DevExpress.XtraReports.UI.XRLabel CTReportPartyName;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRControlStyle CTReportTitleStyle;
		private DevExpress.XtraReports.UI.XRControlStyle CTPrintableFooterStyle;
		private DevExpress.XtraReports.Parameters.Parameter ClientCode;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel PrintedTime;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
		private DevExpress.XtraReports.UI.XRLabel PrintedBy;
		private DevExpress.XtraReports.UI.GroupHeaderBand CTShowPartyGroup;
		private DevExpress.XtraReports.UI.XRLabel COMPANYNAME;
		private DevExpress.XtraReports.UI.GroupHeaderBand CTShowSecurityTypeGroup;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel SecuritiesType;
		private DevExpress.XtraReports.UI.XRTable BoughtTrnsTable;
		private DevExpress.XtraReports.UI.XRTableRow BoughtTrnsRow;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell ShareQty;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell Holding;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2a;
		private DevExpress.XtraReports.Parameters.Parameter COMPANYLOGO;
		private DevExpress.XtraReports.Parameters.Parameter ShowInvestorStatistics;
		private DevExpress.XtraReports.Parameters.Parameter ReportTitle;
		private DevExpress.XtraReports.UI.XRTableCell FooterTotalQty;
		private DevExpress.XtraReports.Parameters.Parameter ShowInvestorStatus;
		private DevExpress.XtraReports.UI.XRControlStyle CTLabelStyle;
		private DevExpress.XtraReports.UI.XRTableCell FooterSecType;
		private DevExpress.XtraReports.Parameters.Parameter CompanyAddress;
		private DevExpress.XtraReports.UI.XRPictureBox RTINFO;
		private DevExpress.XtraReports.UI.XRControlStyle CTBodyStyle1;
		private DevExpress.XtraReports.UI.XRLabel DPID;
		private DevExpress.XtraReports.UI.XRTableRow DetailRow;
		private DevExpress.XtraReports.UI.XRTableCell NomineeAc;
		private DevExpress.XtraReports.UI.XRTableCell NomineeName;
		private DevExpress.XtraReports.UI.XRTableCell SignatoryLabel;
		private DevExpress.XtraReports.UI.XRTableCell RTAAddress;
		private DevExpress.XtraReports.UI.XRTableCell ContactLabel;
		private DevExpress.XtraReports.UI.XRTableCell Contact;
		private DevExpress.XtraReports.UI.XRControlStyle CTOddStyle;
		private DevExpress.XtraReports.Parameters.Parameter xrp_SaveFileName;
		private DevExpress.XtraReports.UI.XRTableRow BodyTotalRow;
		private DevExpress.XtraReports.Parameters.Parameter ShowTrnsCount;
		private DevExpress.XtraReports.UI.XRTableCell FirmContactCell;
		private DevExpress.XtraReports.Parameters.Parameter CompanyContact;
		private DevExpress.XtraReports.UI.XRControlStyle CTBodyStyle;
		private DevExpress.XtraReports.UI.XRControlStyle CTTableHeaderStyle;
		private DevExpress.XtraReports.Parameters.Parameter ShowSign1;
		private DevExpress.XtraReports.UI.XRControlStyle CTEvenStyle;
		private DevExpress.XtraReports.UI.XRTableRow PageOrientation;
		private DevExpress.XtraReports.UI.XRTableCell PageOrientationLabel;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.XRLabel ReportTitleLabel;
		private DevExpress.XtraReports.UI.XRControlStyle CTSubTotalStyle;
		private DevExpress.XtraReports.Parameters.Parameter ReportTopMargin;
		private DevExpress.XtraReports.Parameters.Parameter DateLabel;
		private DevExpress.XtraReports.Parameters.Parameter xrp_PdfOrHtml;
		private DevExpress.XtraReports.UI.XRControlStyle HasWatermark;
		private DevExpress.XtraReports.Parameters.Parameter HeaderLine1;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.Parameters.Parameter ShowCompanyLogo;
		private DevExpress.XtraReports.UI.GroupHeaderBand CTShowFirmGroup;
		private DevExpress.XtraReports.UI.XRTable DetailTable;
		private DevExpress.XtraReports.UI.XRLabel NomineeDate;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRControlStyle CTNoPaddingStyle;
		private DevExpress.XtraReports.Parameters.Parameter RecordCount;
		private DevExpress.XtraReports.Parameters.Parameter HeaderLine2;
		private DevExpress.XtraReports.Parameters.Parameter CompanyId;
		private DevExpress.XtraReports.UI.XRTable FirmTable;
		private DevExpress.XtraReports.UI.XRTableRow FirmContactRow;
		private DevExpress.XtraReports.Parameters.Parameter ReportFilter;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.GroupHeaderBand CTShowReportTitleGroup;
		private DevExpress.XtraReports.Parameters.Parameter xrp_SaveFilePath;
	}
}
