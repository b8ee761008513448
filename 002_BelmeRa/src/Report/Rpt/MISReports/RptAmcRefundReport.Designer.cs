namespace BelmeRa.Report.Rpt.MISReports
{
    partial class RptAmcRefundReport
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummaryAmountTot = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummaryDpAmountTot = new DevExpress.XtraReports.UI.XRSummary();
            this.lblHoldingNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HoldingNoParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.BorderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Row2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblInfo6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfo1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcPanHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfo3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.HeaderParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AppCyclic = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcTotalBlank2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblInfo = new DevExpress.XtraReports.UI.XRTable();
            this.tcPan = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfo5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.tcSecurityName = new DevExpress.XtraReports.UI.XRTableCell();
            this.DPCDSLID = new DevExpress.XtraReports.Parameters.Parameter();
            this.RowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.rowInfo6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ExeDateRecCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.PaddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.tcAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfo2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.tb_DPAMT_255_Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcHoldingClosing = new DevExpress.XtraReports.UI.XRTableCell();
            this.StyleFooter = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tcRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.CollectionDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.DPName_2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcBalanceHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.PanNoParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ExeDateParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.RptDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.tb_AMT_255_Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.Cd = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.LogoPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcRateHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcDateHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.ClosingDt = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcSNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.BR = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHoldings = new DevExpress.XtraReports.UI.XRTable();
            this.TradeDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.rowInfo4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNameHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ColumnHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.AlternateStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Gd = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcTotalBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SummaryStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tcISIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.DPNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.tcSerialNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.PANNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BenAccno = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowPageNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfo5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfo4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LogoType = new DevExpress.XtraReports.Parameters.Parameter();
            this.UserId = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // lblHoldingNo
            // 
            this.lblHoldingNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DPENTITYPANNAME")});
            this.lblHoldingNo.Name = "lblHoldingNo";
            this.lblHoldingNo.Weight = 0.47238074957907916;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.Font = new System.Drawing.Font("Arial", 7.8F);
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // HoldingNoParam
            // 
            this.HoldingNoParam.Description = "HoldingNo";
            this.HoldingNoParam.Name = "HoldingNoParam";
            this.HoldingNoParam.Visible = false;
            // 
            // BorderStyle
            // 
            this.BorderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.BorderStyle.Font = new System.Drawing.Font("Arial", 7.2F);
            this.BorderStyle.Name = "BorderStyle";
            // 
            // Row2
            // 
            this.Row2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotal,
            this.tcTotalBlank,
            this.tb_AMT_255_Total,
            this.tcTotalBlank2,
            this.tb_DPAMT_255_Total});
            this.Row2.Name = "Row2";
            this.Row2.Weight = 1D;
            // 
            // lblInfo6
            // 
            this.lblInfo6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CollectionDate, "Text", "")});
            this.lblInfo6.Name = "lblInfo6";
            this.lblInfo6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblInfo6.Text = "lblInfo6";
            this.lblInfo6.Weight = 3D;
            // 
            // rowInfo1
            // 
            this.rowInfo1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInfo1});
            this.rowInfo1.Name = "rowInfo1";
            this.rowInfo1.Weight = 0.8D;
            // 
            // tcPanHeader
            // 
            this.tcPanHeader.Name = "tcPanHeader";
            this.tcPanHeader.Text = "PAN";
            this.tcPanHeader.Weight = 0.1693833398630984D;
            // 
            // TitleStyle
            // 
            this.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.TitleStyle.BorderColor = System.Drawing.Color.White;
            this.TitleStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.TitleStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TitleStyle.BorderWidth = 1F;
            this.TitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.TitleStyle.Name = "TitleStyle";
            this.TitleStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Text = @"Execution Date";
            this.xrLabel8.Weight = 0.25915790739711825;
            // 
            // rowInfo3
            // 
            this.rowInfo3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInfo3});
            this.rowInfo3.Name = "rowInfo3";
            this.rowInfo3.Weight = 0.7999999999999999D;
            // 
            // HeaderParam
            // 
            this.HeaderParam.Description = "DPName";
            this.HeaderParam.Name = "headerParam";
            this.HeaderParam.Visible = false;
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblDetails.SizeF = new System.Drawing.SizeF(783.9996F, 46.875F);
            this.tblDetails.StyleName = "ColumnHeaderStyle";
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Row2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.tblHeader.StyleName = "SummaryStyle";
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrPageInfo1.Format = "{0:d}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HOLDINGVALUE")});
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Weight = 0.25510257882239296;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HOLDINGNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 46.875F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // lblInfo1
            // 
            this.lblInfo1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DPName_2, "Text", "")});
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblInfo1.Text = "lblInfo1";
            this.lblInfo1.Weight = 3D;
            // 
            // AppCyclic
            // 
            this.AppCyclic.Description = "DPName";
            this.AppCyclic.Name = "AppCyclic";
            this.AppCyclic.Visible = false;
            // 
            // tcTotalBlank2
            // 
            this.tcTotalBlank2.Name = "tcTotalBlank2";
            this.tcTotalBlank2.Weight = 0.23647709031705516D;
            // 
            // tblInfo
            // 
            this.tblInfo.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblInfo.Name = "tblInfo";
            this.tblInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfo1,
            this.rowInfo2,
            this.rowInfo3,
            this.rowInfo4,
            this.rowInfo5,
            this.rowInfo6});
            this.tblInfo.SizeF = new System.Drawing.SizeF(783.9999F, 120F);
            // 
            // tcPan
            // 
            this.tcPan.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PAN")});
            this.tcPan.Name = "tcPan";
            this.tcPan.Weight = 0.169383219168724D;
            // 
            // rowInfo5
            // 
            this.rowInfo5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInfo5});
            this.rowInfo5.Name = "rowInfo5";
            this.rowInfo5.Weight = 0.8D;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // tcSecurityName
            // 
            this.tcSecurityName.Name = "tcSecurityName";
            this.tcSecurityName.Text = "Security Name";
            this.tcSecurityName.Weight = 0.29908770986446925;
            // 
            // DPCDSLID
            // 
            this.DPCDSLID.Description = "DPCDSLID";
            this.DPCDSLID.Name = "DPCDSLID";
            this.DPCDSLID.Visible = false;
            // 
            // RowStyle
            // 
            this.RowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.RowStyle.Font = new System.Drawing.Font("Arial", 7.2F);
            this.RowStyle.Name = "RowStyle";
            this.RowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.RowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowInfo6
            // 
            this.rowInfo6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInfo6});
            this.rowInfo6.Name = "rowInfo6";
            this.rowInfo6.Weight = 0.8D;
            // 
            // ExeDateRecCount
            // 
            this.ExeDateRecCount.Description = "DPName";
            this.ExeDateRecCount.Name = "ExeDateRecCount";
            this.ExeDateRecCount.Type = typeof(int);
            this.ExeDateRecCount.ValueInfo = "0";
            this.ExeDateRecCount.Visible = false;
            // 
            // PaddingStyle
            // 
            this.PaddingStyle.Name = "PaddingStyle";
            this.PaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHoldings});
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrPageInfo3,
            this.xrLabel5,
            this.xrPageInfo1,
            this.xrLabel6,
            this.xrPageInfo2});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // tcAmount
            // 
            this.tcAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMATAMOUNT")});
            this.tcAmount.Name = "tcAmount";
            this.tcAmount.Weight = 0.2591578985996862D;
            // 
            // rowInfo2
            // 
            this.rowInfo2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInfo2});
            this.rowInfo2.Name = "rowInfo2";
            this.rowInfo2.Weight = 0.7999999999999999D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tb_DPAMT_255_Total
            // 
            this.tb_DPAMT_255_Total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HOLDINGVALUE")});
            this.tb_DPAMT_255_Total.ForeColor = System.Drawing.Color.White;
            this.tb_DPAMT_255_Total.Name = "tb_DPAMT_255_Total";
            this.tb_DPAMT_255_Total.StylePriority.UseForeColor = false;
            xrSummaryDpAmountTot.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tb_DPAMT_255_Total.Summary = xrSummaryDpAmountTot;
            this.tb_DPAMT_255_Total.Weight = 0.2551009439512452D;
            // 
            // tcHoldingClosing
            // 
            this.tcHoldingClosing.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Holdings", "Total: {0:0,0.000000}")});
            this.tcHoldingClosing.Name = "tcHoldingClosing";
            this.tcHoldingClosing.Weight = 0.24792730452020817D;
            // 
            // StyleFooter
            // 
            this.StyleFooter.Font = new System.Drawing.Font("Arial", 7.2F);
            this.StyleFooter.Name = "StyleFooter";
            this.StyleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tcRate
            // 
            this.tcRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RATE")});
            this.tcRate.Name = "tcRate";
            this.tcRate.Weight = 0.3103886368981543D;
            // 
            // CollectionDate
            // 
            this.CollectionDate.Description = "CollectionDate";
            this.CollectionDate.Name = "CollectionDate";
            this.CollectionDate.Visible = false;
            // 
            // DPName_2
            // 
            this.DPName_2.Description = "DPName";
            this.DPName_2.Name = "DPName_2";
            this.DPName_2.Visible = false;
            // 
            // tcBalanceHeader
            // 
            this.tcBalanceHeader.Multiline = true;
            this.tcBalanceHeader.Name = "tcBalanceHeader";
            this.tcBalanceHeader.Text = "Balance";
            this.tcBalanceHeader.Weight = 0.2551017681662942D;
            // 
            // PanNoParam
            // 
            this.PanNoParam.Description = "PanNo";
            this.PanNoParam.Name = "PanNoParam";
            this.PanNoParam.Visible = false;
            // 
            // ExeDateParam
            // 
            this.ExeDateParam.Description = "ExeDateParam";
            this.ExeDateParam.Name = "ExeDateParam";
            this.ExeDateParam.Visible = false;
            // 
            // RptDate
            // 
            this.RptDate.Description = "RptDate";
            this.RptDate.Name = "RptDate";
            this.RptDate.Type = typeof(int);
            this.RptDate.ValueInfo = "0";
            this.RptDate.Visible = false;
            // 
            // tb_AMT_255_Total
            // 
            this.tb_AMT_255_Total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMATAMOUNT")});
            this.tb_AMT_255_Total.ForeColor = System.Drawing.Color.White;
            this.tb_AMT_255_Total.Name = "tb_AMT_255_Total";
            this.tb_AMT_255_Total.StylePriority.UseForeColor = false;
            xrSummaryAmountTot.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tb_AMT_255_Total.Summary = xrSummaryAmountTot;
            this.tb_AMT_255_Total.Weight = 0.2591581248541752D;
            // 
            // Cd
            // 
            this.Cd.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.tblInfo});
            this.Cd.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ISIN", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Cd.HeightF = 138.75F;
            this.Cd.KeepTogether = true;
            this.Cd.Level = 2;
            this.Cd.Name = "Cd";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Page No";
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.24792739510039172D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // LogoPath
            // 
            this.LogoPath.Description = "LogoPath";
            this.LogoPath.Name = "LogoPath";
            this.LogoPath.Visible = false;
            // 
            // tcPrice
            // 
            this.tcPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PRICE")});
            this.tcPrice.Name = "tcPrice";
            this.tcPrice.Weight = 0.2990877579563924;
            // 
            // tcRateHeader
            // 
            this.tcRateHeader.Name = "tcRateHeader";
            this.tcRateHeader.Text = "Price";
            this.tcRateHeader.Weight = 0.3103882311781676D;
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.CaptionStyle.Name = "CaptionStyle";
            this.CaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcSerialNo,
            this.lblHoldingNo,
            this.tcPan,
            this.tcDate,
            this.tcHoldingClosing,
            this.tcRate,
            this.tcPrice,
            this.tcAmount,
            this.tcRemark,
            this.xrLabel7});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // tcDateHeader
            // 
            this.tcDateHeader.Name = "tcDateHeader";
            this.tcDateHeader.Text = "Date";
            this.tcDateHeader.Weight = 0.32525528594057607D;
            // 
            // ClosingDt
            // 
            this.ClosingDt.Description = "ClosingDt";
            this.ClosingDt.Name = "ClosingDt";
            this.ClosingDt.Type = typeof(int);
            this.ClosingDt.ValueInfo = "0";
            this.ClosingDt.Visible = false;
            // 
            // tcSNo
            // 
            this.tcSNo.Name = "tcSNo";
            this.tcSNo.Text = "Sr No.";
            this.tcSNo.Weight = 0.42484042406668465D;
            // 
            // BR
            // 
            this.BR.Description = "BR";
            this.BR.Name = "BR";
            this.BR.Visible = false;
            // 
            // lblInfo3
            // 
            this.lblInfo3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DPNameParam, "Text", "")});
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblInfo3.Text = "lblInfo3";
            this.lblInfo3.Weight = 3D;
            // 
            // tcRemark
            // 
            this.tcRemark.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMARK")});
            this.tcRemark.Name = "tcRemark";
            this.tcRemark.Weight = 0.2364773238700763D;
            // 
            // tblHoldings
            // 
            this.tblHoldings.EvenStyleName = "StyleFooter";
            this.tblHoldings.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.tblHoldings.Name = "tblHoldings";
            this.tblHoldings.OddStyleName = "RowStyle";
            this.tblHoldings.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHoldings.SizeF = new System.Drawing.SizeF(783.9998F, 25F);
            this.tblHoldings.StyleName = "HeaderStyle";
            this.tblHoldings.StylePriority.UseTextAlignment = false;
            this.tblHoldings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TradeDate
            // 
            this.TradeDate.Description = "TradeDate";
            this.TradeDate.Name = "TradeDate";
            this.TradeDate.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseTextAlignment = false;
            this.GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowInfo4
            // 
            this.rowInfo4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInfo4});
            this.rowInfo4.Name = "rowInfo4";
            this.rowInfo4.Weight = 0.8D;
            // 
            // lblTotal
            // 
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.StylePriority.UseForeColor = false;
            this.lblTotal.StylePriority.UseTextAlignment = false;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTotal.Weight = 0.42484123649508854D;
            // 
            // tcNameHeader
            // 
            this.tcNameHeader.Name = "tcNameHeader";
            this.tcNameHeader.Text = "Name";
            this.tcNameHeader.Weight = 0.4723805984571596D;
            // 
            // tcDate
            // 
            this.tcDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRANDATE", "{0:d}")});
            this.tcDate.Name = "tcDate";
            this.tcDate.Weight = 0.3252550749319838D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLine4,
            this.xrPictureBox1});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrPageInfo3.Format = "Page {0} of {1}";
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "User ID";
            // 
            // ColumnHeaderStyle
            // 
            this.ColumnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.ColumnHeaderStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.ColumnHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.ColumnHeaderStyle.Name = "ColumnHeaderStyle";
            this.ColumnHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.ColumnHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AlternateStyle
            // 
            this.AlternateStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.AlternateStyle.BorderColor = System.Drawing.Color.White;
            this.AlternateStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.AlternateStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AlternateStyle.BorderWidth = 1F;
            this.AlternateStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.AlternateStyle.Name = "AlternateStyle";
            this.AlternateStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.AlternateStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalStyle
            // 
            this.TotalStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TotalStyle.Name = "TotalStyle";
            // 
            // Gd
            // 
            this.Gd.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.Gd.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HOLDINGNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Gd.HeightF = 34.37503F;
            this.Gd.Level = 1;
            this.Gd.Name = "Gd";
            this.Gd.RepeatEveryPage = true;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcSNo,
            this.tcNameHeader,
            this.tcPanHeader,
            this.tcDateHeader,
            this.xrTableCell5,
            this.tcRateHeader,
            this.tcSecurityName,
            this.xrLabel8,
            this.tcISIN,
            this.tcBalanceHeader});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // tcTotalBlank
            // 
            this.tcTotalBlank.ForeColor = System.Drawing.Color.White;
            this.tcTotalBlank.Name = "tcTotalBlank";
            this.tcTotalBlank.StylePriority.UseForeColor = false;
            this.tcTotalBlank.StylePriority.UseTextAlignment = false;
            this.tcTotalBlank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcTotalBlank.Weight = 1.8244226043824354D;
            // 
            // lblInfo2
            // 
            this.lblInfo2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.AppCyclic, "Text", "")});
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblInfo2.Text = "lblInfo2";
            this.lblInfo2.Weight = 3D;
            // 
            // SummaryStyle
            // 
            this.SummaryStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.SummaryStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.SummaryStyle.Name = "SummaryStyle";
            // 
            // tcISIN
            // 
            this.tcISIN.Multiline = true;
            this.tcISIN.Name = "tcISIN";
            this.tcISIN.Text = "ISIN";
            this.tcISIN.Weight = 0.23647733996604026;
            // 
            // DPNameParam
            // 
            this.DPNameParam.Description = "DPName";
            this.DPNameParam.Name = "DPNameParam";
            this.DPNameParam.Visible = false;
            // 
            // FileName
            // 
            this.FileName.Description = "FILENAME";
            this.FileName.Name = "FileName";
            this.FileName.Visible = false;
            // 
            // tcSerialNo
            // 
            this.tcSerialNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SRNO")});
            this.tcSerialNo.Name = "tcSerialNo";
            this.tcSerialNo.Weight = 0.4248403898653871D;
            // 
            // PANNumber
            // 
            this.PANNumber.Description = "PANNO";
            this.PANNumber.Name = "PANNumber";
            this.PANNumber.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(83.7753F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(586.6354F, 29.25002F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "HOLDING NO";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BenAccno
            // 
            this.BenAccno.Description = "BenAccno";
            this.BenAccno.Name = "BenAccno";
            this.BenAccno.Visible = false;
            // 
            // ShowPageNo
            // 
            this.ShowPageNo.Description = "DPName";
            this.ShowPageNo.Name = "ShowPageNo";
            this.ShowPageNo.Type = typeof(bool);
            this.ShowPageNo.ValueInfo = "True";
            this.ShowPageNo.Visible = false;
            // 
            // xrLine4
            // 
            this.xrLine4.BackColor = System.Drawing.Color.Transparent;
            this.xrLine4.ForeColor = System.Drawing.Color.Gray;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine4.StylePriority.UseBackColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DPCDSLID, "Text", "")});
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 12F);
            this.xrLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel4.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // lblInfo5
            // 
            this.lblInfo5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.HoldingNoParam, "Text", "")});
            this.lblInfo5.Name = "lblInfo5";
            this.lblInfo5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblInfo5.Text = "lblInfo5";
            this.lblInfo5.Weight = 3D;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Date Time";
            // 
            // lblInfo4
            // 
            this.lblInfo4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ExeDateParam, "Text", "")});
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Text = "lblInfo4";
            this.lblInfo4.Weight = 3D;
            // 
            // LogoType
            // 
            this.LogoType.Description = "DPName";
            this.LogoType.Name = "logoType";
            this.LogoType.Visible = false;
            // 
            // UserId
            // 
            this.UserId.Name = "UserId";
            this.UserId.Visible = false;
            // 
            // RptAmcRefundReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader2,
            this.Gd,
            this.Cd,
            this.PageFooter,
            this.GroupFooter1});
            this.Margins = new System.Drawing.Printing.Margins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.FileName,
            this.LogoPath,
            this.ShowPageNo,
            this.DPName_2,
            this.AppCyclic,
            this.DPNameParam,
            this.ExeDateParam,
            this.DPCDSLID,
            this.PANNumber,
            this.CollectionDate,
            this.BenAccno,
            this.PanNoParam,
            this.LogoType,
            this.BR,
            this.TradeDate,
            this.HoldingNoParam,
            this.ExeDateRecCount,
            this.RptDate,
            this.ClosingDt,
            this.HeaderParam,
            this.UserId});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.RowStyle,
            this.TotalStyle,
            this.BorderStyle,
            this.StyleFooter,
            this.TitleStyle,
            this.AlternateStyle,
            this.SummaryStyle,
            this.ColumnHeaderStyle,
            this.PaddingStyle,
            this.CaptionStyle,
            this.HeaderStyle});
            this.Version = "14.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHoldings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblHoldings;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tcSerialNo;
        private DevExpress.XtraReports.UI.XRTableCell tcPan;
        private DevExpress.XtraReports.UI.XRTableCell tcDate;
        private DevExpress.XtraReports.UI.XRTableCell tcHoldingClosing;
        private DevExpress.XtraReports.UI.XRTableCell tcRate;
        private DevExpress.XtraReports.UI.XRTableCell tcPrice;
        private DevExpress.XtraReports.UI.XRTableCell tcAmount;
        private DevExpress.XtraReports.UI.XRTableCell tcRemark;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRControlStyle AlternateStyle;
        private DevExpress.XtraReports.Parameters.Parameter DPName_2;
        private DevExpress.XtraReports.Parameters.Parameter CollectionDate;
        private DevExpress.XtraReports.Parameters.Parameter PANNumber;
        private DevExpress.XtraReports.UI.GroupHeaderBand Cd;
        private DevExpress.XtraReports.UI.XRTable tblInfo;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo1;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo3;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo4;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo5;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo6;
        private DevExpress.XtraReports.UI.XRTableCell lblInfo1;
        private DevExpress.XtraReports.UI.XRTableCell lblInfo2;
        private DevExpress.XtraReports.UI.XRTableCell lblInfo3;
        private DevExpress.XtraReports.UI.XRTableCell lblInfo4;
        private DevExpress.XtraReports.UI.XRTableCell lblInfo5;
        private DevExpress.XtraReports.UI.XRTableCell lblInfo6;
        private DevExpress.XtraReports.Parameters.Parameter DPCDSLID;
        private DevExpress.XtraReports.Parameters.Parameter BenAccno;
        private DevExpress.XtraReports.Parameters.Parameter TradeDate;
        private DevExpress.XtraReports.Parameters.Parameter RptDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.Parameters.Parameter UserId;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.Parameters.Parameter ClosingDt;
        private DevExpress.XtraReports.UI.XRControlStyle RowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TotalStyle;
        private DevExpress.XtraReports.Parameters.Parameter FileName;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRControlStyle BorderStyle;
        private DevExpress.XtraReports.Parameters.Parameter BR;
        private DevExpress.XtraReports.UI.XRTableCell lblHoldingNo;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow Row2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand Gd;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter LogoPath;
        private DevExpress.XtraReports.Parameters.Parameter ExeDateParam;
        private DevExpress.XtraReports.Parameters.Parameter AppCyclic;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.Parameters.Parameter HoldingNoParam;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter DPNameParam;
        private DevExpress.XtraReports.Parameters.Parameter PanNoParam;
        private DevExpress.XtraReports.Parameters.Parameter ShowPageNo;
        private DevExpress.XtraReports.Parameters.Parameter LogoType;
        private DevExpress.XtraReports.Parameters.Parameter ExeDateRecCount;
        private DevExpress.XtraReports.Parameters.Parameter HeaderParam;
        private DevExpress.XtraReports.UI.XRControlStyle StyleFooter;
        private DevExpress.XtraReports.UI.XRControlStyle PaddingStyle;
        private DevExpress.XtraReports.UI.XRControlStyle CaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle SummaryStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ColumnHeaderStyle;
        private DevExpress.XtraReports.UI.XRTableCell xrLabel7;
        private DevExpress.XtraReports.UI.XRTableCell xrLabel8;
        private DevExpress.XtraReports.UI.XRTableCell tcSNo;
        private DevExpress.XtraReports.UI.XRTableCell tcNameHeader;
        private DevExpress.XtraReports.UI.XRTableCell tcPanHeader;
        private DevExpress.XtraReports.UI.XRTableCell tcDateHeader;
        private DevExpress.XtraReports.UI.XRTableCell tcRateHeader;
        private DevExpress.XtraReports.UI.XRTableCell tcSecurityName;
        private DevExpress.XtraReports.UI.XRTableCell tcISIN;
        private DevExpress.XtraReports.UI.XRTableCell tcBalanceHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblTotal;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalBlank;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalBlank2;
        private DevExpress.XtraReports.UI.XRTableCell tb_DPAMT_255_Total;
        private DevExpress.XtraReports.UI.XRTableCell tb_AMT_255_Total;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
    }
}
