/*
 * Defines a debit balance letter report that starts each client on a new page.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Summary description for RptClientHavingDebitBalance.
    /// </summary>
    public partial class RptClientHavingDebitBalance : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Creates the controls, then attaches bands, parameters and styles to the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptClientHavingDebitBalance));
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.cell17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrctName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.row1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctBOIdCap = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDPBOIdValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellBOIDVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.row1c2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrctTDPAccountNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrctTDPAccountNoVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtlAddress = new DevExpress.XtraReports.UI.XRTable();
            this.rwLine1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrctFrDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramUserLogin = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramUserBranch = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrctBoIdCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctBoIdVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramBOId = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramFlgCert = new DevExpress.XtraReports.Parameters.Parameter();
            this.cell12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrctLocalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctPageNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrpPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrtlItems = new DevExpress.XtraReports.UI.XRTable();
            this.row1c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrctTransactionDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.rctTrTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctTransactionNarration = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctDebit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctCredit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctInstrumentNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctInstrumentDt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpIsinName = new DevExpress.XtraReports.UI.XRPageInfo();
            this.paramReportHead = new DevExpress.XtraReports.Parameters.Parameter();
            this.cell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctTdPAccountNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctDOClosedOn = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramDebitBalance = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramPeriodTo = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramBOName = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowTitle1c2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.paramTDPAccountNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.rwTitle1c3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramBOIdCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrtlHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rw = new DevExpress.XtraReports.UI.XRTableRow();
            this.row2c2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row3c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.row4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.row5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramDOClosedOn = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrther10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramDPName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrctTotalDebit = new DevExpress.XtraReports.UI.XRTableCell();
            this.style2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrtlTitle = new DevExpress.XtraReports.UI.XRTable();
            this.rwTitle1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rwTitle1c = new DevExpress.XtraReports.UI.XRTableCell();
            this.rwTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rwTitle3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtlItems2c2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrotrdate = new DevExpress.XtraReports.UI.XRTableRow();
            this.row3c2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctCertNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctSeparator = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrline7 = new DevExpress.XtraReports.UI.XRTable();
            this.row1c3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtable3c2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrtr4c1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtable1c1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtable1c4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelSubject = new DevExpress.XtraReports.UI.XRLabel();
            this.paramStartSnapshotDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.row4c2 = new DevExpress.XtraReports.UI.XRTable();
            this.row4c2r2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrhblabel4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhth1cv = new DevExpress.XtraReports.UI.XRTableCell();
            this.style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramPrintCoverLetter = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramFlgPageBreak = new DevExpress.XtraReports.Parameters.Parameter();
            this.cell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabelClosing = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBody = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBody2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureSignature = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrtlHiddenInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rwHiddenInfo = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrctInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctInfo4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctInfo5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtlFooterAddress = new DevExpress.XtraReports.UI.XRTable();
            this.row9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.row10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelSalutation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrctHdrDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrtlColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrctHdrType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctHdrDebit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctHdrCredit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctHdrBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctHdrInstrumentNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrctHdrInstrumentDt = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramLocalTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.style3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabelPrintTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrpPrintTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramPeriodFrom = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramBranchInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramLicencePbl = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramFromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramHoldingDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramDPCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramDPAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter21 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramFooterNote = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramBranchCode = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlItems2c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrline7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtable3c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.row4c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlHiddenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlFooterAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cell17
            // 
            this.cell17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctName});
            this.cell17.Name = "cell17";
            this.cell17.Weight = 1D;
            // 
            // xrctName
            // 
            this.xrctName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.NAME")});
            this.xrctName.Name = "xrctName";
            this.xrctName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrctName.StylePriority.UsePadding = false;
            this.xrctName.StylePriority.UseTextAlignment = false;
            this.xrctName.Text = "na";
            this.xrctName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctName.Weight = 3D;
            // 
            // xrctCode
            // 
            this.xrctCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.CODE")});
            this.xrctCode.Name = "xrctCode";
            this.xrctCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctCode.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrctCode.StylePriority.UsePadding = false;
            this.xrctCode.StylePriority.UseTextAlignment = false;
            this.xrctCode.Text = "na";
            this.xrctCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctCode.Weight = 2.9924528301886792D;
            // 
            // table1
            // 
            this.table1.LocationFloat = new DevExpress.Utils.PointFloat(346.2501F, 0F);
            this.table1.Name = "table1";
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row1});
            this.table1.SizeF = new System.Drawing.SizeF(452.2499F, 25F);
            // 
            // row1
            // 
            this.row1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrName,
            this.xrctBOIdCap,
            this.xrDPBOIdValue,
            this.xrCellBOIDVal});
            this.row1.Name = "row1";
            this.row1.Weight = 1D;
            // 
            // xrName
            // 
            this.xrName.Name = "xrName";
            this.xrName.StylePriority.UseTextAlignment = false;
            this.xrName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrName.Weight = 1.6658444213867187D;
            // 
            // xrctBOIdCap
            // 
            this.xrctBOIdCap.Name = "xrctBOIdCap";
            this.xrctBOIdCap.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctBOIdCap.StylePriority.UsePadding = false;
            this.xrctBOIdCap.StylePriority.UseTextAlignment = false;
            this.xrctBOIdCap.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctBOIdCap.Weight = 0.938210754394531D;
            // 
            // xrDPBOIdValue
            // 
            this.xrDPBOIdValue.Name = "xrDPBOIdValue";
            this.xrDPBOIdValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrDPBOIdValue.StylePriority.UsePadding = false;
            this.xrDPBOIdValue.StylePriority.UseTextAlignment = false;
            this.xrDPBOIdValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDPBOIdValue.Weight = 0.9221392822265626D;
            // 
            // xrCellBOIDVal
            // 
            this.xrCellBOIDVal.Name = "xrCellBOIDVal";
            this.xrCellBOIDVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrCellBOIDVal.StylePriority.UsePadding = false;
            this.xrCellBOIDVal.StylePriority.UseTextAlignment = false;
            this.xrCellBOIDVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellBOIDVal.Weight = 0.9963049316406254D;
            // 
            // row1c2
            // 
            this.row1c2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctTDPAccountNo});
            this.row1c2.Name = "row1c2";
            this.row1c2.Weight = 1D;
            // 
            // xrctTDPAccountNo
            // 
            this.xrctTDPAccountNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_END_OF_DAY_START_SNAPSHOT.CLEAR_END_OF_DAY_START_SNAPSHOT_ID")});
            this.xrctTDPAccountNo.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctTDPAccountNo.Name = "xrctTDPAccountNo";
            this.xrctTDPAccountNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctTDPAccountNo.StylePriority.UseFont = false;
            this.xrctTDPAccountNo.StylePriority.UsePadding = false;
            this.xrctTDPAccountNo.StylePriority.UseTextAlignment = false;
            this.xrctTDPAccountNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctTDPAccountNo.Weight = 3D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(724.1634F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrctTDPAccountNoVal
            // 
            this.xrctTDPAccountNoVal.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctTDPAccountNoVal.Name = "xrctTDPAccountNoVal";
            this.xrctTDPAccountNoVal.StylePriority.UseFont = false;
            this.xrctTDPAccountNoVal.StylePriority.UseTextAlignment = false;
            this.xrctTDPAccountNoVal.Text = "na";
            this.xrctTDPAccountNoVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctTDPAccountNoVal.Weight = 0.917047969076846D;
            // 
            // xrtlAddress
            // 
            this.xrtlAddress.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrtlAddress.LocationFloat = new DevExpress.Utils.PointFloat(6.5F, 6F);
            this.xrtlAddress.Name = "xrtlAddress";
            this.xrtlAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rwLine1});
            this.xrtlAddress.SizeF = new System.Drawing.SizeF(795F, 35.16815F);
            this.xrtlAddress.StylePriority.UseFont = false;
            // 
            // rwLine1
            // 
            this.rwLine1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell10});
            this.rwLine1.Name = "rwLine1";
            this.rwLine1.Weight = 1.9181821362834772D;
            // 
            // cell10
            // 
            this.cell10.Name = "cell10";
            this.cell10.StylePriority.UseTextAlignment = false;
            this.cell10.Text = resources.GetString("cell10.Text");
            this.cell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell10.Weight = 8.553766586750701D;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(646.4235F, 6.00001F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "Print Time :";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(3.499985F, 10F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(794.9999F, 20F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Bank/Depository wise holding position for all the securities held with Depository" +
    " Participant";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrctFrDate
            // 
            this.xrctFrDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_END_OF_DAY_START_SNAPSHOT.CLEAR_END_OF_DAY_START_SNAPSHOT_ID")});
            this.xrctFrDate.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctFrDate.Name = "xrctFrDate";
            this.xrctFrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctFrDate.StylePriority.UseFont = false;
            this.xrctFrDate.StylePriority.UsePadding = false;
            this.xrctFrDate.StylePriority.UseTextAlignment = false;
            this.xrctFrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctFrDate.Weight = 2.9924528301886792D;
            // 
            // paramUserLogin
            // 
            this.paramUserLogin.Name = "paramUserLogin";
            this.paramUserLogin.Visible = false;
            // 
            // paramUserBranch
            // 
            this.paramUserBranch.Description = "Parameter1";
            this.paramUserBranch.Name = "paramUserBranch";
            this.paramUserBranch.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtlAddress});
            this.GroupHeader1.HeightF = 46.875F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrctBoIdCaption
            // 
            this.xrctBoIdCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.ADDRESS1")});
            this.xrctBoIdCaption.Name = "xrctBoIdCaption";
            this.xrctBoIdCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctBoIdCaption.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrctBoIdCaption.StylePriority.UsePadding = false;
            this.xrctBoIdCaption.StylePriority.UseTextAlignment = false;
            this.xrctBoIdCaption.Text = "na";
            this.xrctBoIdCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctBoIdCaption.Weight = 2.9924528301886792D;
            // 
            // xrctBoIdVal
            // 
            this.xrctBoIdVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramBOId, "Text", "")});
            this.xrctBoIdVal.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctBoIdVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrctBoIdVal.Name = "xrctBoIdVal";
            this.xrctBoIdVal.StylePriority.UseFont = false;
            this.xrctBoIdVal.StylePriority.UseForeColor = false;
            this.xrctBoIdVal.StylePriority.UseTextAlignment = false;
            this.xrctBoIdVal.Text = "xrctBoIdVal";
            this.xrctBoIdVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctBoIdVal.Weight = 0.8343821014866042D;
            // 
            // paramBOId
            // 
            this.paramBOId.Description = "Parameter1";
            this.paramBOId.Name = "paramBOId";
            this.paramBOId.Visible = false;
            // 
            // paramFlgCert
            // 
            this.paramFlgCert.Description = "Parameter1";
            this.paramFlgCert.Name = "paramFlgCert";
            this.paramFlgCert.Visible = false;
            // 
            // cell12
            // 
            this.cell12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctLocalTime,
            this.xrctDate,
            this.xrctPageNo});
            this.cell12.Name = "cell12";
            this.cell12.Weight = 1D;
            // 
            // xrctLocalTime
            // 
            this.xrctLocalTime.Name = "xrctLocalTime";
            this.xrctLocalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctLocalTime.StylePriority.UsePadding = false;
            this.xrctLocalTime.StylePriority.UseTextAlignment = false;
            this.xrctLocalTime.Text = "Local Time :";
            this.xrctLocalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctLocalTime.Weight = 2.2421430479805426D;
            // 
            // xrctDate
            // 
            this.xrctDate.Name = "xrctDate";
            this.xrctDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctDate.StylePriority.UsePadding = false;
            this.xrctDate.StylePriority.UseTextAlignment = false;
            this.xrctDate.Text = "Date :";
            this.xrctDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctDate.Weight = 0.3751548911040684D;
            // 
            // xrctPageNo
            // 
            this.xrctPageNo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpPageInfo2});
            this.xrctPageNo.Name = "xrctPageNo";
            this.xrctPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrctPageNo.StylePriority.UsePadding = false;
            this.xrctPageNo.StylePriority.UseTextAlignment = false;
            this.xrctPageNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctPageNo.Weight = 0.3751548911040684D;
            // 
            // xrpPageInfo2
            // 
            this.xrpPageInfo2.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrpPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.313333F);
            this.xrpPageInfo2.Name = "xrpPageInfo2";
            this.xrpPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrpPageInfo2.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            this.xrpPageInfo2.StylePriority.UseFont = false;
            this.xrpPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrpPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrpPageInfo2.TextFormatString = "{0:d-MMM-yyyy}";
            // 
            // xrpPageInfo1
            // 
            this.xrpPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrpPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60.00006F, 6.35417F);
            this.xrpPageInfo1.Name = "xrpPageInfo1";
            this.xrpPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrpPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrpPageInfo1.StylePriority.UseFont = false;
            this.xrpPageInfo1.TextFormatString = "{0:d-MMM-yyyy}";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtlItems});
            this.Detail.EvenStyleName = "style2";
            this.Detail.HeightF = 25F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.OddStyleName = "style1";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrtlItems
            // 
            this.xrtlItems.LocationFloat = new DevExpress.Utils.PointFloat(3.499985F, 0F);
            this.xrtlItems.Name = "xrtlItems";
            this.xrtlItems.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row1c1});
            this.xrtlItems.SizeF = new System.Drawing.SizeF(794.9999F, 25F);
            // 
            // row1c1
            // 
            this.row1c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctTransactionDate,
            this.rctTrTypeName,
            this.xrctTransactionNarration,
            this.xrctDebit,
            this.xrctCredit,
            this.xrctBalance,
            this.xrctInstrumentNo,
            this.xrctInstrumentDt});
            this.row1c1.Name = "row1c1";
            this.row1c1.StylePriority.UseTextAlignment = false;
            this.row1c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.row1c1.Weight = 1D;
            // 
            // xrctTransactionDate
            // 
            this.xrctTransactionDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.EXECUTION_DATE", "{0:d-MMM-yyyy}")});
            this.xrctTransactionDate.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctTransactionDate.Name = "xrctTransactionDate";
            this.xrctTransactionDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctTransactionDate.StylePriority.UseFont = false;
            this.xrctTransactionDate.StylePriority.UsePadding = false;
            this.xrctTransactionDate.Weight = 0.8465910339355468D;
            // 
            // rctTrTypeName
            // 
            this.rctTrTypeName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.TR_TYPE_NAME")});
            this.rctTrTypeName.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.rctTrTypeName.Name = "rctTrTypeName";
            this.rctTrTypeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.rctTrTypeName.StylePriority.UseFont = false;
            this.rctTrTypeName.StylePriority.UsePadding = false;
            this.rctTrTypeName.Weight = 0.43507655354136643D;
            // 
            // xrctTransactionNarration
            // 
            this.xrctTransactionNarration.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.TR_TYPE_DESC")});
            this.xrctTransactionNarration.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctTransactionNarration.Name = "xrctTransactionNarration";
            this.xrctTransactionNarration.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctTransactionNarration.StylePriority.UseFont = false;
            this.xrctTransactionNarration.StylePriority.UsePadding = false;
            this.xrctTransactionNarration.Weight = 1.1624989774644936D;
            // 
            // xrctDebit
            // 
            this.xrctDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.DEBIT")});
            this.xrctDebit.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctDebit.Name = "xrctDebit";
            this.xrctDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctDebit.StylePriority.UseFont = false;
            this.xrctDebit.StylePriority.UsePadding = false;
            this.xrctDebit.Weight = 0.9833332824707031D;
            // 
            // xrctCredit
            // 
            this.xrctCredit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.CREDIT")});
            this.xrctCredit.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctCredit.Name = "xrctCredit";
            this.xrctCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctCredit.StylePriority.UseFont = false;
            this.xrctCredit.StylePriority.UsePadding = false;
            this.xrctCredit.Weight = 1.6658447265625D;
            // 
            // xrctBalance
            // 
            this.xrctBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.BALANCE", "{0:N2}")});
            this.xrctBalance.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctBalance.Name = "xrctBalance";
            this.xrctBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctBalance.StylePriority.UseFont = false;
            this.xrctBalance.StylePriority.UsePadding = false;
            this.xrctBalance.StylePriority.UseTextAlignment = false;
            this.xrctBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctBalance.Weight = 0.9382110595703124D;
            // 
            // xrctInstrumentNo
            // 
            this.xrctInstrumentNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.INSTRUCTION_REFERENCE", "{0:N2}")});
            this.xrctInstrumentNo.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctInstrumentNo.Name = "xrctInstrumentNo";
            this.xrctInstrumentNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctInstrumentNo.StylePriority.UseFont = false;
            this.xrctInstrumentNo.StylePriority.UsePadding = false;
            this.xrctInstrumentNo.StylePriority.UseTextAlignment = false;
            this.xrctInstrumentNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctInstrumentNo.Weight = 0.9221392822265624D;
            // 
            // xrctInstrumentDt
            // 
            this.xrctInstrumentDt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.INSTRUMENT_DATE")});
            this.xrctInstrumentDt.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrctInstrumentDt.Name = "xrctInstrumentDt";
            this.xrctInstrumentDt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctInstrumentDt.StylePriority.UseFont = false;
            this.xrctInstrumentDt.StylePriority.UsePadding = false;
            this.xrctInstrumentDt.StylePriority.UseTextAlignment = false;
            this.xrctInstrumentDt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctInstrumentDt.Weight = 0.996304473876953D;
            // 
            // xrpIsinName
            // 
            this.xrpIsinName.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrpIsinName.LocationFloat = new DevExpress.Utils.PointFloat(721.4235F, 6.00001F);
            this.xrpIsinName.Name = "xrpIsinName";
            this.xrpIsinName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpIsinName.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrpIsinName.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrpIsinName.StylePriority.UseFont = false;
            // 
            // paramReportHead
            // 
            this.paramReportHead.Description = "Parameter1";
            this.paramReportHead.Name = "paramReportHead";
            this.paramReportHead.Visible = false;
            // 
            // cell20
            // 
            this.cell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.ADDRESS2")});
            this.cell20.Name = "cell20";
            this.cell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell20.StylePriority.UsePadding = false;
            this.cell20.StylePriority.UseTextAlignment = false;
            this.cell20.Text = "cell15";
            this.cell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell20.Weight = 3D;
            // 
            // xrctTdPAccountNo
            // 
            this.xrctTdPAccountNo.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctTdPAccountNo.Name = "xrctTdPAccountNo";
            this.xrctTdPAccountNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctTdPAccountNo.StylePriority.UseFont = false;
            this.xrctTdPAccountNo.StylePriority.UsePadding = false;
            this.xrctTdPAccountNo.Text = "Beneficiary Account No : ";
            this.xrctTdPAccountNo.Weight = 1.5598900316776811D;
            // 
            // xrctDOClosedOn
            // 
            this.xrctDOClosedOn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.INSTRUCTION_REFERENCE")});
            this.xrctDOClosedOn.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctDOClosedOn.Name = "xrctDOClosedOn";
            this.xrctDOClosedOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctDOClosedOn.StylePriority.UseFont = false;
            this.xrctDOClosedOn.StylePriority.UsePadding = false;
            this.xrctDOClosedOn.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:N2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrctDOClosedOn.Summary = xrSummary2;
            this.xrctDOClosedOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctDOClosedOn.Weight = 0.925618307952282D;
            // 
            // paramDebitBalance
            // 
            this.paramDebitBalance.Description = "Parameter1";
            this.paramDebitBalance.Name = "paramDebitBalance";
            this.paramDebitBalance.Type = typeof(bool);
            this.paramDebitBalance.ValueInfo = "true";
            this.paramDebitBalance.Visible = false;
            // 
            // paramPeriodTo
            // 
            this.paramPeriodTo.Description = "Parameter1";
            this.paramPeriodTo.Name = "paramPeriodTo";
            this.paramPeriodTo.Type = typeof(int);
            this.paramPeriodTo.ValueInfo = "0";
            this.paramPeriodTo.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrPictureBox1,
            this.xrReportTitle});
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.xrLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 60F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(794.1634F, 10F);
            this.xrLine4.StylePriority.UseBackColor = false;
            this.xrLine4.StylePriority.UseBorderColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrReportTitle
            // 
            this.xrReportTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramBOName, "Text", "")});
            this.xrReportTitle.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.99999F);
            this.xrReportTitle.Name = "xrReportTitle";
            this.xrReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrReportTitle.SizeF = new System.Drawing.SizeF(713.0901F, 19.99999F);
            this.xrReportTitle.StylePriority.UseFont = false;
            this.xrReportTitle.StylePriority.UseForeColor = false;
            this.xrReportTitle.Text = "BOName";
            // 
            // paramBOName
            // 
            this.paramBOName.Description = "Parameter1";
            this.paramBOName.Name = "paramBOName";
            this.paramBOName.Visible = false;
            // 
            // rowTitle1c2
            // 
            this.rowTitle1c2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell20});
            this.rowTitle1c2.Name = "rowTitle1c2";
            this.rowTitle1c2.Weight = 1D;
            // 
            // paramTDPAccountNo
            // 
            this.paramTDPAccountNo.Description = "Parameter1";
            this.paramTDPAccountNo.Name = "paramTDPAccountNo";
            this.paramTDPAccountNo.Visible = false;
            // 
            // rwTitle1c3
            // 
            this.rwTitle1c3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramBOIdCode, "Text", "")});
            this.rwTitle1c3.Name = "rwTitle1c3";
            this.rwTitle1c3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.rwTitle1c3.Text = "na";
            this.rwTitle1c3.Weight = 3D;
            // 
            // paramBOIdCode
            // 
            this.paramBOIdCode.Description = "Parameter1";
            this.paramBOIdCode.Name = "paramBOIdCode";
            this.paramBOIdCode.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtlHeader});
            this.GroupHeader3.HeightF = 162.5066F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrtlHeader
            // 
            this.xrtlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrtlHeader.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrtlHeader.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.xrtlHeader.Name = "xrtlHeader";
            this.xrtlHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.cell12,
            this.rw,
            this.row2c2,
            this.row3,
            this.row3c1,
            this.row4,
            this.row5,
            this.row6});
            this.xrtlHeader.SizeF = new System.Drawing.SizeF(793F, 162.5066F);
            this.xrtlHeader.StylePriority.UseBackColor = false;
            this.xrtlHeader.StylePriority.UseFont = false;
            this.xrtlHeader.StylePriority.UseTextAlignment = false;
            this.xrtlHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rw
            // 
            this.rw.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctFrDate});
            this.rw.Name = "rw";
            this.rw.Weight = 1D;
            // 
            // row2c2
            // 
            this.row2c2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell13});
            this.row2c2.Name = "row2c2";
            this.row2c2.Weight = 1D;
            // 
            // cell13
            // 
            this.cell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.TITLE")});
            this.cell13.Name = "cell13";
            this.cell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell13.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell13.StylePriority.UsePadding = false;
            this.cell13.StylePriority.UseTextAlignment = false;
            this.cell13.Text = "na";
            this.cell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell13.Weight = 2.9924528301886792D;
            // 
            // row3
            // 
            this.row3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell14});
            this.row3.Name = "row3";
            this.row3.Weight = 1D;
            // 
            // cell14
            // 
            this.cell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.NAME")});
            this.cell14.Name = "cell14";
            this.cell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell14.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell14.StylePriority.UsePadding = false;
            this.cell14.StylePriority.UseTextAlignment = false;
            this.cell14.Text = "na";
            this.cell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cell14.Weight = 2.9924528301886792D;
            // 
            // row3c1
            // 
            this.row3c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctBoIdCaption});
            this.row3c1.Name = "row3c1";
            this.row3c1.Weight = 1D;
            // 
            // row4
            // 
            this.row4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctCode});
            this.row4.Name = "row4";
            this.row4.Weight = 1D;
            // 
            // row5
            // 
            this.row5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell15});
            this.row5.Name = "row5";
            this.row5.Weight = 1D;
            // 
            // cell15
            // 
            this.cell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.ADDRESS2")});
            this.cell15.Name = "cell15";
            this.cell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell15.StylePriority.UsePadding = false;
            this.cell15.StylePriority.UseTextAlignment = false;
            this.cell15.Text = "cell15";
            this.cell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell15.Weight = 2.9924528301886792D;
            // 
            // row6
            // 
            this.row6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell16});
            this.row6.Name = "row6";
            this.row6.Weight = 1D;
            // 
            // cell16
            // 
            this.cell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.ADDRESS3")});
            this.cell16.Name = "cell16";
            this.cell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell16.StylePriority.UsePadding = false;
            this.cell16.StylePriority.UseTextAlignment = false;
            this.cell16.Text = "cell16";
            this.cell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell16.Weight = 2.9924528301886792D;
            // 
            // paramDOClosedOn
            // 
            this.paramDOClosedOn.Description = "Parameter1";
            this.paramDOClosedOn.Name = "paramDOClosedOn";
            this.paramDOClosedOn.Visible = false;
            // 
            // xrther10
            // 
            this.xrther10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramDPName, "Text", "")});
            this.xrther10.Name = "xrther10";
            this.xrther10.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrther10.Text = "DPName";
            this.xrther10.Weight = 3.0000000000000004D;
            // 
            // paramDPName
            // 
            this.paramDPName.Description = "Parameter1";
            this.paramDPName.Name = "paramDPName";
            this.paramDPName.Visible = false;
            // 
            // xrctTotalDebit
            // 
            this.xrctTotalDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_BALANCE.BALANCE")});
            this.xrctTotalDebit.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctTotalDebit.Name = "xrctTotalDebit";
            this.xrctTotalDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctTotalDebit.StylePriority.UseFont = false;
            this.xrctTotalDebit.StylePriority.UsePadding = false;
            this.xrctTotalDebit.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:N2}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrctTotalDebit.Summary = xrSummary4;
            this.xrctTotalDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctTotalDebit.Weight = 0.9417513770054832D;
            // 
            // style2
            // 
            this.style2.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            this.style2.Name = "style2";
            this.style2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrtlTitle});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CLIENT.CLIENT_ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 64F;
            this.GroupHeader4.Level = 4;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.xrLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(794.1634F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrtlTitle
            // 
            this.xrtlTitle.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrtlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrtlTitle.Name = "xrtlTitle";
            this.xrtlTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rwTitle1,
            this.rwTitle2,
            this.rwTitle3});
            this.xrtlTitle.SizeF = new System.Drawing.SizeF(795F, 54F);
            this.xrtlTitle.StylePriority.UseFont = false;
            // 
            // rwTitle1
            // 
            this.rwTitle1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.rwTitle1c});
            this.rwTitle1.Name = "rwTitle1";
            this.rwTitle1.Weight = 0.7199999999999998D;
            // 
            // rwTitle1c
            // 
            this.rwTitle1c.Name = "rwTitle1c";
            this.rwTitle1c.Text = "rwTitle1c";
            this.rwTitle1c.Weight = 3.0000000000000004D;
            // 
            // rwTitle2
            // 
            this.rwTitle2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrther10});
            this.rwTitle2.Name = "rwTitle2";
            this.rwTitle2.Weight = 0.7199999999999998D;
            // 
            // rwTitle3
            // 
            this.rwTitle3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.rwTitle1c3});
            this.rwTitle3.Name = "rwTitle3";
            this.rwTitle3.Weight = 0.7199999999999998D;
            // 
            // xrtlItems2c2
            // 
            this.xrtlItems2c2.Font = new DevExpress.Drawing.DXFont("Arial", 11F);
            this.xrtlItems2c2.LocationFloat = new DevExpress.Utils.PointFloat(229.5F, 1.5F);
            this.xrtlItems2c2.Name = "xrtlItems2c2";
            this.xrtlItems2c2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrotrdate});
            this.xrtlItems2c2.SizeF = new System.Drawing.SizeF(324.3684F, 25F);
            this.xrtlItems2c2.StylePriority.UseFont = false;
            // 
            // xrotrdate
            // 
            this.xrotrdate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.row3c2,
            this.xrctCertNo,
            this.xrctSeparator,
            this.xrctBoIdVal});
            this.xrotrdate.Name = "xrotrdate";
            this.xrotrdate.Weight = 1D;
            // 
            // row3c2
            // 
            this.row3c2.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.row3c2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.row3c2.Name = "row3c2";
            this.row3c2.StylePriority.UseFont = false;
            this.row3c2.StylePriority.UseForeColor = false;
            this.row3c2.StylePriority.UseTextAlignment = false;
            this.row3c2.Text = "Debit Balance Letter";
            this.row3c2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.row3c2.Weight = 1.5293018960340488D;
            // 
            // xrctCertNo
            // 
            this.xrctCertNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramFlgCert, "Text", "")});
            this.xrctCertNo.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrctCertNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrctCertNo.Name = "xrctCertNo";
            this.xrctCertNo.StylePriority.UseFont = false;
            this.xrctCertNo.StylePriority.UseForeColor = false;
            this.xrctCertNo.StylePriority.UseTextAlignment = false;
            this.xrctCertNo.Text = "na";
            this.xrctCertNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrctCertNo.Weight = 0.759999927646546D;
            // 
            // xrctSeparator
            // 
            this.xrctSeparator.BackColor = System.Drawing.Color.Transparent;
            this.xrctSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrctSeparator.Name = "xrctSeparator";
            this.xrctSeparator.StylePriority.UseBackColor = false;
            this.xrctSeparator.StylePriority.UseForeColor = false;
            this.xrctSeparator.StylePriority.UseTextAlignment = false;
            this.xrctSeparator.Text = "-";
            this.xrctSeparator.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrctSeparator.Weight = 0.11999998990981872D;
            // 
            // xrline7
            // 
            this.xrline7.BorderColor = System.Drawing.Color.Black;
            this.xrline7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 62.5F);
            this.xrline7.Name = "xrline7";
            this.xrline7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row1c3});
            this.xrline7.SizeF = new System.Drawing.SizeF(786.6636F, 25F);
            this.xrline7.StylePriority.UseBorderColor = false;
            // 
            // row1c3
            // 
            this.row1c3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctTDPAccountNoVal,
            this.cell3});
            this.row1c3.Name = "row1c3";
            this.row1c3.Weight = 1D;
            // 
            // cell3
            // 
            this.cell3.BackColor = System.Drawing.Color.Transparent;
            this.cell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMBPS.CLEAR_END_OF_DAY_START_SNAPSHOT.CLEAR_END_OF_DAY_START_SNAPSHOT_ID")});
            this.cell3.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cell3.Name = "cell3";
            this.cell3.StylePriority.UseBackColor = false;
            this.cell3.StylePriority.UseFont = false;
            this.cell3.StylePriority.UseTextAlignment = false;
            this.cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell3.Weight = 5.974409501586047D;
            // 
            // cell2
            // 
            this.cell2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell19});
            this.cell2.Name = "cell2";
            this.cell2.Weight = 1D;
            // 
            // cell19
            // 
            this.cell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.ADDRESS1")});
            this.cell19.Name = "cell19";
            this.cell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell19.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell19.StylePriority.UsePadding = false;
            this.cell19.StylePriority.UseTextAlignment = false;
            this.cell19.Text = "na";
            this.cell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell19.Weight = 3D;
            // 
            // row8
            // 
            this.row8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell22});
            this.row8.Name = "row8";
            this.row8.Weight = 1D;
            // 
            // cell22
            // 
            this.cell22.Name = "cell22";
            this.cell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell22.StylePriority.UsePadding = false;
            this.cell22.StylePriority.UseTextAlignment = false;
            this.cell22.Text = "To,";
            this.cell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell22.Weight = 3D;
            // 
            // xrtable3c2
            // 
            this.xrtable3c2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.xrtable3c2.LocationFloat = new DevExpress.Utils.PointFloat(3.499985F, 25F);
            this.xrtable3c2.Name = "xrtable3c2";
            this.xrtable3c2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtr4c1});
            this.xrtable3c2.SizeF = new System.Drawing.SizeF(794.0001F, 20F);
            this.xrtable3c2.StylePriority.UseBackColor = false;
            // 
            // xrtr4c1
            // 
            this.xrtr4c1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtable1c1,
            this.xrctTotalDebit,
            this.xrctDOClosedOn,
            this.xrtable1c4});
            this.xrtr4c1.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrtr4c1.Name = "xrtr4c1";
            this.xrtr4c1.StylePriority.UseFont = false;
            this.xrtr4c1.StylePriority.UseTextAlignment = false;
            this.xrtr4c1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtr4c1.Weight = 0.8D;
            // 
            // xrtable1c1
            // 
            this.xrtable1c1.Name = "xrtable1c1";
            this.xrtable1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrtable1c1.StylePriority.UsePadding = false;
            this.xrtable1c1.Text = "Total Debit :";
            this.xrtable1c1.Weight = 5.112564225643997D;
            // 
            // xrtable1c4
            // 
            this.xrtable1c4.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrtable1c4.Name = "xrtable1c4";
            this.xrtable1c4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrtable1c4.StylePriority.UseFont = false;
            this.xrtable1c4.StylePriority.UsePadding = false;
            this.xrtable1c4.StylePriority.UseTextAlignment = false;
            this.xrtable1c4.Text = "na";
            this.xrtable1c4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtable1c4.Weight = 0.9900279214132388D;
            // 
            // xrLabelSubject
            // 
            this.xrLabelSubject.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelSubject.LocationFloat = new DevExpress.Utils.PointFloat(268.9034F, 173.6259F);
            this.xrLabelSubject.Name = "xrLabelSubject";
            this.xrLabelSubject.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSubject.SizeF = new System.Drawing.SizeF(284.965F, 19.79166F);
            this.xrLabelSubject.StylePriority.UseFont = false;
            this.xrLabelSubject.StylePriority.UseTextAlignment = false;
            this.xrLabelSubject.Text = "Sub : Debit balance in your account";
            this.xrLabelSubject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramStartSnapshotDate
            // 
            this.paramStartSnapshotDate.Description = "Parameter1";
            this.paramStartSnapshotDate.Name = "paramStartSnapshotDate";
            this.paramStartSnapshotDate.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrline7,
            this.row4c2,
            this.xrtlItems2c2});
            this.GroupHeader2.Expanded = false;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // row4c2
            // 
            this.row4c2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 37.5F);
            this.row4c2.Name = "row4c2";
            this.row4c2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row4c2r2});
            this.row4c2.SizeF = new System.Drawing.SizeF(786.66F, 25F);
            // 
            // row4c2r2
            // 
            this.row4c2r2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrhblabel4,
            this.xrhth1cv});
            this.row4c2r2.Name = "row4c2r2";
            this.row4c2r2.Weight = 1.4999997138977597D;
            // 
            // xrhblabel4
            // 
            this.xrhblabel4.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrhblabel4.Name = "xrhblabel4";
            this.xrhblabel4.StylePriority.UseFont = false;
            this.xrhblabel4.StylePriority.UseTextAlignment = false;
            this.xrhblabel4.Text = "BO ID :";
            this.xrhblabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrhblabel4.Weight = 0.7998617436581008D;
            // 
            // xrhth1cv
            // 
            this.xrhth1cv.BackColor = System.Drawing.Color.Transparent;
            this.xrhth1cv.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrhth1cv.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.BO_ID")});
            this.xrhth1cv.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrhth1cv.Name = "xrhth1cv";
            this.xrhth1cv.StylePriority.UseBackColor = false;
            this.xrhth1cv.StylePriority.UseBorders = false;
            this.xrhth1cv.StylePriority.UseFont = false;
            this.xrhth1cv.StylePriority.UseTextAlignment = false;
            this.xrhth1cv.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrhth1cv.Weight = 5.210939176868898D;
            // 
            // style1
            // 
            this.style1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.style1.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            this.style1.Name = "style1";
            this.style1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramPrintCoverLetter
            // 
            this.paramPrintCoverLetter.Description = "Parameter1";
            this.paramPrintCoverLetter.Name = "paramPrintCoverLetter";
            this.paramPrintCoverLetter.Type = typeof(bool);
            this.paramPrintCoverLetter.ValueInfo = "true";
            this.paramPrintCoverLetter.Visible = false;
            // 
            // paramFlgPageBreak
            // 
            this.paramFlgPageBreak.Description = "Parameter1";
            this.paramFlgPageBreak.Name = "paramFlgPageBreak";
            this.paramFlgPageBreak.Type = typeof(bool);
            this.paramFlgPageBreak.ValueInfo = "true";
            this.paramFlgPageBreak.Visible = false;
            // 
            // cell11
            // 
            this.cell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.CODE")});
            this.cell11.Name = "cell11";
            this.cell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell11.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell11.StylePriority.UsePadding = false;
            this.cell11.StylePriority.UseTextAlignment = false;
            this.cell11.Text = "CLIENT.CODE";
            this.cell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell11.Weight = 3D;
            // 
            // paramAddress
            // 
            this.paramAddress.Description = "Parameter1";
            this.paramAddress.Name = "paramAddress";
            this.paramAddress.Visible = false;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelClosing,
            this.xrLabelBody,
            this.xrLabelBody2,
            this.xrPictureSignature,
            this.xrtlHiddenInfo,
            this.xrtlFooterAddress,
            this.xrLabelSalutation,
            this.xrLabelSubject});
            this.GroupFooter3.HeightF = 438.2083F;
            this.GroupFooter3.Level = 3;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xrLabelClosing
            // 
            this.xrLabelClosing.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelClosing.LocationFloat = new DevExpress.Utils.PointFloat(13.0001F, 404.875F);
            this.xrLabelClosing.Multiline = true;
            this.xrLabelClosing.Name = "xrLabelClosing";
            this.xrLabelClosing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelClosing.SizeF = new System.Drawing.SizeF(783.9999F, 20.66666F);
            this.xrLabelClosing.StylePriority.UseFont = false;
            this.xrLabelClosing.StylePriority.UseTextAlignment = false;
            this.xrLabelClosing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelBody
            // 
            this.xrLabelBody.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelBody.LocationFloat = new DevExpress.Utils.PointFloat(14.50013F, 222.9167F);
            this.xrLabelBody.Multiline = true;
            this.xrLabelBody.Name = "xrLabelBody";
            this.xrLabelBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelBody.SizeF = new System.Drawing.SizeF(783.9999F, 72.37494F);
            this.xrLabelBody.StylePriority.UseFont = false;
            this.xrLabelBody.StylePriority.UseTextAlignment = false;
            this.xrLabelBody.Text = "We wish to inform you that your account shows a debit balance as detailed below.";
            this.xrLabelBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelBody.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.letterBody_BeforePrint);
            // 
            // xrLabelBody2
            // 
            this.xrLabelBody2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelBody2.LocationFloat = new DevExpress.Utils.PointFloat(12.08344F, 306.875F);
            this.xrLabelBody2.Multiline = true;
            this.xrLabelBody2.Name = "xrLabelBody2";
            this.xrLabelBody2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelBody2.SizeF = new System.Drawing.SizeF(783.9998F, 72.37494F);
            this.xrLabelBody2.StylePriority.UseFont = false;
            this.xrLabelBody2.StylePriority.UseTextAlignment = false;
            this.xrLabelBody2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureSignature
            // 
            this.xrPictureSignature.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureSignature.LocationFloat = new DevExpress.Utils.PointFloat(13.41667F, 381.875F);
            this.xrPictureSignature.Name = "xrPictureSignature";
            this.xrPictureSignature.SizeF = new System.Drawing.SizeF(100F, 23.00003F);
            this.xrPictureSignature.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureSignature.Visible = false;
            // 
            // xrtlHiddenInfo
            // 
            this.xrtlHiddenInfo.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrtlHiddenInfo.LocationFloat = new DevExpress.Utils.PointFloat(12.08344F, 173.5F);
            this.xrtlHiddenInfo.Name = "xrtlHiddenInfo";
            this.xrtlHiddenInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rwHiddenInfo});
            this.xrtlHiddenInfo.SizeF = new System.Drawing.SizeF(245.375F, 19.91762F);
            this.xrtlHiddenInfo.StylePriority.UseFont = false;
            // 
            // rwHiddenInfo
            // 
            this.rwHiddenInfo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctInfo1,
            this.xrctInfo2,
            this.xrctInfo3,
            this.xrctInfo4,
            this.xrctInfo5});
            this.rwHiddenInfo.Name = "rwHiddenInfo";
            this.rwHiddenInfo.Weight = 1.0863682112205009D;
            // 
            // xrctInfo1
            // 
            this.xrctInfo1.Name = "xrctInfo1";
            this.xrctInfo1.Text = "xrctInfo1";
            this.xrctInfo1.Visible = false;
            this.xrctInfo1.Weight = 0.7069192137820626D;
            // 
            // xrctInfo2
            // 
            this.xrctInfo2.Name = "xrctInfo2";
            this.xrctInfo2.Text = "xrctInfo2";
            this.xrctInfo2.Visible = false;
            this.xrctInfo2.Weight = 0.7178111490750415D;
            // 
            // xrctInfo3
            // 
            this.xrctInfo3.Name = "xrctInfo3";
            this.xrctInfo3.Text = "xrctInfo3";
            this.xrctInfo3.Visible = false;
            this.xrctInfo3.Weight = 0.5327522531247086D;
            // 
            // xrctInfo4
            // 
            this.xrctInfo4.Name = "xrctInfo4";
            this.xrctInfo4.Text = "xrctInfo4";
            this.xrctInfo4.Visible = false;
            this.xrctInfo4.Weight = 0.41741001446212667D;
            // 
            // xrctInfo5
            // 
            this.xrctInfo5.Name = "xrctInfo5";
            this.xrctInfo5.Text = "na";
            this.xrctInfo5.Visible = false;
            this.xrctInfo5.Weight = 0.6439936913957793D;
            // 
            // xrtlFooterAddress
            // 
            this.xrtlFooterAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrtlFooterAddress.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrtlFooterAddress.LocationFloat = new DevExpress.Utils.PointFloat(2.5F, 0F);
            this.xrtlFooterAddress.Name = "xrtlFooterAddress";
            this.xrtlFooterAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row8,
            this.row1c2,
            this.row9,
            this.cell17,
            this.cell2,
            this.row7,
            this.rowTitle1c2,
            this.row10});
            this.xrtlFooterAddress.SizeF = new System.Drawing.SizeF(795F, 162.5066F);
            this.xrtlFooterAddress.StylePriority.UseBackColor = false;
            this.xrtlFooterAddress.StylePriority.UseFont = false;
            this.xrtlFooterAddress.StylePriority.UseTextAlignment = false;
            this.xrtlFooterAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // row9
            // 
            this.row9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell18});
            this.row9.Name = "row9";
            this.row9.Weight = 1D;
            // 
            // cell18
            // 
            this.cell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.TITLE")});
            this.cell18.Name = "cell18";
            this.cell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell18.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell18.StylePriority.UsePadding = false;
            this.cell18.StylePriority.UseTextAlignment = false;
            this.cell18.Text = "na";
            this.cell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell18.Weight = 3D;
            // 
            // row7
            // 
            this.row7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell11});
            this.row7.Name = "row7";
            this.row7.Weight = 1D;
            // 
            // row10
            // 
            this.row10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell21});
            this.row10.Name = "row10";
            this.row10.Weight = 1D;
            // 
            // cell21
            // 
            this.cell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENT.ADDRESS3")});
            this.cell21.Name = "cell21";
            this.cell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cell21.StylePriority.UsePadding = false;
            this.cell21.StylePriority.UseTextAlignment = false;
            this.cell21.Text = "cell21";
            this.cell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cell21.Weight = 2.9924528301886792D;
            // 
            // xrLabelSalutation
            // 
            this.xrLabelSalutation.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelSalutation.LocationFloat = new DevExpress.Utils.PointFloat(13.0001F, 199.9167F);
            this.xrLabelSalutation.Name = "xrLabelSalutation";
            this.xrLabelSalutation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSalutation.SizeF = new System.Drawing.SizeF(121.6667F, 22.99998F);
            this.xrLabelSalutation.StylePriority.UseFont = false;
            this.xrLabelSalutation.StylePriority.UseTextAlignment = false;
            this.xrLabelSalutation.Text = "Dear Sir/Madam,";
            this.xrLabelSalutation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrctHdrDate
            // 
            this.xrctHdrDate.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrDate.Name = "xrctHdrDate";
            this.xrctHdrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctHdrDate.StylePriority.UseFont = false;
            this.xrctHdrDate.StylePriority.UsePadding = false;
            this.xrctHdrDate.Text = "Date";
            this.xrctHdrDate.Weight = 1.1359912465779711D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtlColumnHeader});
            this.GroupHeader5.HeightF = 25F;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // 
            // xrtlColumnHeader
            // 
            this.xrtlColumnHeader.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrtlColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(3.5F, 0F);
            this.xrtlColumnHeader.Name = "xrtlColumnHeader";
            this.xrtlColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrColumnHeader});
            this.xrtlColumnHeader.SizeF = new System.Drawing.SizeF(795F, 25F);
            this.xrtlColumnHeader.StyleName = "xrControlStyle2";
            this.xrtlColumnHeader.StylePriority.UseFont = false;
            // 
            // xrtrColumnHeader
            // 
            this.xrtrColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrctHdrDate,
            this.xrctHdrType,
            this.xrctTdPAccountNo,
            this.xrctHdrDebit,
            this.xrctHdrCredit,
            this.xrctHdrBalance,
            this.xrctHdrInstrumentNo,
            this.xrctHdrInstrumentDt});
            this.xrtrColumnHeader.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrtrColumnHeader.Name = "xrtrColumnHeader";
            this.xrtrColumnHeader.StylePriority.UseFont = false;
            this.xrtrColumnHeader.StylePriority.UseTextAlignment = false;
            this.xrtrColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtrColumnHeader.Weight = 1.3044611951855D;
            // 
            // xrctHdrType
            // 
            this.xrctHdrType.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrType.Name = "xrctHdrType";
            this.xrctHdrType.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctHdrType.StylePriority.UseFont = false;
            this.xrctHdrType.StylePriority.UsePadding = false;
            this.xrctHdrType.Text = "Type";
            this.xrctHdrType.Weight = 0.5838036942403428D;
            // 
            // xrctHdrDebit
            // 
            this.xrctHdrDebit.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrDebit.Name = "xrctHdrDebit";
            this.xrctHdrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctHdrDebit.StylePriority.UseFont = false;
            this.xrctHdrDebit.StylePriority.UsePadding = false;
            this.xrctHdrDebit.Text = "Debit";
            this.xrctHdrDebit.Weight = 1.3194781673708977D;
            // 
            // xrctHdrCredit
            // 
            this.xrctHdrCredit.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrCredit.Name = "xrctHdrCredit";
            this.xrctHdrCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrctHdrCredit.StylePriority.UseFont = false;
            this.xrctHdrCredit.StylePriority.UsePadding = false;
            this.xrctHdrCredit.Text = "Credit";
            this.xrctHdrCredit.Weight = 2.2353002149210295D;
            // 
            // xrctHdrBalance
            // 
            this.xrctHdrBalance.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrBalance.Name = "xrctHdrBalance";
            this.xrctHdrBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctHdrBalance.StylePriority.UseFont = false;
            this.xrctHdrBalance.StylePriority.UsePadding = false;
            this.xrctHdrBalance.StylePriority.UseTextAlignment = false;
            this.xrctHdrBalance.Text = "Balance";
            this.xrctHdrBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctHdrBalance.Weight = 1.258930859661154D;
            // 
            // xrctHdrInstrumentNo
            // 
            this.xrctHdrInstrumentNo.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrInstrumentNo.Name = "xrctHdrInstrumentNo";
            this.xrctHdrInstrumentNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctHdrInstrumentNo.StylePriority.UseFont = false;
            this.xrctHdrInstrumentNo.StylePriority.UsePadding = false;
            this.xrctHdrInstrumentNo.StylePriority.UseTextAlignment = false;
            this.xrctHdrInstrumentNo.Text = "Instrument No";
            this.xrctHdrInstrumentNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctHdrInstrumentNo.Weight = 1.2373642793579207D;
            // 
            // xrctHdrInstrumentDt
            // 
            this.xrctHdrInstrumentDt.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrctHdrInstrumentDt.Name = "xrctHdrInstrumentDt";
            this.xrctHdrInstrumentDt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrctHdrInstrumentDt.StylePriority.UseFont = false;
            this.xrctHdrInstrumentDt.StylePriority.UsePadding = false;
            this.xrctHdrInstrumentDt.StylePriority.UseTextAlignment = false;
            this.xrctHdrInstrumentDt.Text = "Instrument Date";
            this.xrctHdrInstrumentDt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrctHdrInstrumentDt.Weight = 1.3368844434896663D;
            // 
            // paramLocalTime
            // 
            this.paramLocalTime.Description = "Parameter1";
            this.paramLocalTime.Name = "paramLocalTime";
            this.paramLocalTime.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel21});
            this.GroupFooter2.HeightF = 38.75001F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // style3
            // 
            this.style3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.style3.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.style3.Name = "style3";
            this.style3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPrintTime
            // 
            this.xrLabelPrintTime.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrLabelPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(346.25F, 6.35417F);
            this.xrLabelPrintTime.Name = "xrLabelPrintTime";
            this.xrLabelPrintTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintTime.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabelPrintTime.StylePriority.UseFont = false;
            this.xrLabelPrintTime.Text = "Time :";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrControlStyle1.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrControlStyle1.BorderWidth = 1F;
            this.xrControlStyle1.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            // 
            // xrParameter1
            // 
            this.xrParameter1.Name = "xrParameter1";
            this.xrParameter1.Visible = false;
            // 
            // xrpPrintTime
            // 
            this.xrpPrintTime.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrpPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(406.25F, 6.35417F);
            this.xrpPrintTime.Name = "xrpPrintTime";
            this.xrpPrintTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpPrintTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrpPrintTime.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrpPrintTime.StylePriority.UseFont = false;
            this.xrpPrintTime.TextFormatString = "{0:hh:mm tt}";
            // 
            // xrLabelPrintDate
            // 
            this.xrLabelPrintDate.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrLabelPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 6.35417F);
            this.xrLabelPrintDate.Name = "xrLabelPrintDate";
            this.xrLabelPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintDate.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabelPrintDate.StylePriority.UseFont = false;
            this.xrLabelPrintDate.Text = "Print Date :";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpPrintTime,
            this.xrLabelPrintTime,
            this.xrpPageInfo1,
            this.xrLabelPrintDate,
            this.xrLabel22,
            this.xrpIsinName});
            this.PageFooter.HeightF = 25.49998F;
            this.PageFooter.Name = "PageFooter";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 2F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1,
            this.xrtable3c2});
            this.GroupFooter1.HeightF = 47.20834F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle4.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrControlStyle4.BorderWidth = 1F;
            this.xrControlStyle4.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.xrControlStyle4.Name = "xrControlStyle4";
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.xrControlStyle3.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            this.xrControlStyle3.Name = "xrControlStyle3";
            // 
            // paramPeriodFrom
            // 
            this.paramPeriodFrom.Description = "Parameter1";
            this.paramPeriodFrom.Name = "paramPeriodFrom";
            this.paramPeriodFrom.Type = typeof(int);
            this.paramPeriodFrom.ValueInfo = "0";
            this.paramPeriodFrom.Visible = false;
            // 
            // paramBranchInfo
            // 
            this.paramBranchInfo.Description = "Parameter1";
            this.paramBranchInfo.Name = "paramBranchInfo";
            this.paramBranchInfo.Type = typeof(int);
            this.paramBranchInfo.ValueInfo = "0";
            this.paramBranchInfo.Visible = false;
            // 
            // paramLicencePbl
            // 
            this.paramLicencePbl.Description = "Parameter1";
            this.paramLicencePbl.Name = "paramLicencePbl";
            this.paramLicencePbl.Visible = false;
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrControlStyle2.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrControlStyle2.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramFromDate
            // 
            this.paramFromDate.Description = "Parameter1";
            this.paramFromDate.Name = "paramFromDate";
            this.paramFromDate.Visible = false;
            // 
            // paramToDate
            // 
            this.paramToDate.Description = "Parameter1";
            this.paramToDate.Name = "paramToDate";
            this.paramToDate.Visible = false;
            // 
            // paramHoldingDate
            // 
            this.paramHoldingDate.Description = "Parameter1";
            this.paramHoldingDate.Name = "paramHoldingDate";
            this.paramHoldingDate.Visible = false;
            // 
            // paramDPCode
            // 
            this.paramDPCode.Description = "Parameter1";
            this.paramDPCode.Name = "paramDPCode";
            this.paramDPCode.Visible = false;
            // 
            // paramDPAddress
            // 
            this.paramDPAddress.Description = "Parameter1";
            this.paramDPAddress.Name = "paramDPAddress";
            this.paramDPAddress.Visible = false;
            // 
            // paramTitle
            // 
            this.paramTitle.Description = "Parameter1";
            this.paramTitle.Name = "paramTitle";
            this.paramTitle.Visible = false;
            // 
            // xrParameter21
            // 
            this.xrParameter21.Name = "xrParameter21";
            this.xrParameter21.Visible = false;
            // 
            // xrParameter6
            // 
            this.xrParameter6.Name = "xrParameter6";
            this.xrParameter6.Visible = false;
            // 
            // paramFooterNote
            // 
            this.paramFooterNote.Description = "paramFooterNote";
            this.paramFooterNote.Name = "paramFooterNote";
            this.paramFooterNote.Visible = false;
            // 
            // paramBranchCode
            // 
            this.paramBranchCode.Description = "Parameter1";
            this.paramBranchCode.Name = "paramBranchCode";
            this.paramBranchCode.Visible = false;
            // 
            // RptClientHavingDebitBalance
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader4,
            this.PageFooter,
            this.GroupHeader3,
            this.GroupHeader1,
            this.GroupHeader5,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupFooter3,
            this.GroupHeader2});
            this.BorderColor = System.Drawing.Color.White;
            this.Margins = new DevExpress.Drawing.DXMargins(24F, 0F, 70F, 2F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramAddress,
            this.paramTDPAccountNo,
            this.paramLicencePbl,
            this.paramDPName,
            this.paramLocalTime,
            this.paramFromDate,
            this.paramPrintCoverLetter,
            this.paramFlgCert,
            this.paramBOId,
            this.paramUserBranch,
            this.paramHoldingDate,
            this.paramBOName,
            this.paramToDate,
            this.paramPeriodFrom,
            this.paramDPCode,
            this.paramUserLogin,
            this.paramBOIdCode,
            this.paramPeriodTo,
            this.xrParameter1,
            this.paramReportHead,
            this.paramBranchInfo,
            this.paramDebitBalance,
            this.paramDOClosedOn,
            this.paramStartSnapshotDate,
            this.paramFlgPageBreak,
            this.paramDPAddress,
            this.paramTitle,
            this.xrParameter21,
            this.xrParameter6,
            this.paramFooterNote,
            this.paramBranchCode});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.style1,
            this.xrControlStyle4,
            this.xrControlStyle1,
            this.style2,
            this.style3,
            this.xrControlStyle3,
            this.xrControlStyle2});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlItems2c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrline7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtable3c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.row4c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlHiddenInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlFooterAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtlColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
