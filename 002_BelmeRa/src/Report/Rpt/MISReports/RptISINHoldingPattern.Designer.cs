using BelmeRa.Model.Authentication;
using BelmeRa.Model.MISReports;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MISReports
{
    partial class RptISINHoldingPattern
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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.XRControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XRControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.LstExchg = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AuthBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.FromPage = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.TradeSeldate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HoldingPatternParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DepositoryCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.Isin = new DevExpress.XtraReports.UI.XRTableCell();
            this.AccountNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DailyClosing = new DevExpress.XtraReports.Parameters.Parameter();
            this.TotalAccountsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupName = new DevExpress.XtraReports.Parameters.Parameter();
            this.DefBrokNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.HeaderDepositoryCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderIsinCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderAccountsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderQuantityCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderCategoryCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateWise = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrPageInfo10 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrgnsName = new DevExpress.XtraReports.Parameters.Parameter();
            this.ParaShowDpName = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.AsOnDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ChkDeleted = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.OrgnsName1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.XrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.PrintZeroBalAcnt = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.XRControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportType = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XRControlStyle11 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrPageInfo9 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrPageInfo8 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrPageInfo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.XrPageInfo6 = new DevExpress.XtraReports.UI.XRLabel();
            this.PrintOfficialInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XRControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ToPage = new DevExpress.XtraReports.Parameters.Parameter();
            this.ParaShowChk = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DpId = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // XRControlStyle4
            // 
            this.XRControlStyle4.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.XRControlStyle4.Name = "XRControlStyle4";
            this.XRControlStyle4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRControlStyle10
            // 
            this.XRControlStyle10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.XRControlStyle10.Name = "XRControlStyle10";
            this.XRControlStyle10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrTableRow10
            // 
            this.XrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell54});
            this.XrTableRow10.Name = "XrTableRow10";
            this.XrTableRow10.Weight = 0.8D;
            // 
            // XrTableCell54
            // 
            this.XrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.FromDate, "Text", "")});
            this.XrTableCell54.Name = "XrTableCell54";
            this.XrTableCell54.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrTableCell54.Text = "XrTableCell54";
            this.XrTableCell54.Weight = 3D;
            // 
            // FromDate
            // 
            this.FromDate.Description = "Parameter";
            this.FromDate.Name = "ParaFromDate";
            this.FromDate.Visible = false;
            // 
            // XrTableRow14
            // 
            this.XrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell62});
            this.XrTableRow14.Name = "XrTableRow14";
            this.XrTableRow14.Weight = 0.79999999999999993D;
            // 
            // XrTableCell62
            // 
            this.XrTableCell62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ToDate, "Text", "")});
            this.XrTableCell62.Name = "XrTableCell62";
            this.XrTableCell62.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrTableCell62.Text = "XrTableCell62";
            this.XrTableCell62.Weight = 3D;
            // 
            // ToDate
            // 
            this.ToDate.Description = "Parameter";
            this.ToDate.Name = "ParaToDate";
            this.ToDate.Visible = false;
            // 
            // LstExchg
            // 
            this.LstExchg.Description = "Parameter";
            this.LstExchg.Name = "ParaExchg";
            this.LstExchg.Visible = false;
            // 
            // XrTableRow1
            // 
            this.XrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell1});
            this.XrTableRow1.Name = "XrTableRow1";
            this.XrTableRow1.Weight = 0.8D;
            // 
            // XrTableCell1
            // 
            this.XrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.AuthBy, "Text", "")});
            this.XrTableCell1.Name = "XrTableCell1";
            this.XrTableCell1.Text = "XrTableCell1";
            this.XrTableCell1.Weight = 3D;
            // 
            // AuthBy
            // 
            this.AuthBy.Description = "Parameter";
            this.AuthBy.Name = "ParaAuthStatus";
            this.AuthBy.Visible = false;
            // 
            // FromPage
            // 
            this.FromPage.Description = "Parameter";
            this.FromPage.Name = "ParaFromPage";
            this.FromPage.Type = typeof(int);
            this.FromPage.ValueInfo = "0";
            this.FromPage.Visible = false;
            // 
            // XRControlStyle2
            // 
            this.XRControlStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.XRControlStyle2.Name = "XRControlStyle2";
            // 
            // HeaderHeight
            // 
            this.HeaderHeight.Description = "Parameter";
            this.HeaderHeight.Name = Constants.RPTHEADERUPDNHEIGHT;
            this.HeaderHeight.Type = typeof(int);
            this.HeaderHeight.ValueInfo = "0";
            this.HeaderHeight.Visible = false;
            // 
            // XRControlStyle7
            // 
            this.XRControlStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.XRControlStyle7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.XRControlStyle7.Name = "XRControlStyle7";
            // 
            // XrLine2
            // 
            this.XrLine2.BackColor = System.Drawing.Color.Transparent;
            this.XrLine2.ForeColor = System.Drawing.Color.Gray;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 128.75F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(810.0001F, 10F);
            this.XrLine2.StylePriority.UseBackColor = false;
            this.XrLine2.StylePriority.UseForeColor = false;
            // 
            // TradeSeldate
            // 
            this.TradeSeldate.Description = "Parameter";
            this.TradeSeldate.Name = "ParaTradeSeldate";
            this.TradeSeldate.Visible = false;
            // 
            // XrTableCell5
            // 
            this.XrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Category", "")});
            this.XrTableCell5.Name = "XrTableCell5";
            this.XrTableCell5.StylePriority.UseTextAlignment = false;
            this.XrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XrTableCell5.Weight = 0.49255465530347436D;
            // 
            // HoldingPatternParam
            // 
            this.HoldingPatternParam.Description = "Parameter";
            this.HoldingPatternParam.Name = Constants.RPTHOLDINGPTNPARAMSCOBJ;
            this.HoldingPatternParam.Visible = false;
            // 
            // XrTable16
            // 
            this.XrTable16.EvenStyleName = "XRControlStyle1";
            this.XrTable16.Font = new System.Drawing.Font("Tahoma", 7F);
            this.XrTable16.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            this.XrTable16.Name = "XrTable16";
            this.XrTable16.OddStyleName = "XRControlStyle4";
            this.XrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow17});
            this.XrTable16.SizeF = new System.Drawing.SizeF(809.9998F, 24.99999F);
            this.XrTable16.StyleName = "XRControlStyle11";
            this.XrTable16.StylePriority.UseFont = false;
            // 
            // XrTableRow17
            // 
            this.XrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DepositoryCell,
            this.Isin,
            this.AccountNo,
            this.xrTableCell81,
            this.XrTableCell5});
            this.XrTableRow17.Name = "XrTableRow17";
            this.XrTableRow17.Weight = 1D;
            // 
            // DepositoryCell
            // 
            this.DepositoryCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Depository")});
            this.DepositoryCell.Name = "DepositoryCell";
            this.DepositoryCell.Weight = 0.4728385857622721D;
            // 
            // Isin
            // 
            this.Isin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ISIN")});
            this.Isin.Name = "Isin";
            this.Isin.Weight = 1.037152337317377D;
            // 
            // AccountNo
            // 
            this.AccountNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NoOfAccounts", "")});
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.StylePriority.UseTextAlignment = false;
            this.AccountNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AccountNo.Weight = 0.5013399368471869D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity", "")});
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StylePriority.UseTextAlignment = false;
            this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell81.Weight = 0.4961144847696894D;
            // 
            // DailyClosing
            // 
            this.DailyClosing.Description = "Parameter";
            this.DailyClosing.Name = "ParaDailyClosing";
            this.DailyClosing.Visible = false;
            // 
            // TotalAccountsCell
            // 
            this.TotalAccountsCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NoOfAccounts")});
            this.TotalAccountsCell.Name = "TotalAccountsCell";
            xrSummary1.FormatString = "";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalAccountsCell.Summary = xrSummary1;
            this.TotalAccountsCell.Weight = 0.5013401661567272D;
            // 
            // XRControlStyle3
            // 
            this.XRControlStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.XRControlStyle3.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.XRControlStyle3.Name = "XRControlStyle3";
            // 
            // GroupName
            // 
            this.GroupName.Description = "Parameter";
            this.GroupName.Name = "ParaGroupName";
            this.GroupName.Visible = false;
            // 
            // DefBrokNo
            // 
            this.DefBrokNo.Description = "Parameter";
            this.DefBrokNo.Name = "ParaDefBrokNo";
            this.DefBrokNo.Visible = false;
            // 
            // XrTableRow9
            // 
            this.XrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.HeaderDepositoryCell,
            this.HeaderIsinCell,
            this.HeaderAccountsCell,
            this.HeaderQuantityCell,
            this.HeaderCategoryCell});
            this.XrTableRow9.Name = "XrTableRow9";
            this.XrTableRow9.Weight = 0.58333333333333326D;
            // 
            // HeaderDepositoryCell
            // 
            this.HeaderDepositoryCell.Name = "HeaderDepositoryCell";
            this.HeaderDepositoryCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.HeaderDepositoryCell.StylePriority.UsePadding = false;
            this.HeaderDepositoryCell.Text = "Depository";
            this.HeaderDepositoryCell.Weight = 0.4572493080550889D;
            // 
            // HeaderIsinCell
            // 
            this.HeaderIsinCell.Name = "HeaderIsinCell";
            this.HeaderIsinCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.HeaderIsinCell.StylePriority.UsePadding = false;
            this.HeaderIsinCell.Text = "ISIN";
            this.HeaderIsinCell.Weight = 1.0029557308880945D;
            // 
            // HeaderAccountsCell
            // 
            this.HeaderAccountsCell.Name = "HeaderAccountsCell";
            this.HeaderAccountsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.HeaderAccountsCell.StylePriority.UsePadding = false;
            this.HeaderAccountsCell.StylePriority.UseTextAlignment = false;
            this.HeaderAccountsCell.Text = "No. of Accounts";
            this.HeaderAccountsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.HeaderAccountsCell.Weight = 0.48481029454362456D;
            // 
            // HeaderQuantityCell
            // 
            this.HeaderQuantityCell.Name = "HeaderQuantityCell";
            this.HeaderQuantityCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.HeaderQuantityCell.StylePriority.UsePadding = false;
            this.HeaderQuantityCell.StylePriority.UseTextAlignment = false;
            this.HeaderQuantityCell.Text = "Quantity";
            this.HeaderQuantityCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.HeaderQuantityCell.Weight = 0.47975665596507583D;
            // 
            // HeaderCategoryCell
            // 
            this.HeaderCategoryCell.Name = "HeaderCategoryCell";
            this.HeaderCategoryCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.HeaderCategoryCell.StylePriority.UsePadding = false;
            this.HeaderCategoryCell.StylePriority.UseTextAlignment = false;
            this.HeaderCategoryCell.Text = "Category";
            this.HeaderCategoryCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.HeaderCategoryCell.Weight = 0.4763146000701681D;
            // 
            // DateWise
            // 
            this.DateWise.Description = "Parameter";
            this.DateWise.Name = "ParaDateWise";
            this.DateWise.Visible = false;
            // 
            // XrTableRow16
            // 
            this.XrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalLabelCell,
            this.TotalAccountsCell,
            this.xrTableCell94,
            this.xrTableCell95});
            this.XrTableRow16.Name = "XrTableRow16";
            this.XrTableRow16.Weight = 1D;
            // 
            // TotalLabelCell
            // 
            this.TotalLabelCell.Name = "TotalLabelCell";
            this.TotalLabelCell.StylePriority.UseTextAlignment = false;
            this.TotalLabelCell.Text = "Total";
            this.TotalLabelCell.Weight = 1.5099906937701089D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity")});
            this.xrTableCell94.Name = "xrTableCell94";
            xrSummary2.FormatString = "";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell94.Summary = xrSummary2;
            this.xrTableCell94.Weight = 0.4943345700365819D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Weight = 0.4943345700365819D;
            // 
            // XrPageInfo10
            // 
            this.XrPageInfo10.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrPageInfo10.LocationFloat = new DevExpress.Utils.PointFloat(747.3334F, 0F);
            this.XrPageInfo10.Name = "XrPageInfo10";
            this.XrPageInfo10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo10.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.XrPageInfo10.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.XrPageInfo10.StylePriority.UseFont = false;
            // 
            // XrTableCell34
            // 
            this.XrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.OrgnsName, "Text", "")});
            this.XrTableCell34.Name = "XrTableCell34";
            this.XrTableCell34.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrTableCell34.Text = "XrTableCell34";
            this.XrTableCell34.Weight = 3D;
            // 
            // OrgnsName
            // 
            this.OrgnsName.Description = "Parameter";
            this.OrgnsName.Name = "ParaOrgnsName";
            this.OrgnsName.Visible = false;
            // 
            // ParaShowDpName
            // 
            this.ParaShowDpName.Description = "Parameter";
            this.ParaShowDpName.Name = "ParaShowDpName";
            this.ParaShowDpName.Visible = false;
            // 
            // XrLine1
            // 
            this.XrLine1.BackColor = System.Drawing.Color.Transparent;
            this.XrLine1.ForeColor = System.Drawing.Color.Gray;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 74.99999F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(809.9998F, 10F);
            this.XrLine1.StylePriority.UseBackColor = false;
            this.XrLine1.StylePriority.UseForeColor = false;
            // 
            // AsOnDate
            // 
            this.AsOnDate.Name = "ParaAsOnDate";
            this.AsOnDate.Visible = false;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.TextFormatString = "{0:dd MMM yyyy}";
            // 
            // XrTableRow2
            // 
            this.XrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell2});
            this.XrTableRow2.Name = "XrTableRow2";
            this.XrTableRow2.Weight = 0.79999999999999993D;
            // 
            // XrTableCell2
            // 
            this.XrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DefBrokNo, "Text", "")});
            this.XrTableCell2.Name = "XrTableCell2";
            this.XrTableCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrTableCell2.Text = "XrTableCell2";
            this.XrTableCell2.Weight = 3D;
            // 
            // XrLabel1
            // 
            this.XrLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel1.ForeColor = System.Drawing.Color.DarkRed;
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel1.Multiline = true;
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(193.3224F, 17.5F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseForeColor = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "Client Type Wise Report";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine2,
            this.XrTable10});
            this.GroupHeader2.HeightF = 138.75F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // XrTable10
            // 
            this.XrTable10.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 0F);
            this.XrTable10.Name = "XrTable10";
            this.XrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow10,
            this.XrTableRow14,
            this.XrTableRow2,
            this.XrTableRow1,
            this.XrTableRow6,
            this.XrTableRow8});
            this.XrTable10.SizeF = new System.Drawing.SizeF(810.0001F, 120F);
            // 
            // XrTableRow6
            // 
            this.XrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell34});
            this.XrTableRow6.Name = "XrTableRow6";
            this.XrTableRow6.Weight = 0.8D;
            // 
            // XrTableRow8
            // 
            this.XrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell21});
            this.XrTableRow8.Name = "XrTableRow8";
            this.XrTableRow8.Weight = 0.8D;
            // 
            // XrTableCell21
            // 
            this.XrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ChkDeleted, "Text", "")});
            this.XrTableCell21.Name = "XrTableCell21";
            this.XrTableCell21.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrTableCell21.Text = "XrTableCell21";
            this.XrTableCell21.Weight = 3D;
            // 
            // ChkDeleted
            // 
            this.ChkDeleted.Description = "Parameter";
            this.ChkDeleted.Name = "ParaChkDelete";
            this.ChkDeleted.Visible = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9999F, 14.99999F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // OrgnsName1
            // 
            this.OrgnsName1.Description = "Parameter";
            this.OrgnsName1.Name = "ParaOrgnsName1";
            this.OrgnsName1.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrTable7});
            this.GroupFooter1.HeightF = 24.99999F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // XrTable7
            // 
            this.XrTable7.Font = new System.Drawing.Font("Tahoma", 7F);
            this.XrTable7.LocationFloat = new DevExpress.Utils.PointFloat(4.000305F, 0F);
            this.XrTable7.Name = "XrTable7";
            this.XrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow16});
            this.XrTable7.SizeF = new System.Drawing.SizeF(809.9998F, 24.99999F);
            this.XrTable7.StyleName = "XRControlStyle7";
            this.XrTable7.StylePriority.UseFont = false;
            this.XrTable7.StylePriority.UseTextAlignment = false;
            this.XrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PrintZeroBalAcnt
            // 
            this.PrintZeroBalAcnt.Description = "Parameter";
            this.PrintZeroBalAcnt.Name = "ParaPrintZeroBalAcnt";
            this.PrintZeroBalAcnt.Visible = false;
            // 
            // XRControlStyle8
            // 
            this.XRControlStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.XRControlStyle8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.XRControlStyle8.ForeColor = System.Drawing.Color.White;
            this.XRControlStyle8.Name = "XRControlStyle8";
            this.XRControlStyle8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrLabel7
            // 
            this.XrLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel7.ForeColor = System.Drawing.Color.DarkRed;
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(197.3227F, 0F);
            this.XrLabel7.Multiline = true;
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(399.4626F, 17.5F);
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.StylePriority.UseForeColor = false;
            this.XrLabel7.StylePriority.UseTextAlignment = false;
            this.XrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrTable1,
            this.XrLabel1,
            this.XrLabel7});
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // XrTable1
            // 
            this.XrTable1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 28.12501F);
            this.XrTable1.Name = "XrTable1";
            this.XrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.XrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow9});
            this.XrTable1.SizeF = new System.Drawing.SizeF(810.0001F, 21.87499F);
            this.XrTable1.StyleName = "XRControlStyle8";
            this.XrTable1.StylePriority.UseFont = false;
            this.XrTable1.StylePriority.UsePadding = false;
            // 
            // XRControlStyle1
            // 
            this.XRControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.XRControlStyle1.Font = new System.Drawing.Font("Tahoma", 7.2F);
            this.XRControlStyle1.Name = "XRControlStyle1";
            this.XRControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XRControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportType
            // 
            this.ReportType.Description = "Parameter";
            this.ReportType.Name = Constants.RPTTYPE;
            this.ReportType.Visible = false;
            // 
            // XrLabel9
            // 
            this.XrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.GroupName, "Text", "")});
            this.XrLabel9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.XrLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.XrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.XrLabel9.Name = "XrLabel9";
            this.XrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel9.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrLabel9.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.XrLabel9.StylePriority.UseFont = false;
            this.XrLabel9.StylePriority.UseForeColor = false;
            this.XrLabel9.StylePriority.UseTextAlignment = false;
            this.XrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrTable16});
            this.Detail.HeightF = 24.99999F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XRControlStyle11
            // 
            this.XRControlStyle11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.XRControlStyle11.Name = "XRControlStyle11";
            this.XRControlStyle11.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.XRControlStyle11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrPageInfo9
            // 
            this.XrPageInfo9.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrPageInfo9.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.XrPageInfo9.Name = "XrPageInfo9";
            this.XrPageInfo9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo9.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo9.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.XrPageInfo9.StylePriority.UseFont = false;
            this.XrPageInfo9.TextFormatString = "Page {0} of";
            // 
            // XrPageInfo8
            // 
            this.XrPageInfo8.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrPageInfo8.LocationFloat = new DevExpress.Utils.PointFloat(680.6668F, 0F);
            this.XrPageInfo8.Name = "XrPageInfo8";
            this.XrPageInfo8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo8.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.XrPageInfo8.StylePriority.UseFont = false;
            this.XrPageInfo8.Text = "E. & O.E.";
            // 
            // XrPageInfo2
            // 
            this.XrPageInfo2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XrPageInfo2.StylePriority.UseFont = false;
            this.XrPageInfo2.Text = "Print Date:";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrPageInfo2,
            this.XrPageInfo1,
            this.XrPageInfo6,
            this.XrPageInfo9,
            this.XrPageInfo8,
            this.XrPageInfo10});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // XrPageInfo6
            // 
            this.XrPageInfo6.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.XrPageInfo6.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.XrPageInfo6.Name = "XrPageInfo6";
            this.XrPageInfo6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo6.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XrPageInfo6.StylePriority.UseFont = false;
            this.XrPageInfo6.Text = "Page No. ";
            // 
            // PrintOfficialInfo
            // 
            this.PrintOfficialInfo.Description = "Parameter";
            this.PrintOfficialInfo.Name = Constants.RPTNOTPRINTOFFICIALINFO;
            this.PrintOfficialInfo.Type = typeof(bool);
            this.PrintOfficialInfo.ValueInfo = "True";
            this.PrintOfficialInfo.Visible = false;
            // 
            // XRControlStyle9
            // 
            this.XRControlStyle9.Name = "XRControlStyle9";
            this.XRControlStyle9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // XRControlStyle6
            // 
            this.XRControlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.XRControlStyle6.BorderColor = System.Drawing.Color.White;
            this.XRControlStyle6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.XRControlStyle6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XRControlStyle6.BorderWidth = 1F;
            this.XRControlStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.XRControlStyle6.Name = "XRControlStyle6";
            this.XRControlStyle6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.XRControlStyle6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ToPage
            // 
            this.ToPage.Description = "Parameter";
            this.ToPage.Name = "ParaToPage";
            this.ToPage.Type = typeof(int);
            this.ToPage.ValueInfo = "0";
            this.ToPage.Visible = false;
            // 
            // ParaShowChk
            // 
            this.ParaShowChk.Description = "Parameter";
            this.ParaShowChk.Name = "ParaShowChk";
            this.ParaShowChk.Visible = false;
            // 
            // XRControlStyle5
            // 
            this.XRControlStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.XRControlStyle5.BorderColor = System.Drawing.Color.White;
            this.XRControlStyle5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.XRControlStyle5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XRControlStyle5.BorderWidth = 1F;
            this.XRControlStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.XRControlStyle5.Name = "XRControlStyle5";
            this.XRControlStyle5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel9,
            this.XrLine1,
            this.xrPictureBox1});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DpId
            // 
            this.DpId.Name = "ParaBalDpId";
            this.DpId.Visible = false;
            // 
            // RptISINHoldingPattern
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader3,
            this.GroupHeader1,
            this.GroupHeader2,
            this.PageFooter,
            this.GroupFooter1});
            this.Margins = new System.Drawing.Printing.Margins(6, 7, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.AsOnDate,
            this.TradeSeldate,
            this.PrintOfficialInfo,
            this.FromDate,
            this.ToDate,
            this.DefBrokNo,
            this.AuthBy,
            this.GroupName,
            this.DailyClosing,
            this.ChkDeleted,
            this.DateWise,
            this.PrintZeroBalAcnt,
            this.ReportType,
            this.LstExchg,
            this.OrgnsName1,
            this.OrgnsName,
            this.HeaderHeight,
            this.ToPage,
            this.FromPage,
            this.ParaShowChk,
            this.ParaShowDpName,
            this.HoldingPatternParam,
            this.DpId});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.XRControlStyle1,
            this.XRControlStyle2,
            this.XRControlStyle3,
            this.XRControlStyle4,
            this.XRControlStyle5,
            this.XRControlStyle6,
            this.XRControlStyle7,
            this.XRControlStyle8,
            this.XRControlStyle9,
            this.XRControlStyle10,
            this.XRControlStyle11});
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.XrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle10;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell54;
        private DevExpress.XtraReports.Parameters.Parameter FromDate;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell62;
        private DevExpress.XtraReports.Parameters.Parameter ToDate;
        private DevExpress.XtraReports.Parameters.Parameter LstExchg;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell1;
        private DevExpress.XtraReports.Parameters.Parameter AuthBy;
        private DevExpress.XtraReports.Parameters.Parameter FromPage;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle2;
        private DevExpress.XtraReports.Parameters.Parameter HeaderHeight;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle7;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        private DevExpress.XtraReports.Parameters.Parameter TradeSeldate;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell5;
        private DevExpress.XtraReports.Parameters.Parameter HoldingPatternParam;
        private DevExpress.XtraReports.UI.XRTable XrTable16;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell DepositoryCell;
        private DevExpress.XtraReports.UI.XRTableCell Isin;
        private DevExpress.XtraReports.UI.XRTableCell AccountNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.Parameters.Parameter DailyClosing;
        private DevExpress.XtraReports.UI.XRTableCell TotalAccountsCell;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter GroupName;
        private DevExpress.XtraReports.Parameters.Parameter DefBrokNo;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell HeaderDepositoryCell;
        private DevExpress.XtraReports.UI.XRTableCell HeaderIsinCell;
        private DevExpress.XtraReports.UI.XRTableCell HeaderAccountsCell;
        private DevExpress.XtraReports.UI.XRTableCell HeaderQuantityCell;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCategoryCell;
        private DevExpress.XtraReports.Parameters.Parameter DateWise;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell TotalLabelCell;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo10;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell34;
        private DevExpress.XtraReports.Parameters.Parameter OrgnsName;
        private DevExpress.XtraReports.Parameters.Parameter ParaShowDpName;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.Parameters.Parameter AsOnDate;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable XrTable10;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow6;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell XrTableCell21;
        private DevExpress.XtraReports.Parameters.Parameter ChkDeleted;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter OrgnsName1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable XrTable7;
        private DevExpress.XtraReports.Parameters.Parameter PrintZeroBalAcnt;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle8;
        private DevExpress.XtraReports.UI.XRLabel XrLabel7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable XrTable1;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle1;
        private DevExpress.XtraReports.Parameters.Parameter ReportType;
        private DevExpress.XtraReports.UI.XRLabel XrLabel9;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle11;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo9;
        private DevExpress.XtraReports.UI.XRLabel XrPageInfo8;
        private DevExpress.XtraReports.UI.XRLabel XrPageInfo2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel XrPageInfo6;
        private DevExpress.XtraReports.Parameters.Parameter PrintOfficialInfo;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle9;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle6;
        private DevExpress.XtraReports.Parameters.Parameter ToPage;
        private DevExpress.XtraReports.Parameters.Parameter ParaShowChk;
        private DevExpress.XtraReports.UI.XRControlStyle XRControlStyle5;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.Parameters.Parameter DpId;

    }
}
