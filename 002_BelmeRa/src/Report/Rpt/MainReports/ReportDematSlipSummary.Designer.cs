namespace BelmeRa.Report.Rpt.MainReports
{
    #region ___USING___
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    #endregion
    #region ___CLASS HEADER___
    //=======================================================
    //Class Name        :   ReportDematSlipSummary
    //SubClass Name     :   XtraReport
    //Description       :   Layout of the Client Demat Slips Reconciliation summary report.
    //=======================================================
    #endregion ___CLASS HEADER___
    partial class ReportDematSlipSummary
    {
        private System.ComponentModel.IContainer components = null;

        #region ___INITIALIZE COMPONENT___
        /// <summary>
        /// Creates and lays out the bands, controls, parameters and styles of the report.
        /// </summary> 
        private void InitializeComponent()
        {
            this.xrTableCellUserId = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmUserId = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellClientDtlLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ControlStyleDate = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailReportStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmReportOutputType = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pnlHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailBand();
            this.GridDetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CONSOLIDATEDCLIENTNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.ISSUECOMPANYNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.CONSOLIDATEDISIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.SERIALNBR = new DevExpress.XtraReports.UI.XRTableCell();
            this.SERIALNBRTO = new DevExpress.XtraReports.UI.XRTableCell();
            this.DIGITALSIGNATURESTATUS = new DevExpress.XtraReports.UI.XRTableCell();
            this.REMARKS = new DevExpress.XtraReports.UI.XRTableCell();
            this.rptDetalHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeaderBOType = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblCompanyNameAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.prmBranchDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detailbordered = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmLogoHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfoCurrentDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.prmPdfExportFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmClientCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmUserName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCellBranchDetails = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.prmToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.prmColumnHeading = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ControlStyleTitleMain = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Detailbordershaded = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmPageNoToPrint = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfoPageNo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.picCustomLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.prmCompanyLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMarginBandTopHeaderPart = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.pnlHeaderGrid = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellPrintedDateTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmPrintedDateTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellFromDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmFromdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellComment = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmComment = new DevExpress.XtraReports.Parameters.Parameter();
            this.rptDetalHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.prmReportCriteria = new DevExpress.XtraReports.Parameters.Parameter();
            this.pnlPrintedFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblRptPageNoValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoPageOf = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.prmNoRecFound = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmPrintedBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.ControlStyleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeaderBOTypeName = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.prmClientName = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmIsPrintDisplay = new DevExpress.XtraReports.Parameters.Parameter();
            this.ControlStyleLabel = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmRptObj = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmPdfExportPath = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeaderGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTableCellUserId
            // 
            this.xrTableCellUserId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmUserId, "Text", "")});
            this.xrTableCellUserId.Name = "xrTableCellUserId";
            this.xrTableCellUserId.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCellUserId.Text = "xrTableCellUserId";
            this.xrTableCellUserId.Weight = 3D;
            // 
            // prmUserId
            // 
            this.prmUserId.Description = "ReportParameter";
            this.prmUserId.Name = "prmUserId";
            this.prmUserId.Visible = false;
            // 
            // xrTableCellClientDtlLabel
            // 
            this.xrTableCellClientDtlLabel.Name = "xrTableCellClientDtlLabel";
            this.xrTableCellClientDtlLabel.Text = "prmClientDetailtitle";
            this.xrTableCellClientDtlLabel.Weight = 0.2847171377404405D;
            // 
            // ControlStyleDate
            // 
            this.ControlStyleDate.Name = "ControlStyleDate";
            this.ControlStyleDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailReportStyle
            // 
            this.DetailReportStyle.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.DetailReportStyle.Name = "DetailReportStyle";
            // 
            // prmReportOutputType
            // 
            this.prmReportOutputType.Description = "ReportParameter";
            this.prmReportOutputType.Name = "REPORTOUTPUTTYPE";
            this.prmReportOutputType.Visible = false;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "prmSentEmailtitle";
            this.xrTableCell11.Weight = 0.4104360252764583D;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.pnlHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.pnlHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.pnlHeader.SizeF = new System.Drawing.SizeF(783.9996F, 27.5F);
            this.pnlHeader.StyleName = "DetailReport1";
            this.pnlHeader.StylePriority.UseFont = false;
            this.pnlHeader.StylePriority.UsePadding = false;
            this.pnlHeader.StylePriority.UseTextAlignment = false;
            this.pnlHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCellClientDtlLabel,
            this.xrTableCell6,
            this.xrTableCell11,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell12});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "prmInvstCollAgntExCode";
            this.xrTableCell4.Weight = 0.25494174822913374D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "prmClientName";
            this.xrTableCell5.Weight = 0.3555488616917811D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "prmCompanyName";
            this.xrTableCell6.Weight = 0.4049747614063257D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "prmQuantity";
            this.xrTableCell7.Weight = 0.2822022265559805D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "prmCompositeIsin";
            this.xrTableCell8.Weight = 0.21096167540975014D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "prmSerialNumber";
            this.xrTableCell9.Weight = 0.24252636396172314D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "prmSerialNumberTo";
            this.xrTableCell10.Weight = 0.2335787130465663D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "prmDps";
            this.xrTableCell12.Weight = 0.3201124866818401D;
            // 
            // DetailReport1
            // 
            this.DetailReport1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.DetailReport1.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.DetailReport1.ForeColor = System.Drawing.Color.White;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.DetailReport1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.GridDetailTable});
            this.DetailReport.HeightF = 27F;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GridDetailTable
            // 
            this.GridDetailTable.EvenStyleName = "Detailbordershaded";
            this.GridDetailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.GridDetailTable.Name = "GridDetailTable";
            this.GridDetailTable.OddStyleName = "Detailbordered";
            this.GridDetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.GridDetailTable.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.GridDetailTable.StyleName = "DetailReportStyle";
            this.GridDetailTable.StylePriority.UseTextAlignment = false;
            this.GridDetailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.CONSOLIDATEDCLIENTNAME,
            this.ISSUECOMPANYNAME,
            this.QUANTITY,
            this.CONSOLIDATEDISIN,
            this.SERIALNBR,
            this.SERIALNBRTO,
            this.DIGITALSIGNATURESTATUS,
            this.REMARKS});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DOCTYPE", "{0:dd-MMM-yyyy}")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.2549416899849898D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCEPTINGDPID", "{0:dd-MMM-yyyy}")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.35554885777391754D;
            // 
            // CONSOLIDATEDCLIENTNAME
            // 
            this.CONSOLIDATEDCLIENTNAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CONSOLIDATEDCLIENTNAME", "{0:dd-MMM-yyyy}")});
            this.CONSOLIDATEDCLIENTNAME.Name = "CONSOLIDATEDCLIENTNAME";
            this.CONSOLIDATEDCLIENTNAME.Weight = 0.28471716028486926D;
            // 
            // ISSUECOMPANYNAME
            // 
            this.ISSUECOMPANYNAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ISSUECOMPANYNAME")});
            this.ISSUECOMPANYNAME.Name = "ISSUECOMPANYNAME";
            this.ISSUECOMPANYNAME.Weight = 0.40497474941512457D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "QUANTITY")});
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Weight = 0.4104360291852526D;
            // 
            // CONSOLIDATEDISIN
            // 
            this.CONSOLIDATEDISIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CONSOLIDATEDISIN", "{0}")});
            this.CONSOLIDATEDISIN.Name = "CONSOLIDATEDISIN";
            this.CONSOLIDATEDISIN.StylePriority.UseTextAlignment = false;
            this.CONSOLIDATEDISIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CONSOLIDATEDISIN.Weight = 0.28220222851037774D;
            // 
            // SERIALNBR
            // 
            this.SERIALNBR.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SERIALNBR")});
            this.SERIALNBR.Name = "SERIALNBR";
            this.SERIALNBR.Weight = 0.21096166726378385D;
            // 
            // SERIALNBRTO
            // 
            this.SERIALNBRTO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SERIALNBRTO", "{0}")});
            this.SERIALNBRTO.Name = "SERIALNBRTO";
            this.SERIALNBRTO.StylePriority.UseTextAlignment = false;
            this.SERIALNBRTO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.SERIALNBRTO.Weight = 0.2425261354588838D;
            // 
            // DIGITALSIGNATURESTATUS
            // 
            this.DIGITALSIGNATURESTATUS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DIGITALSIGNATURESTATUS")});
            this.DIGITALSIGNATURESTATUS.Name = "DIGITALSIGNATURESTATUS";
            this.DIGITALSIGNATURESTATUS.Weight = 0.23357895642321025D;
            // 
            // REMARKS
            // 
            this.REMARKS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMARKS", "{0:dd-MMM-yyyy}")});
            this.REMARKS.Name = "REMARKS";
            this.REMARKS.Weight = 0.32011252569959053D;
            // 
            // rptDetalHeader
            // 
            this.rptDetalHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.rptDetalHeader.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.2F);
            this.rptDetalHeader.Name = "rptDetalHeader";
            // 
            // GroupHeaderBOType
            // 
            this.GroupHeaderBOType.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompanyNameAddress});
            this.GroupHeaderBOType.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("RPTGRPBY", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderBOType.HeightF = 34.37503F;
            this.GroupHeaderBOType.Level = 1;
            this.GroupHeaderBOType.Name = "GroupHeaderBOType";
            this.GroupHeaderBOType.RepeatEveryPage = true;
            // 
            // lblCompanyNameAddress
            // 
            this.lblCompanyNameAddress.Font = new DevExpress.Drawing.DXFont("Verdana", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompanyNameAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblCompanyNameAddress.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.lblCompanyNameAddress.Name = "lblCompanyNameAddress";
            this.lblCompanyNameAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNameAddress.SizeF = new System.Drawing.SizeF(781.9999F, 29.25002F);
            this.lblCompanyNameAddress.StylePriority.UseFont = false;
            this.lblCompanyNameAddress.StylePriority.UseForeColor = false;
            this.lblCompanyNameAddress.StylePriority.UseTextAlignment = false;
            this.lblCompanyNameAddress.Text = "lblCompanyNameAddress";
            this.lblCompanyNameAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // prmBranchDetails
            // 
            this.prmBranchDetails.Description = "ReportParameter";
            this.prmBranchDetails.Name = "prmBranchDetails";
            this.prmBranchDetails.Visible = false;
            // 
            // Detailbordered
            // 
            this.Detailbordered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Detailbordered.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.2F);
            this.Detailbordered.Name = "Detailbordered";
            this.Detailbordered.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detailbordered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmLogoHeight
            // 
            this.prmLogoHeight.Description = "ReportParameter";
            this.prmLogoHeight.Name = "LOGOHEIGHT";
            this.prmLogoHeight.Type = typeof(int);
            this.prmLogoHeight.ValueInfo = "0";
            this.prmLogoHeight.Visible = false;
            // 
            // xrPageInfoCurrentDate
            // 
            this.xrPageInfoCurrentDate.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrPageInfoCurrentDate.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfoCurrentDate.Name = "xrPageInfoCurrentDate";
            this.xrPageInfoCurrentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoCurrentDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoCurrentDate.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfoCurrentDate.StylePriority.UseFont = false;
            this.xrPageInfoCurrentDate.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // prmPdfExportFileName
            // 
            this.prmPdfExportFileName.Description = "ReportParameter";
            this.prmPdfExportFileName.Name = "prmPdfExportFileName";
            this.prmPdfExportFileName.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TitleStyle.Name = "TitleStyle";
            // 
            // prmClientCode
            // 
            this.prmClientCode.Description = "ReportParameter";
            this.prmClientCode.Name = "prmClientCode";
            this.prmClientCode.Visible = false;
            // 
            // prmUserName
            // 
            this.prmUserName.Description = "ReportParameter";
            this.prmUserName.Name = "prmUserName";
            this.prmUserName.Visible = false;
            // 
            // xrTableCellBranchDetails
            // 
            this.xrTableCellBranchDetails.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmBranchDetails, "Text", "")});
            this.xrTableCellBranchDetails.Name = "xrTableCellBranchDetails";
            this.xrTableCellBranchDetails.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCellBranchDetails.Text = "xrTableCellBranchDetails";
            this.xrTableCellBranchDetails.Weight = 3D;
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmToDate, "Text", "")});
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Verdana", 12F);
            this.xrLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel7.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // prmToDate
            // 
            this.prmToDate.Description = "ReportParameter";
            this.prmToDate.Name = "prmToDate";
            this.prmToDate.Visible = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellUserId});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // prmColumnHeading
            // 
            this.prmColumnHeading.Description = "ReportParameter";
            this.prmColumnHeading.Name = "prmColumnHeading";
            this.prmColumnHeading.Type = typeof(int);
            this.prmColumnHeading.ValueInfo = "0";
            this.prmColumnHeading.Visible = false;
            // 
            // BottomMarginBand
            // 
            this.BottomMarginBand.HeightF = 0F;
            this.BottomMarginBand.Name = "BottomMarginBand";
            this.BottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ControlStyleTitleMain
            // 
            this.ControlStyleTitleMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ControlStyleTitleMain.BorderColor = System.Drawing.Color.White;
            this.ControlStyleTitleMain.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ControlStyleTitleMain.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ControlStyleTitleMain.BorderWidth = 1F;
            this.ControlStyleTitleMain.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.ControlStyleTitleMain.Name = "ControlStyleTitleMain";
            this.ControlStyleTitleMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detailbordershaded
            // 
            this.Detailbordershaded.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.2F);
            this.Detailbordershaded.Name = "Detailbordershaded";
            this.Detailbordershaded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmPageNoToPrint
            // 
            this.prmPageNoToPrint.Description = "ReportParameter";
            this.prmPageNoToPrint.Name = "prmPageNoToPrint";
            this.prmPageNoToPrint.Type = typeof(int);
            this.prmPageNoToPrint.ValueInfo = "0";
            this.prmPageNoToPrint.Visible = false;
            // 
            // xrPageInfoPageNo
            // 
            this.xrPageInfoPageNo.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrPageInfoPageNo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfoPageNo.Name = "xrPageInfoPageNo";
            this.xrPageInfoPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageNo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfoPageNo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfoPageNo.StylePriority.UseFont = false;
            // 
            // picCustomLogo
            // 
            this.picCustomLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.picCustomLogo.Name = "picCustomLogo";
            this.picCustomLogo.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.picCustomLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // prmCompanyLogo
            // 
            this.prmCompanyLogo.Description = "ReportParameter";
            this.prmCompanyLogo.Name = "prmCompanyLogo";
            this.prmCompanyLogo.Visible = false;
            // 
            // TopMarginBandTopHeaderPart
            // 
            this.TopMarginBandTopHeaderPart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrLine1,
            this.picCustomLogo});
            this.TopMarginBandTopHeaderPart.HeightF = 85F;
            this.TopMarginBandTopHeaderPart.Name = "TopMarginBandTopHeaderPart";
            this.TopMarginBandTopHeaderPart.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBandTopHeaderPart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.pnlHeaderGrid});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("AccountType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 118.9583F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine2
            // 
            this.xrLine2.BackColor = System.Drawing.Color.Transparent;
            this.xrLine2.ForeColor = System.Drawing.Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // pnlHeaderGrid
            // 
            this.pnlHeaderGrid.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.pnlHeaderGrid.Name = "pnlHeaderGrid";
            this.pnlHeaderGrid.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7});
            this.pnlHeaderGrid.SizeF = new System.Drawing.SizeF(783.9999F, 100F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellBranchDetails});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.7999999999999999D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellPrintedDateTime});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.7999999999999999D;
            // 
            // xrTableCellPrintedDateTime
            // 
            this.xrTableCellPrintedDateTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmPrintedDateTime, "Text", "")});
            this.xrTableCellPrintedDateTime.Name = "xrTableCellPrintedDateTime";
            this.xrTableCellPrintedDateTime.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCellPrintedDateTime.Text = "xrTableCellPrintedDateTime";
            this.xrTableCellPrintedDateTime.Weight = 3D;
            // 
            // prmPrintedDateTime
            // 
            this.prmPrintedDateTime.Description = "ReportParameter";
            this.prmPrintedDateTime.Name = "prmPrintedDateTime";
            this.prmPrintedDateTime.Visible = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellFromDate});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.8D;
            // 
            // xrTableCellFromDate
            // 
            this.xrTableCellFromDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmFromdate, "Text", "")});
            this.xrTableCellFromDate.Name = "xrTableCellFromDate";
            this.xrTableCellFromDate.Text = "xrTableCellFromDate";
            this.xrTableCellFromDate.Weight = 3D;
            // 
            // prmFromdate
            // 
            this.prmFromdate.Description = "ReportParameter";
            this.prmFromdate.Name = "prmFromdate";
            this.prmFromdate.Visible = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellComment});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.8D;
            // 
            // xrTableCellComment
            // 
            this.xrTableCellComment.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmComment, "Text", "")});
            this.xrTableCellComment.Name = "xrTableCellComment";
            this.xrTableCellComment.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCellComment.Text = "xrTableCellComment";
            this.xrTableCellComment.Weight = 3D;
            // 
            // prmComment
            // 
            this.prmComment.Description = "ReportParameter";
            this.prmComment.Name = "prmComment";
            this.prmComment.Visible = false;
            // 
            // rptDetalHeader1
            // 
            this.rptDetalHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.rptDetalHeader1.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.rptDetalHeader1.Name = "rptDetalHeader1";
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblPrintDate.StylePriority.UseFont = false;
            this.lblPrintDate.Text = "Print Date :";
            // 
            // prmReportCriteria
            // 
            this.prmReportCriteria.Description = "ReportParameter";
            this.prmReportCriteria.Name = "prmReportCriteria";
            this.prmReportCriteria.Visible = false;
            // 
            // pnlPrintedFooter
            // 
            this.pnlPrintedFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrintDate,
            this.xrPageInfoCurrentDate,
            this.lblRptPageNoValue,
            this.xrPageInfoPageOf,
            this.xrLabel16,
            this.xrPageInfoPageNo});
            this.pnlPrintedFooter.HeightF = 13.33333F;
            this.pnlPrintedFooter.Name = "pnlPrintedFooter";
            // 
            // lblRptPageNoValue
            // 
            this.lblRptPageNoValue.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.lblRptPageNoValue.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.lblRptPageNoValue.Name = "lblRptPageNoValue";
            this.lblRptPageNoValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRptPageNoValue.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblRptPageNoValue.StylePriority.UseFont = false;
            this.lblRptPageNoValue.Text = "Page No :";
            // 
            // xrPageInfoPageOf
            // 
            this.xrPageInfoPageOf.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrPageInfoPageOf.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfoPageOf.Name = "xrPageInfoPageOf";
            this.xrPageInfoPageOf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageOf.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfoPageOf.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfoPageOf.StylePriority.UseFont = false;
            this.xrPageInfoPageOf.TextFormatString = "{0} [ Of {1} Pgs.] ";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.8F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Page :";
            // 
            // prmNoRecFound
            // 
            this.prmNoRecFound.Description = "ReportParameter";
            this.prmNoRecFound.Name = "prmNoRecFound";
            this.prmNoRecFound.Visible = false;
            // 
            // prmPrintedBy
            // 
            this.prmPrintedBy.Description = "ReportParameter";
            this.prmPrintedBy.Name = "prmPrintedBy";
            this.prmPrintedBy.Visible = false;
            // 
            // ControlStyleTitle
            // 
            this.ControlStyleTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.ControlStyleTitle.BorderColor = System.Drawing.Color.White;
            this.ControlStyleTitle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ControlStyleTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ControlStyleTitle.BorderWidth = 1F;
            this.ControlStyleTitle.Font = new DevExpress.Drawing.DXFont("Verdana", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ControlStyleTitle.Name = "ControlStyleTitle";
            this.ControlStyleTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.ControlStyleTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderBOTypeName
            // 
            this.GroupHeaderBOTypeName.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlHeader});
            this.GroupHeaderBOTypeName.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("RPTGRPBY", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderBOTypeName.HeightF = 27.5F;
            this.GroupHeaderBOTypeName.Name = "GroupHeaderBOTypeName";
            this.GroupHeaderBOTypeName.RepeatEveryPage = true;
            // 
            // prmClientName
            // 
            this.prmClientName.Description = "ReportParameter";
            this.prmClientName.Name = "prmClientName";
            this.prmClientName.Visible = false;
            // 
            // prmIsPrintDisplay
            // 
            this.prmIsPrintDisplay.Description = "ReportParameter";
            this.prmIsPrintDisplay.Name = "ISPRINTDISPLAY";
            this.prmIsPrintDisplay.Type = typeof(bool);
            this.prmIsPrintDisplay.ValueInfo = "True";
            this.prmIsPrintDisplay.Visible = false;
            // 
            // ControlStyleLabel
            // 
            this.ControlStyleLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 9F);
            this.ControlStyleLabel.Name = "ControlStyleLabel";
            this.ControlStyleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmRptObj
            // 
            this.prmRptObj.Description = "ReportParameter";
            this.prmRptObj.Name = "RptObj";
            this.prmRptObj.Visible = false;
            // 
            // prmPdfExportPath
            // 
            this.prmPdfExportPath.Name = "prmPdfExportPath";
            this.prmPdfExportPath.Visible = false;
            // 
            // ReportDematSlipSummary
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport,
            this.TopMarginBandTopHeaderPart,
            this.BottomMarginBand,
            this.GroupHeaderBOTypeName,
            this.GroupHeaderBOType,
            this.GroupHeader1,
            this.pnlPrintedFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmPdfExportFileName,
            this.prmNoRecFound,
            this.prmIsPrintDisplay,
            this.prmUserId,
            this.prmBranchDetails,
            this.prmPrintedDateTime,
            this.prmFromdate,
            this.prmToDate,
            this.prmCompanyLogo,
            this.prmComment,
            this.prmClientName,
            this.prmPrintedBy,
            this.prmReportOutputType,
            this.prmUserName,
            this.prmClientCode,
            this.prmReportCriteria,
            this.prmLogoHeight,
            this.prmPageNoToPrint,
            this.prmColumnHeading,
            this.prmRptObj,
            this.prmPdfExportPath});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Detailbordered,
            this.TitleStyle,
            this.rptDetalHeader,
            this.Detailbordershaded,
            this.ControlStyleTitleMain,
            this.ControlStyleTitle,
            this.rptDetalHeader1,
            this.DetailReport1,
            this.ControlStyleDate,
            this.ControlStyleLabel,
            this.DetailReportStyle});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeaderGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion ___INITIALIZE COMPONENT___
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellUserId;
        private DevExpress.XtraReports.Parameters.Parameter prmUserId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellClientDtlLabel;
        private DevExpress.XtraReports.UI.XRControlStyle ControlStyleDate;
        private DevExpress.XtraReports.UI.XRControlStyle DetailReportStyle;
        private DevExpress.XtraReports.Parameters.Parameter prmReportOutputType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTable pnlHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRControlStyle DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand DetailReport;
        private DevExpress.XtraReports.UI.XRTable GridDetailTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell CONSOLIDATEDCLIENTNAME;
        private DevExpress.XtraReports.UI.XRTableCell ISSUECOMPANYNAME;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell CONSOLIDATEDISIN;
        private DevExpress.XtraReports.UI.XRTableCell SERIALNBR;
        private DevExpress.XtraReports.UI.XRTableCell SERIALNBRTO;
        private DevExpress.XtraReports.UI.XRTableCell DIGITALSIGNATURESTATUS;
        private DevExpress.XtraReports.UI.XRTableCell REMARKS;
        private DevExpress.XtraReports.UI.XRControlStyle rptDetalHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBOType;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNameAddress;
        private DevExpress.XtraReports.Parameters.Parameter prmBranchDetails;
        private DevExpress.XtraReports.UI.XRControlStyle Detailbordered;
        private DevExpress.XtraReports.Parameters.Parameter prmLogoHeight;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoCurrentDate;
        private DevExpress.XtraReports.Parameters.Parameter prmPdfExportFileName;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.Parameters.Parameter prmClientCode;
        private DevExpress.XtraReports.Parameters.Parameter prmUserName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBranchDetails;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.Parameters.Parameter prmToDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.Parameters.Parameter prmColumnHeading;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;
        private DevExpress.XtraReports.UI.XRControlStyle ControlStyleTitleMain;
        private DevExpress.XtraReports.UI.XRControlStyle Detailbordershaded;
        private DevExpress.XtraReports.Parameters.Parameter prmPageNoToPrint;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPageNo;
        private DevExpress.XtraReports.UI.XRPictureBox picCustomLogo;
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyLogo;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBandTopHeaderPart;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable pnlHeaderGrid;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPrintedDateTime;
        private DevExpress.XtraReports.Parameters.Parameter prmPrintedDateTime;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellFromDate;
        private DevExpress.XtraReports.Parameters.Parameter prmFromdate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellComment;
        private DevExpress.XtraReports.Parameters.Parameter prmComment;
        private DevExpress.XtraReports.UI.XRControlStyle rptDetalHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.Parameters.Parameter prmReportCriteria;
        private DevExpress.XtraReports.UI.PageFooterBand pnlPrintedFooter;
        private DevExpress.XtraReports.UI.XRLabel lblRptPageNoValue;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPageOf;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter prmNoRecFound;
        private DevExpress.XtraReports.Parameters.Parameter prmPrintedBy;
        private DevExpress.XtraReports.UI.XRControlStyle ControlStyleTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBOTypeName;
        private DevExpress.XtraReports.Parameters.Parameter prmClientName;
        private DevExpress.XtraReports.Parameters.Parameter prmIsPrintDisplay;
        private DevExpress.XtraReports.UI.XRControlStyle ControlStyleLabel;
        private DevExpress.XtraReports.Parameters.Parameter prmRptObj;
        private DevExpress.XtraReports.Parameters.Parameter prmPdfExportPath;
    }
}
