namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class RptInternalRejectionRematLetter {
        /// <summary>
        /// All group headers key on itemId, so ItemFooter's page break separates items and skips
        /// the last.
        /// </summary>
        private void InitializeComponent() {
            this.itemInfoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.telNoCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.letterDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.FromDateLable3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.itemInfoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.itemCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ItemHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.itemInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.footerTextLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.remarkByBranchLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RemarkHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.statusHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.timeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ExportDate5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.LetterLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RecievedDate16D9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.remarkDetailCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.letterHeadTable = new DevExpress.XtraReports.UI.XRTable();
            this.letterHeadRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.letterHeadCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.letterHeadRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.letterHeadCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.letterHeadRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.letterHeadCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LetterLine3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.statusCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LabelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EntityId1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ItemId1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ImageURL2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BranchId3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ToDateLable1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.createdByCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.managerCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.branchCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarkCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ItemFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.signatoryNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.signaturePicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.closingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.signatoryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.timePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.CurrentDate13 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.letterDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.LightYellowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.AssignLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo21 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Network3 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo31 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tableHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.createdByHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.managerHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.branchHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarkHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.Report1__NameLable = new DevExpress.XtraReports.Parameters.Parameter();
            this.HobliName3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.LightOrangeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FormName41 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFlag = new DevExpress.XtraReports.Parameters.Parameter();
            this.bodyTextLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.logoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.NumberParam1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.NumberParam2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.TextParam1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.FinYear3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ItemBranchHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.TextParam2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ItemGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PaddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TextParam3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.TopMargin1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowFooterLabel2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Report1__ModuleNameLable = new DevExpress.XtraReports.Parameters.Parameter();
            this.LetterHeadHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.LetterId9 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.itemInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.letterHeadTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.itemInfoRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.telNoCaptionCell,
            this.dateCaptionCell,
            this.dateValueCell});
            this.itemInfoRow1.Font = new System.Drawing.Font("Arial", 9F);
            this.itemInfoRow1.Name = "cell3CD1R";
            this.itemInfoRow1.StylePriority.UseFont = false;
            this.itemInfoRow1.StylePriority.UseTextAlignment = false;
            this.itemInfoRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemInfoRow1.Weight = 0.8000003051758977D;
            this.telNoCaptionCell.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.telNoCaptionCell.Name = "xrTableCell15";
            this.telNoCaptionCell.StylePriority.UseBackColor = false;
            this.telNoCaptionCell.Text = "Tel No";
            this.telNoCaptionCell.Weight = 1.5D;
            this.dateCaptionCell.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.dateCaptionCell.Name = "cell3roi11D1R";
            this.dateCaptionCell.StylePriority.UseBackColor = false;
            this.dateCaptionCell.StylePriority.UseTextAlignment = false;
            this.dateCaptionCell.Text = "Date";
            this.dateCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dateCaptionCell.Weight = 1.1195372545943083D;
            this.dateValueCell.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.dateValueCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.letterDateInfo});
            this.dateValueCell.Name = "cell3BL";
            this.dateValueCell.StylePriority.UseBackColor = false;
            this.dateValueCell.Text = "cell3BL";
            this.dateValueCell.Weight = 0.3804627454056917D;
            this.letterDateInfo.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.letterDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999987F);
            this.letterDateInfo.Name = "letterDateInfo";
            this.letterDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.letterDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.letterDateInfo.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            this.letterDateInfo.StylePriority.UseFont = false;
            this.letterDateInfo.StylePriority.UseTextAlignment = false;
            this.letterDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.letterDateInfo.TextFormatString = "{0:dd/MM/yyyy}";
            this.FromDateLable3.Description = "Parameter";
            this.FromDateLable3.Name = "FromDateLable3";
            this.FromDateLable3.Visible = false;
            this.itemInfoRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemCaptionCell});
            this.itemInfoRow2.Font = new System.Drawing.Font("Arial", 9F);
            this.itemInfoRow2.Name = "cell3BL21";
            this.itemInfoRow2.StylePriority.UseFont = false;
            this.itemInfoRow2.StylePriority.UseTextAlignment = false;
            this.itemInfoRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemInfoRow2.Weight = 0.8000003051758976D;
            this.itemCaptionCell.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.itemCaptionCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "itemCaption")});
            this.itemCaptionCell.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.itemCaptionCell.Name = "Header3DigiBaseRate1";
            this.itemCaptionCell.StylePriority.UseFont = false;
            this.itemCaptionCell.Text = "Header3DigiBaseRate1";
            this.itemCaptionCell.Weight = 3D;
            this.ItemHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.itemInfoTable});
            this.ItemHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("itemId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ItemHeader.HeightF = 87.125F;
            this.ItemHeader.Level = 3;
            this.ItemHeader.Name = "ItemHeader";
            this.ItemHeader.RepeatEveryPage = true;
            this.itemInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 47.12499F);
            this.itemInfoTable.Name = "cell3BLZ";
            this.itemInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.itemInfoRow1,
            this.itemInfoRow2});
            this.itemInfoTable.SizeF = new System.Drawing.SizeF(777.9999F, 40F);
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.OddStyle.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerTextLabel.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.footerTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000203F, 17.00001F);
            this.footerTextLabel.Multiline = true;
            this.footerTextLabel.Name = "footerTextLabel";
            this.footerTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerTextLabel.SizeF = new System.Drawing.SizeF(777.9999F, 20F);
            this.footerTextLabel.StylePriority.UseFont = false;
            this.footerTextLabel.StylePriority.UseTextAlignment = false;
            this.footerTextLabel.Text = "footerTextLabel";
            this.footerTextLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.remarkByBranchLabel.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.remarkByBranchLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 46.16663F);
            this.remarkByBranchLabel.Name = "remarkByBranchLabel";
            this.remarkByBranchLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.remarkByBranchLabel.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.remarkByBranchLabel.StyleName = "LabelStyle";
            this.remarkByBranchLabel.StylePriority.UseFont = false;
            this.remarkByBranchLabel.Text = "remarkByBranchLabel";
            this.RemarkHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.RemarkHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("itemId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.RemarkHeader1.HeightF = 120F;
            this.RemarkHeader1.Level = 2;
            this.RemarkHeader1.Name = "RemarkHeader1";
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow6,
            this.xrTableRow8,
            this.xrTableRow10,
            this.xrTableRow12});
            this.xrTable1.SizeF = new System.Drawing.SizeF(777.9999F, 120F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow1.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow1.Weight = 0.9845746130850503D;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "addressLine1")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRow2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseFont = false;
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 0.9845746130850503D;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "addressLine2")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 3D;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow6.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseFont = false;
            this.xrTableRow6.StylePriority.UseTextAlignment = false;
            this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow6.Weight = 0.9845746130850503D;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "addressLine3")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 3D;
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow8.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.StylePriority.UseFont = false;
            this.xrTableRow8.StylePriority.UseTextAlignment = false;
            this.xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow8.Weight = 0.9845746130850503D;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "addressLine4")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 3D;
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11});
            this.xrTableRow10.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.StylePriority.UseFont = false;
            this.xrTableRow10.StylePriority.UseTextAlignment = false;
            this.xrTableRow10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow10.Weight = 0.9845746130850503D;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "addressLine5")});
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 3D;
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.9845746130850503D;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "addressLine6")});
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 3D;
            this.HeaderLine1.BackColor = System.Drawing.Color.Transparent;
            this.HeaderLine1.ForeColor = System.Drawing.Color.Gray;
            this.HeaderLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.HeaderLine1.Name = "HeaderLine1";
            this.HeaderLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.HeaderLine1.StylePriority.UseBackColor = false;
            this.HeaderLine1.StylePriority.UseForeColor = false;
            this.statusHeaderCell.Name = "statusHeaderCell";
            this.statusHeaderCell.Text = "Header3DigiPRODUCT1";
            this.statusHeaderCell.Weight = 0.8580889511092996D;
            this.timeLabel.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.timeLabel.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.timeLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.timeLabel.StylePriority.UseFont = false;
            this.timeLabel.Text = "timeLabel";
            this.ExportDate5.Description = "Parameter";
            this.ExportDate5.Name = "ExportDate5";
            this.ExportDate5.Visible = false;
            this.LetterLine2.Description = "Parameter";
            this.LetterLine2.Name = "LetterLine2";
            this.LetterLine2.Visible = false;
            this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.RecievedDate16D9, "Text", "")});
            this.titleLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.titleLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseForeColor = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.RecievedDate16D9.Description = "Parameter";
            this.RecievedDate16D9.Name = "RecievedDate16D9";
            this.RecievedDate16D9.Visible = false;
            this.detailRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.remarkDetailCell});
            this.detailRow2.Name = "detailRow2";
            this.detailRow2.Weight = 0.8D;
            this.remarkDetailCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "remarkDetail")});
            this.remarkDetailCell.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarkDetailCell.Name = "remarkDetailCell";
            this.remarkDetailCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.remarkDetailCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.remarkDetailCell.StylePriority.UseFont = false;
            this.remarkDetailCell.StylePriority.UsePadding = false;
            this.remarkDetailCell.Text = "remarkDetailCell";
            this.remarkDetailCell.Weight = 2.6491160157071203D;
            this.letterHeadTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.letterHeadTable.Name = "letterHeadTable";
            this.letterHeadTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.letterHeadRow1,
            this.letterHeadRow2,
            this.letterHeadRow3});
            this.letterHeadTable.SizeF = new System.Drawing.SizeF(777.9999F, 60F);
            this.letterHeadRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.letterHeadCell1});
            this.letterHeadRow1.Name = "letterHeadRow1";
            this.letterHeadRow1.Weight = 0.8D;
            this.letterHeadCell1.Name = "letterHeadCell1";
            this.letterHeadCell1.Text = "letterHeadCell1";
            this.letterHeadCell1.Weight = 3D;
            this.letterHeadRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.letterHeadCell2});
            this.letterHeadRow2.Name = "letterHeadRow2";
            this.letterHeadRow2.Weight = 0.8D;
            this.letterHeadCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.LetterLine2, "Text", "")});
            this.letterHeadCell2.Name = "letterHeadCell2";
            this.letterHeadCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.letterHeadCell2.Text = "letterHeadCell2";
            this.letterHeadCell2.Weight = 3D;
            this.letterHeadRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.letterHeadCell3});
            this.letterHeadRow3.Name = "letterHeadRow3";
            this.letterHeadRow3.Weight = 0.8D;
            this.letterHeadCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.LetterLine3, "Text", "")});
            this.letterHeadCell3.Name = "letterHeadCell3";
            this.letterHeadCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.letterHeadCell3.Text = "letterHeadCell3";
            this.letterHeadCell3.Weight = 3D;
            this.LetterLine3.Description = "Parameter";
            this.LetterLine3.Name = "LetterLine3";
            this.LetterLine3.Visible = false;
            this.statusCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "status")});
            this.statusCell.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusCell.Name = "statusCell";
            this.statusCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.statusCell.StylePriority.UseFont = false;
            this.statusCell.StylePriority.UsePadding = false;
            this.statusCell.Weight = 0.8580889245299329D;
            this.EvenStyle.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HighlightStyle.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.HighlightStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.HighlightStyle.Name = "HighlightStyle";
            this.LabelStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.LabelStyle.Name = "LabelStyle";
            this.LabelStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.EntityId1.Description = "Parameter";
            this.EntityId1.Name = "EntityId1";
            this.EntityId1.Visible = false;
            this.ItemId1.Name = "ItemId1";
            this.ItemId1.Visible = false;
            this.ImageURL2.Description = "Parameter";
            this.ImageURL2.Name = "ImageURL2";
            this.ImageURL2.Type = typeof(int);
            this.ImageURL2.ValueInfo = "0";
            this.ImageURL2.Visible = false;
            this.BranchId3.Name = "BranchId3";
            this.BranchId3.Visible = false;
            this.ToDateLable1.Description = "Parameter";
            this.ToDateLable1.Name = "ToDateLable1";
            this.ToDateLable1.Visible = false;
            this.detailRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.createdByCell,
            this.statusCell,
            this.managerCell,
            this.branchCell,
            this.remarkCell});
            this.detailRow1.Name = "detailRow1";
            this.detailRow1.Weight = 0.8D;
            this.createdByCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "createdBy")});
            this.createdByCell.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createdByCell.Name = "createdByCell";
            this.createdByCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.createdByCell.StylePriority.UseFont = false;
            this.createdByCell.StylePriority.UsePadding = false;
            this.createdByCell.Text = "createdByCell";
            this.createdByCell.Weight = 0.4922869818172777D;
            this.managerCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "manager", "{0}")});
            this.managerCell.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.managerCell.Name = "managerCell";
            this.managerCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.managerCell.StylePriority.UseFont = false;
            this.managerCell.StylePriority.UsePadding = false;
            this.managerCell.StylePriority.UseTextAlignment = false;
            this.managerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.managerCell.Weight = 0.33958949775477093D;
            this.branchCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "branch", "{0}")});
            this.branchCell.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.branchCell.Name = "branchCell";
            this.branchCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.branchCell.StylePriority.UseFont = false;
            this.branchCell.StylePriority.UsePadding = false;
            this.branchCell.StylePriority.UseTextAlignment = false;
            this.branchCell.Text = "branchCell";
            this.branchCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.branchCell.Weight = 0.33958949775477093D;
            this.remarkCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "remark")});
            this.remarkCell.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarkCell.Name = "remarkCell";
            this.remarkCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.remarkCell.StylePriority.UseFont = false;
            this.remarkCell.StylePriority.UsePadding = false;
            this.remarkCell.Weight = 0.9627326486724188D;
            this.ItemFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.signatoryNameLabel,
            this.signaturePicture,
            this.footerLine,
            this.footerTextLabel,
            this.remarkByBranchLabel,
            this.closingLabel,
            this.signatoryLabel});
            this.ItemFooter.HeightF = 178.2503F;
            this.ItemFooter.Level = 1;
            this.ItemFooter.Name = "ItemFooter";
            this.ItemFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.signatoryNameLabel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.signatoryNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(207.5507F, 137.0836F);
            this.signatoryNameLabel.Name = "signatoryNameLabel";
            this.signatoryNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.signatoryNameLabel.SizeF = new System.Drawing.SizeF(292.6F, 18F);
            this.signatoryNameLabel.StylePriority.UseFont = false;
            this.signatoryNameLabel.StylePriority.UseTextAlignment = false;
            this.signatoryNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.signaturePicture.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.signaturePicture.LocationFloat = new DevExpress.Utils.PointFloat(11.67009F, 114.0836F);
            this.signaturePicture.Name = "signaturePicture";
            this.signaturePicture.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.signaturePicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.footerLine.BackColor = System.Drawing.Color.Transparent;
            this.footerLine.ForeColor = System.Drawing.Color.Gray;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.footerLine.StylePriority.UseBackColor = false;
            this.footerLine.StylePriority.UseForeColor = false;
            this.closingLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.closingLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000282F, 75.83356F);
            this.closingLabel.Name = "closingLabel";
            this.closingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.closingLabel.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.closingLabel.StyleName = "LabelStyle";
            this.closingLabel.StylePriority.UseFont = false;
            this.closingLabel.Text = "closingLabel";
            this.signatoryLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.signatoryLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.000457F, 137.0836F);
            this.signatoryLabel.Name = "signatoryLabel";
            this.signatoryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.signatoryLabel.SizeF = new System.Drawing.SizeF(175.8331F, 19.16666F);
            this.signatoryLabel.StyleName = "LabelStyle";
            this.signatoryLabel.StylePriority.UseFont = false;
            this.signatoryLabel.Text = "signatoryLabel";
            this.timePageInfo.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.timePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.timePageInfo.Name = "timePageInfo";
            this.timePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.timePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.timePageInfo.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.timePageInfo.StylePriority.UseFont = false;
            this.timePageInfo.TextFormatString = "{0}";
            this.CurrentDate13.Description = "Parameter";
            this.CurrentDate13.Name = "CurrentDate13";
            this.CurrentDate13.Visible = false;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 74.29167F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable2.SizeF = new System.Drawing.SizeF(778.0001F, 60F);
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.8D;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "CaptionStyle";
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 1.0850046571260181D;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "referenceNo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell4.StyleName = "ValueStyle";
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Weight = 6.75499755859375D;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell8});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.7999999999999999D;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "CaptionStyle";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1.0850046571260181D;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "itemCaption")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell8.StyleName = "ValueStyle";
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.Weight = 6.75499755859375D;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell12});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.7999999999999999D;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "CaptionStyle";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 1.0850046571260181D;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "branchName")});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell12.StyleName = "ValueStyle";
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.Weight = 6.75499755859375D;
            this.ValueStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.ValueStyle.BorderColor = System.Drawing.Color.White;
            this.ValueStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ValueStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ValueStyle.BorderWidth = 1F;
            this.ValueStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.ValueStyle.Name = "ValueStyle";
            this.ValueStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.letterDateLabel.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.letterDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 43.49997F);
            this.letterDateLabel.Name = "letterDateLabel";
            this.letterDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.letterDateLabel.SizeF = new System.Drawing.SizeF(149.125F, 20F);
            this.letterDateLabel.StylePriority.UseFont = false;
            this.letterDateLabel.StylePriority.UseTextAlignment = false;
            this.letterDateLabel.Text = "letterDateLabel";
            this.letterDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LightYellowStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.LightYellowStyle.Name = "LightYellowStyle";
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.AssignLabel4,
            this.PageInfo21,
            this.timeLabel,
            this.timePageInfo,
            this.Network3,
            this.PageInfo31});
            this.PageFooter.HeightF = 20.62499F;
            this.PageFooter.Name = "PageFooter";
            this.AssignLabel4.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.AssignLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.AssignLabel4.Name = "AssignLabel4";
            this.AssignLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AssignLabel4.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.AssignLabel4.StylePriority.UseFont = false;
            this.AssignLabel4.Text = "Print Date:";
            this.PageInfo21.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.PageInfo21.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.PageInfo21.Name = "PageInfo21";
            this.PageInfo21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo21.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageInfo21.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.PageInfo21.StylePriority.UseFont = false;
            this.PageInfo21.TextFormatString = "{0:dd/MM/yyyy}";
            this.Network3.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.Network3.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.Network3.Name = "Network3";
            this.Network3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Network3.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.Network3.StylePriority.UseFont = false;
            this.Network3.Text = "Page:";
            this.PageInfo31.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.PageInfo31.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.PageInfo31.Name = "PageInfo31";
            this.PageInfo31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo31.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.PageInfo31.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.PageInfo31.StylePriority.UseFont = false;
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableHeader});
            this.PageHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("itemId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.PageHeader.HeightF = 20F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.RepeatEveryPage = true;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableHeaderRow});
            this.tableHeader.SizeF = new System.Drawing.SizeF(775.9998F, 20F);
            this.tableHeader.StyleName = "xrControlStyle9W4JC";
            this.tableHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.createdByHeaderCell,
            this.statusHeaderCell,
            this.managerHeaderCell,
            this.branchHeaderCell,
            this.remarkHeaderCell});
            this.tableHeaderRow.Name = "tableHeaderRow";
            this.tableHeaderRow.Weight = 0.7999996948243352D;
            this.createdByHeaderCell.Name = "cell3M11W3";
            this.createdByHeaderCell.Text = "Created By";
            this.createdByHeaderCell.Weight = 0.4922870150102941D;
            this.managerHeaderCell.Name = "cell3todate9XG11";
            this.managerHeaderCell.StylePriority.UseTextAlignment = false;
            this.managerHeaderCell.Text = "Manager";
            this.managerHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.managerHeaderCell.Weight = 0.33958950859518355D;
            this.branchHeaderCell.Name = "cellEESW";
            this.branchHeaderCell.StylePriority.UseTextAlignment = false;
            this.branchHeaderCell.Text = "Branch";
            this.branchHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.branchHeaderCell.Weight = 0.33958950859518355D;
            this.remarkHeaderCell.Name = "cellLLXKMW";
            this.remarkHeaderCell.Text = "Header1DigiBL1";
            this.remarkHeaderCell.Weight = 0.9627323467284561D;
            this.Report1__NameLable.Description = "Parameter";
            this.Report1__NameLable.Name = "Report1__NameLable";
            this.Report1__NameLable.Visible = false;
            this.HobliName3.Description = "Parameter";
            this.HobliName3.Name = "HobliName3";
            this.HobliName3.Visible = false;
            this.LightOrangeStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.LightOrangeStyle.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.LightOrangeStyle.Name = "LightOrangeStyle";
            this.FormName41.Description = "Parameter";
            this.FormName41.Name = "FormName41";
            this.FormName41.Visible = false;
            this.ShowFlag.Description = "Parameter";
            this.ShowFlag.Name = "ShowFlag";
            this.ShowFlag.Type = typeof(bool);
            this.ShowFlag.ValueInfo = "False";
            this.ShowFlag.Visible = false;
            this.bodyTextLabel.CanShrink = true;
            this.bodyTextLabel.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.bodyTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000473F, 147F);
            this.bodyTextLabel.Name = "bodyTextLabel";
            this.bodyTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.bodyTextLabel.SizeF = new System.Drawing.SizeF(777.9996F, 38.49995F);
            this.bodyTextLabel.StylePriority.UseFont = false;
            this.bodyTextLabel.StylePriority.UseTextAlignment = false;
            this.bodyTextLabel.Text = "bodyTextLabel";
            this.bodyTextLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.logoPicture.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.SizeF = new System.Drawing.SizeF(64.00024F, 54.99999F);
            this.logoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.detailTable.EvenStyleName = "EvenStyle";
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "OddStyle";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow1,
            this.detailRow2});
            this.detailTable.SizeF = new System.Drawing.SizeF(775.9998F, 40F);
            this.detailTable.StyleName = "DetailStyle";
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.NumberParam1.Description = "Parameter";
            this.NumberParam1.Name = "NumberParam1";
            this.NumberParam1.Type = typeof(int);
            this.NumberParam1.ValueInfo = "0";
            this.NumberParam1.Visible = false;
            this.NumberParam2.Description = "Parameter";
            this.NumberParam2.Name = "NumberParam2";
            this.NumberParam2.Type = typeof(int);
            this.NumberParam2.ValueInfo = "0";
            this.NumberParam2.Visible = false;
            this.TextParam1.Description = "Parameter";
            this.TextParam1.Name = "TextParam1";
            this.TextParam1.Visible = false;
            this.FinYear3.Description = "Parameter";
            this.FinYear3.Name = "FinYear3";
            this.FinYear3.Visible = false;
            this.ItemBranchHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bodyTextLabel,
            this.xrTable2,
            this.letterDateLabel,
            this.xrLabel5});
            this.ItemBranchHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("itemId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ItemBranchHeader.HeightF = 188.625F;
            this.ItemBranchHeader.Level = 1;
            this.ItemBranchHeader.Name = "ItemBranchHeader";
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(60.00001F, 12.99998F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(661.3333F, 19.79166F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Header3DigiTITLE1";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TextParam2.Description = "Parameter";
            this.TextParam2.Name = "TextParam2";
            this.TextParam2.Visible = false;
            this.DetailStyle.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.DetailStyle.Name = "DetailStyle";
            this.ItemGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("itemId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ItemGroupHeader.HeightF = 0F;
            this.ItemGroupHeader.Level = 5;
            this.ItemGroupHeader.Name = "ItemGroupHeader";
            this.PaddingStyle.Name = "PaddingStyle";
            this.PaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TextParam3.Description = "Parameter";
            this.TextParam3.Name = "TextParam3";
            this.TextParam3.Visible = false;
            this.DetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.DetailBand.HeightF = 42.91668F;
            this.DetailBand.Name = "DetailBand";
            this.DetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailBand.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("createdBy", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.HeaderStyle.BorderColor = System.Drawing.Color.FromArgb(248, 248, 255);
            this.HeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderStyle.BorderWidth = 1F;
            this.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle.Name = "xrControlStyle9W4JC";
            this.HeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.HeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.CaptionStyle.BorderColor = System.Drawing.Color.White;
            this.CaptionStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.CaptionStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.CaptionStyle.BorderWidth = 1F;
            this.CaptionStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CaptionStyle.Name = "CaptionStyle";
            this.CaptionStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.CaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(777.9999F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            this.TopMargin1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel,
            this.xrLine1,
            this.logoPicture});
            this.TopMargin1.HeightF = 85F;
            this.TopMargin1.Name = "TopMargin1";
            this.TopMargin1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin1.HeightF = 6.25F;
            this.BottomMargin1.Name = "BottomMargin1";
            this.BottomMargin1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ShowFooterLabel2.Description = "Parameter";
            this.ShowFooterLabel2.Name = "ShowFooterLabel2";
            this.ShowFooterLabel2.Visible = false;
            this.Report1__ModuleNameLable.Description = "Parameter";
            this.Report1__ModuleNameLable.Name = "Report1__ModuleNameLable";
            this.Report1__ModuleNameLable.Visible = false;
            this.LetterHeadHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.HeaderLine1,
            this.letterHeadTable});
            this.LetterHeadHeader.Expanded = false;
            this.LetterHeadHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("itemId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.LetterHeadHeader.HeightF = 70.75F;
            this.LetterHeadHeader.KeepTogether = true;
            this.LetterHeadHeader.Level = 4;
            this.LetterHeadHeader.Name = "LetterHeadHeader";
            this.LetterId9.Description = "LetterId9";
            this.LetterId9.Name = "LetterId9";
            this.LetterId9.Type = typeof(int);
            this.LetterId9.ValueInfo = "0";
            this.LetterId9.Visible = false;
            // 
            // RptInternalRejectionRematLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailBand,
            this.TopMargin1,
            this.BottomMargin1,
            this.RemarkHeader1,
            this.ItemGroupHeader,
            this.ItemBranchHeader,
            this.PageHeader,
            this.ItemHeader,
            this.LetterHeadHeader,
            this.ItemFooter,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(28, 9, 85, 6);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.HobliName3,
            this.CurrentDate13,
            this.ShowFlag,
            this.FormName41,
            this.Report1__ModuleNameLable,
            this.FinYear3,
            this.ToDateLable1,
            this.RecievedDate16D9,
            this.Report1__NameLable,
            this.LetterLine3,
            this.TextParam1,
            this.EntityId1,
            this.TextParam3,
            this.ShowFooterLabel2,
            this.ExportDate5,
            this.LetterLine2,
            this.ImageURL2,
            this.NumberParam1,
            this.NumberParam2,
            this.FromDateLable3,
            this.TextParam2,
            this.ItemId1,
            this.BranchId3,
            this.LetterId9});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddStyle,
            this.LightYellowStyle,
            this.LightOrangeStyle,
            this.EvenStyle,
            this.ValueStyle,
            this.CaptionStyle,
            this.HighlightStyle,
            this.HeaderStyle,
            this.PaddingStyle,
            this.LabelStyle,
            this.DetailStyle});
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this.itemInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.letterHeadTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
