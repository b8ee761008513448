namespace BelmeRa.Report.Rpt.MainReports.Letters {
    partial class RptClientRematConfirmation {
        private DevExpress.XtraReports.UI.XRLabel lblLetterBody;
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        private DevExpress.XtraReports.UI.XRLabel lblBeneficiaryAccount;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.Parameters.Parameter paramFolderPath;
        private DevExpress.XtraReports.UI.XRLabel footerPageNumberInfo;
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.UI.XRLabel lblSignatureText;
        private DevExpress.XtraReports.UI.XRLabel topMarginBand;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;
        private DevExpress.XtraReports.UI.XRLabel lblBoId;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.UI.XRPictureBox signaturePictureBox;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private DevExpress.XtraReports.UI.XRLabel ce7c1caf40a8b42d21782713976ec30b1;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            ClientID = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable31 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            BookMarkPrint = new DevExpress.XtraReports.UI.XRControlStyle();
            BorderBrick2 = new DevExpress.XtraReports.UI.XRControlStyle();
            BookMarkID = new DevExpress.XtraReports.Parameters.Parameter();
            BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            BrickStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            PermAddress = new DevExpress.XtraReports.Parameters.Parameter();
            PolicyNoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            DPID = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            RealizedTax = new DevExpress.XtraReports.Parameters.Parameter();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            Lname = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            DPName = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            ClientName = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            DPName1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            SellerName = new DevExpress.XtraReports.Parameters.Parameter();
            MaxTransAmount = new DevExpress.XtraReports.Parameters.Parameter();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            DateExecuted = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            CommonFooter = new DevExpress.XtraReports.UI.XRControlStyle();
            PolicyNo = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            TotalHeldUnit = new DevExpress.XtraReports.Parameters.Parameter();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            BorderBrickEven = new DevExpress.XtraReports.UI.XRControlStyle();
            FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            ClAddress1 = new DevExpress.XtraReports.Parameters.Parameter();
            ClAddress2 = new DevExpress.XtraReports.Parameters.Parameter();
            TaxExempted = new DevExpress.XtraReports.Parameters.Parameter();
            ClAddress3 = new DevExpress.XtraReports.Parameters.Parameter();
            SerialNo = new DevExpress.XtraReports.Parameters.Parameter();
            CommonBorderBrick = new DevExpress.XtraReports.UI.XRControlStyle();
            BookMarkCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            BorderBrick = new DevExpress.XtraReports.UI.XRControlStyle();
            TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ClientAccNo = new DevExpress.XtraReports.Parameters.Parameter();
            CDSCID = new DevExpress.XtraReports.Parameters.Parameter();
            CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            EnquiryNo = new DevExpress.XtraReports.Parameters.Parameter();
            UnderHoldUnit = new DevExpress.XtraReports.Parameters.Parameter();
            ClientFullAddress = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTable2
            // 
            xrTable2.EvenStyleName = "BorderBrickEven";
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.OddStyleName = "BorderBrick";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow6, xrTableRow7, xrTableRow22 });
            xrTable2.SizeF = new System.Drawing.SizeF(784.9164F, 60F);
            xrTable2.StyleName = "FieldCaption";
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell11, xrTableCell12, xrTableCell19, xrTableCell20 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 0.8D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.ClTitle") });
            xrTableCell4.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.Weight = 0.14741729478805413D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.Lname") });
            xrTableCell5.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 0.32395368152272D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.FirstName") });
            xrTableCell6.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.Weight = 0.6372927585939425D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.SurName") });
            xrTableCell7.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.Weight = 0.25804454057376913D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.PermanentAddress1") });
            xrTableCell8.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.Weight = 0.25353801895828465D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.PermanentCity", "{0}, ") });
            xrTableCell11.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell11.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "xrTableCell11";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell11.Weight = 0.3094193154145407D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.PermanentCoutryID", "{0}, ") });
            xrTableCell12.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell12.Weight = 0.30960313479774093D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.PermanentPostCode", "{0}") });
            xrTableCell19.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell19.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 100F);
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.Text = "xrTableCell19";
            xrTableCell19.Weight = 0.2546257160470652D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.TelNo") });
            xrTableCell20.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.Weight = 0.23496184344148419D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell40 });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.8D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClientJointHolderDetail.TINNo") });
            xrTableCell40.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell40.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell40.StylePriority.UseFont = false;
            xrTableCell40.StylePriority.UsePadding = false;
            xrTableCell40.Text = "xrTableCell40";
            xrTableCell40.Weight = 2.3622307462281142D;
            // 
            // xrTableRow22
            // 
            xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell41 });
            xrTableRow22.Name = "xrTableRow22";
            xrTableRow22.Weight = 0.8D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblClient.Nationality") });
            xrTableCell41.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell41.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell41.StylePriority.UseFont = false;
            xrTableCell41.StylePriority.UsePadding = false;
            xrTableCell41.Text = "xrTableCell41";
            xrTableCell41.Weight = 2.3622307462281142D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 20F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(787.9998F, 20F);
            xrTable1.StyleName = "Title";
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell13, xrTableCell14, xrTableCell78, xrTableCell79, xrTableCell80, xrTableCell81 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.7999996948243352D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.1622544406739861D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.Weight = 0.35655868382067146D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.7014344835512D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "xrTableCell13";
            xrTableCell13.Weight = 0.2840162246606043D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.Weight = 0.27905597133216914D;
            // 
            // xrTableCell78
            // 
            xrTableCell78.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell78.Name = "xrTableCell78";
            xrTableCell78.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 3, 3, 100F);
            xrTableCell78.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell78.StylePriority.UseFont = false;
            xrTableCell78.StylePriority.UsePadding = false;
            xrTableCell78.StylePriority.UseTextAlignment = false;
            xrTableCell78.Text = "xrTableCell78";
            xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell78.Weight = 0.3405613961436636D;
            // 
            // xrTableCell79
            // 
            xrTableCell79.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell79.Name = "xrTableCell79";
            xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100F);
            xrTableCell79.StylePriority.UseFont = false;
            xrTableCell79.StylePriority.UsePadding = false;
            xrTableCell79.StylePriority.UseTextAlignment = false;
            xrTableCell79.Text = "xrTableCell79";
            xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell79.Weight = 0.3407632904861914D;
            // 
            // xrTableCell80
            // 
            xrTableCell80.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell80.Name = "xrTableCell80";
            xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100F);
            xrTableCell80.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 100F);
            xrTableCell80.StylePriority.UseFont = false;
            xrTableCell80.StylePriority.UseTextAlignment = false;
            xrTableCell80.Text = "xrTableCell80";
            xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell80.Weight = 0.28025356427555015D;
            // 
            // xrTableCell81
            // 
            xrTableCell81.Font = new System.Drawing.Font("Verdana", 7F);
            xrTableCell81.Name = "xrTableCell81";
            xrTableCell81.StylePriority.UseFont = false;
            xrTableCell81.Text = "xrTableCell81";
            xrTableCell81.Weight = 0.27040883772462926D;
            // 
            // ClientID
            // 
            ClientID.Description = "Parameter1";
            ClientID.Name = "ClientID";
            ClientID.Visible = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable31 });
            GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader3.HeightF = 120F;
            GroupHeader3.Level = 2;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable31
            // 
            xrTable31.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTable31.Font = new System.Drawing.Font("Verdana", 9F);
            xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            xrTable31.Name = "xrTable31";
            xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow41, xrTableRow60, xrTableRow61, xrTableRow62, xrTableRow63, xrTableRow65 });
            xrTable31.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            xrTable31.StylePriority.UseBackColor = false;
            xrTable31.StylePriority.UseFont = false;
            xrTable31.StylePriority.UseTextAlignment = false;
            xrTable31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow41
            // 
            xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell59 });
            xrTableRow41.Name = "xrTableRow41";
            xrTableRow41.StylePriority.UseTextAlignment = false;
            xrTableRow41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow41.Weight = 0.9845746130850503D;
            // 
            // xrTableCell59
            // 
            xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.BookMarkField") });
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell59.Text = "xrTableCell59";
            xrTableCell59.Weight = 3D;
            // 
            // xrTableRow60
            // 
            xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell84 });
            xrTableRow60.Name = "xrTableRow60";
            xrTableRow60.StylePriority.UseTextAlignment = false;
            xrTableRow60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow60.Weight = 0.9845746130850503D;
            // 
            // xrTableCell84
            // 
            xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.BookMarkField2") });
            xrTableCell84.Name = "xrTableCell84";
            xrTableCell84.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell84.Text = "xrTableCell84";
            xrTableCell84.Weight = 3D;
            // 
            // xrTableRow61
            // 
            xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell85 });
            xrTableRow61.Name = "xrTableRow61";
            xrTableRow61.StylePriority.UseTextAlignment = false;
            xrTableRow61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow61.Weight = 0.9845746130850503D;
            // 
            // xrTableCell85
            // 
            xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.BookMarkField3") });
            xrTableCell85.Name = "xrTableCell85";
            xrTableCell85.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell85.Text = "xrTableCell85";
            xrTableCell85.Weight = 3D;
            // 
            // xrTableRow62
            // 
            xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell86 });
            xrTableRow62.Name = "xrTableRow62";
            xrTableRow62.StylePriority.UseTextAlignment = false;
            xrTableRow62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow62.Weight = 0.9845746130850503D;
            // 
            // xrTableCell86
            // 
            xrTableCell86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.BookMarkField4") });
            xrTableCell86.Name = "xrTableCell86";
            xrTableCell86.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell86.Text = "xrTableCell86";
            xrTableCell86.Weight = 3D;
            // 
            // xrTableRow63
            // 
            xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell87 });
            xrTableRow63.Name = "xrTableRow63";
            xrTableRow63.StylePriority.UseTextAlignment = false;
            xrTableRow63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow63.Weight = 0.9845747069814043D;
            // 
            // xrTableCell87
            // 
            xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.BookMarkField5") });
            xrTableCell87.Name = "xrTableCell87";
            xrTableCell87.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell87.Text = "xrTableCell87";
            xrTableCell87.Weight = 3D;
            // 
            // xrTableRow65
            // 
            xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell89 });
            xrTableRow65.Name = "xrTableRow65";
            xrTableRow65.Weight = 0.9845747069814043D;
            // 
            // xrTableCell89
            // 
            xrTableCell89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.BookMarkField7") });
            xrTableCell89.Name = "xrTableCell89";
            xrTableCell89.Text = "xrTableCell89";
            xrTableCell89.Weight = 3D;
            // 
            // BookMarkPrint
            // 
            BookMarkPrint.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            BookMarkPrint.Name = "BookMarkPrint";
            // 
            // BorderBrick2
            // 
            BorderBrick2.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            BorderBrick2.BorderColor = System.Drawing.Color.White;
            BorderBrick2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            BorderBrick2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BorderBrick2.BorderWidth = 1F;
            BorderBrick2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            BorderBrick2.Name = "BorderBrick2";
            BorderBrick2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            BorderBrick2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BookMarkID
            // 
            BookMarkID.Description = "Parameter1";
            BookMarkID.Name = "BookMarkID";
            BookMarkID.Visible = false;
            // 
            // BottomMarginBand1
            // 
            BottomMarginBand1.HeightF = 6.25F;
            BottomMarginBand1.Name = "BottomMarginBand1";
            BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BrickStyle
            // 
            BrickStyle.Font = new System.Drawing.Font("Verdana", 9F);
            BrickStyle.Name = "BrickStyle";
            BrickStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PermAddress
            // 
            PermAddress.Description = "Parameter1";
            PermAddress.Name = "PermAddress";
            PermAddress.Visible = false;
            // 
            // PolicyNoStyle
            // 
            PolicyNoStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            PolicyNoStyle.Font = new System.Drawing.Font("Verdana", 7.2F);
            PolicyNoStyle.Name = "PolicyNoStyle";
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.Text = "xrLabel14";
            // 
            // DPID
            // 
            DPID.Description = "Parameter1";
            DPID.Name = "DPID";
            DPID.Visible = false;
            // 
            // xrTableRow39
            // 
            xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell54 });
            xrTableRow39.Name = "xrTableRow39";
            xrTableRow39.StylePriority.UseTextAlignment = false;
            xrTableRow39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow39.Weight = 0.8000003051758976D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "SuKUK.SukUK") });
            xrTableCell54.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StylePriority.UseFont = false;
            xrTableCell54.Text = "xrTableCell54";
            xrTableCell54.Weight = 3D;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 85.54173F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(114.75F, 20F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RealizedTax
            // 
            RealizedTax.Description = "Parameter1";
            RealizedTax.Name = "RealizedTax";
            RealizedTax.Type = typeof(int);
            RealizedTax.ValueInfo = "0";
            RealizedTax.Visible = false;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.HeightF = 61.87503F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3, xrLabel2, xrLabel3, xrLabel4, xrLabel5, xrLabel1, xrLabel6, xrLabel7 });
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 191.6323F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable3
            // 
            xrTable3.Font = new System.Drawing.Font("Verdana", 9F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow43 });
            xrTable3.SizeF = new System.Drawing.SizeF(177.2604F, 19.91759F);
            xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow43
            // 
            xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell76, xrTableCell77 });
            xrTableRow43.Name = "xrTableRow43";
            xrTableRow43.Weight = 1.0863682112205009D;
            // 
            // xrTableCell76
            // 
            xrTableCell76.Name = "xrTableCell76";
            xrTableCell76.Text = "xrTableCell76";
            xrTableCell76.Visible = false;
            xrTableCell76.Weight = 1.03295185269155D;
            // 
            // xrTableCell77
            // 
            xrTableCell77.Name = "xrTableCell77";
            xrTableCell77.Text = "xrTableCell77";
            xrTableCell77.Visible = false;
            xrTableCell77.Weight = 1.1479097642264664D;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4F, 128.2083F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(783.9998F, 20F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.CDSCID") });
            xrLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(341.9257F, 86.54169F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(165.6153F, 20F);
            xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 86.54175F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(83.33336F, 20F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel5
            // 
            xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "RematConfirmation.ClientName") });
            xrLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(118.75F, 85.54173F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(83.33337F, 20F);
            xrLabel5.StylePriority.UseFont = false;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new System.Drawing.Font("Verdana", 9F);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 54.50002F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(127.6667F, 20F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(177.2604F, 21.00001F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(470.8333F, 20F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable4 });
            GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader4.HeightF = 88.125F;
            GroupHeader4.Level = 3;
            GroupHeader4.Name = "GroupHeader4";
            GroupHeader4.RepeatEveryPage = true;
            // 
            // xrTable4
            // 
            xrTable4.Font = new System.Drawing.Font("Verdana", 9F);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 48.125F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2, xrTableRow39 });
            xrTable4.SizeF = new System.Drawing.SizeF(784F, 40F);
            xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell15, xrTableCell16, xrTableCell17 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UseTextAlignment = false;
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow2.Weight = 0.8000003051758977D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBackColor = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.Weight = 2.2134885593336455D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBackColor = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell16.Weight = 0.3195148390166613D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1 });
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.Text = "xrTableCell15";
            xrTableCell17.Weight = 0.4669966016496931D;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999987F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo1.TextFormatString = "{0}";
            // 
            // xrTableCell21
            // 
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Text = "xrTableCell21";
            xrTableCell21.Weight = 3D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell22 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.8D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(Lname, "Text", "") });
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.Weight = 3D;
            // 
            // Lname
            // 
            Lname.Description = "Parameter1";
            Lname.Name = "Lname";
            Lname.Visible = false;
            // 
            // xrLabel16
            // 
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(DPName, "Text", "") });
            xrLabel16.Font = new System.Drawing.Font("Verdana", 12F);
            xrLabel16.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel16.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseForeColor = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // DPName
            // 
            DPName.Description = "Parameter1";
            DPName.Name = "DPName";
            DPName.Visible = false;
            // 
            // GroupHeader5
            // 
            GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine1, xrTable27 });
            GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("GroupKey", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader5.HeightF = 70.75F;
            GroupHeader5.KeepTogether = true;
            GroupHeader5.Level = 4;
            GroupHeader5.Name = "GroupHeader5";
            // 
            // xrLine1
            // 
            xrLine1.BackColor = System.Drawing.Color.Transparent;
            xrLine1.ForeColor = System.Drawing.Color.Gray;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            xrLine1.StylePriority.UseBackColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrTable27
            // 
            xrTable27.Font = new System.Drawing.Font("Verdana", 9F);
            xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            xrTable27.Name = "xrTable27";
            xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow35, xrTableRow3, xrTableRow4 });
            xrTable27.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            xrTable27.StylePriority.UseFont = false;
            // 
            // xrTableRow35
            // 
            xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell21 });
            xrTableRow35.Name = "xrTableRow35";
            xrTableRow35.Weight = 0.8D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell23 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 0.8D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(DPID, "Text", "") });
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell23.Text = "xrTableCell23";
            xrTableCell23.Weight = 3D;
            // 
            // xrLabel44
            // 
            xrLabel44.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel44.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            xrLabel44.StylePriority.UseFont = false;
            xrLabel44.Text = "TO : ";
            // 
            // ClientName
            // 
            ClientName.Description = "Parameter1";
            ClientName.Name = "ClientName";
            ClientName.Visible = false;
            // 
            // GroupHeader6
            // 
            GroupHeader6.Expanded = false;
            GroupHeader6.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader6.HeightF = 0F;
            GroupHeader6.Level = 5;
            GroupHeader6.Name = "GroupHeader6";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable5, xrLabel41, xrLabel40, xrPictureBox2, xrLine2 });
            GroupFooter1.HeightF = 252.0416F;
            GroupFooter1.Level = 1;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrTable5
            // 
            xrTable5.EvenStyleName = "BorderBrickEven";
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(3.33333F, 144.75F);
            xrTable5.Name = "xrTable5";
            xrTable5.OddStyleName = "BorderBrick";
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow8, xrTableRow9, xrTableRow10, xrTableRow11, xrTableRow12 });
            xrTable5.SizeF = new System.Drawing.SizeF(780.6665F, 99.99992F);
            xrTable5.StyleName = "FieldCaption";
            xrTable5.StylePriority.UseTextAlignment = false;
            xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell9, xrTableCell10 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 0.8D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.Weight = 0.3669554299511494D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Font = new System.Drawing.Font("Verdana", 8F);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.Weight = 4.6883867178913D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell25, xrTableCell38 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 0.8D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell25.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.Text = "-";
            xrTableCell25.Weight = 0.3429371342671401D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell38.StylePriority.UseFont = false;
            xrTableCell38.StylePriority.UsePadding = false;
            xrTableCell38.Text = "xrTableCell38";
            xrTableCell38.Weight = 4.381524358189089D;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell26, xrTableCell27 });
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 0.8D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell26.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.Text = "-";
            xrTableCell26.Weight = 0.34293713426714034D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.Text = "xrTableCell27";
            xrTableCell27.Weight = 4.381524358189089D;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell28, xrTableCell29 });
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 0.8D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.Text = "-";
            xrTableCell28.Weight = 0.34293713426714034D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.StylePriority.UsePadding = false;
            xrTableCell29.Text = "xrTableCell29";
            xrTableCell29.Weight = 4.381524358189089D;
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell30, xrTableCell31 });
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 0.8D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UsePadding = false;
            xrTableCell30.Text = "-";
            xrTableCell30.Weight = 0.34293713426714034D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Font = new System.Drawing.Font("Verdana", 7.5F);
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.Text = "xrTableCell31";
            xrTableCell31.Weight = 4.381524358189089D;
            // 
            // xrLabel41
            // 
            xrLabel41.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(2.291663F, 115.5416F);
            xrLabel41.Multiline = true;
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.SizeF = new System.Drawing.SizeF(783.9998F, 20.66663F);
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.Text = "We confirm acceptance of your order for the subject securities with the following" +
    " instructions :";
            xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel40
            // 
            xrLabel40.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(4.000092F, 15.29172F);
            xrLabel40.Multiline = true;
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.SizeF = new System.Drawing.SizeF(783.9998F, 72.37495F);
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "We confirm acceptance of your order for the subject securities with the following" +
    " instructions :";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(4.999998F, 87.66667F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox2.Visible = false;
            // 
            // xrLine2
            // 
            xrLine2.BackColor = System.Drawing.Color.Transparent;
            xrLine2.ForeColor = System.Drawing.Color.Gray;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            xrLine2.StylePriority.UseBackColor = false;
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // DPName1
            // 
            DPName1.Description = "Parameter1";
            DPName1.Name = "DPName1";
            DPName1.Visible = false;
            // 
            // xrLabel45
            // 
            xrLabel45.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel45.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel45.StylePriority.UseFont = false;
            xrLabel45.Text = "xrLabel45";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // SellerName
            // 
            SellerName.Description = "Parameter1";
            SellerName.Name = "SellerName";
            SellerName.Visible = false;
            // 
            // MaxTransAmount
            // 
            MaxTransAmount.Description = "Parameter1";
            MaxTransAmount.Name = "MaxTransAmount";
            MaxTransAmount.Type = typeof(int);
            MaxTransAmount.ValueInfo = "0";
            MaxTransAmount.Visible = false;
            // 
            // Title
            // 
            Title.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            Title.BorderColor = System.Drawing.Color.GhostWhite;
            Title.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Title.BorderWidth = 1F;
            Title.Font = new System.Drawing.Font("Verdana", 9F);
            Title.ForeColor = System.Drawing.Color.White;
            Title.Name = "Title";
            Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DateExecuted
            // 
            DateExecuted.Description = "Parameter1";
            DateExecuted.Name = "DateExecuted";
            DateExecuted.Visible = false;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.TextFormatString = "Page {0} of {1}";
            // 
            // CommonFooter
            // 
            CommonFooter.Name = "CommonFooter";
            CommonFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PolicyNo
            // 
            PolicyNo.Description = "Parameter1";
            PolicyNo.Name = "PolicyNo";
            PolicyNo.Visible = false;
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            xrPageInfo3.StylePriority.UseFont = false;
            xrPageInfo3.TextFormatString = "{0}";
            // 
            // xrPageInfo4
            // 
            xrPageInfo4.Font = new System.Drawing.Font("Verdana", 7.8F);
            xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            xrPageInfo4.Name = "xrPageInfo4";
            xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            xrPageInfo4.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            xrPageInfo4.StylePriority.UseFont = false;
            // 
            // TotalHeldUnit
            // 
            TotalHeldUnit.Description = "Parameter1";
            TotalHeldUnit.Name = "TotalHeldUnit";
            TotalHeldUnit.Type = typeof(int);
            TotalHeldUnit.ValueInfo = "0";
            TotalHeldUnit.Visible = false;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel14, xrPageInfo3, xrLabel45, xrPageInfo2, xrLabel44, xrPageInfo4 });
            PageFooter.Expanded = false;
            PageFooter.HeightF = 22.70832F;
            PageFooter.Name = "PageFooter";
            // 
            // BorderBrickEven
            // 
            BorderBrickEven.Font = new System.Drawing.Font("Verdana", 7.2F);
            BorderBrickEven.Name = "BorderBrickEven";
            BorderBrickEven.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FieldCaption
            // 
            FieldCaption.Font = new System.Drawing.Font("Verdana", 7.8F);
            FieldCaption.Name = "FieldCaption";
            // 
            // xrLine4
            // 
            xrLine4.BackColor = System.Drawing.Color.Transparent;
            xrLine4.ForeColor = System.Drawing.Color.Gray;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            xrLine4.StylePriority.UseBackColor = false;
            xrLine4.StylePriority.UseForeColor = false;
            // 
            // ClAddress1
            // 
            ClAddress1.Description = "Parameter1";
            ClAddress1.Name = "ClAddress1";
            ClAddress1.Visible = false;
            // 
            // ClAddress2
            // 
            ClAddress2.Description = "Parameter1";
            ClAddress2.Name = "ClAddress2";
            ClAddress2.Visible = false;
            // 
            // TaxExempted
            // 
            TaxExempted.Description = "Parameter1";
            TaxExempted.Name = "TaxExempted";
            TaxExempted.Type = typeof(bool);
            TaxExempted.ValueInfo = "False";
            TaxExempted.Visible = false;
            // 
            // ClAddress3
            // 
            ClAddress3.Description = "Parameter1";
            ClAddress3.Name = "ClAddress3";
            ClAddress3.Visible = false;
            // 
            // SerialNo
            // 
            SerialNo.Description = "Parameter1";
            SerialNo.Name = "SerialNo";
            SerialNo.Visible = false;
            // 
            // CommonBorderBrick
            // 
            CommonBorderBrick.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            CommonBorderBrick.BorderColor = System.Drawing.Color.White;
            CommonBorderBrick.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            CommonBorderBrick.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            CommonBorderBrick.BorderWidth = 1F;
            CommonBorderBrick.Font = new System.Drawing.Font("Verdana", 9F);
            CommonBorderBrick.Name = "CommonBorderBrick";
            CommonBorderBrick.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BookMarkCaption
            // 
            BookMarkCaption.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            BookMarkCaption.Font = new System.Drawing.Font("Verdana", 9F);
            BookMarkCaption.Name = "BookMarkCaption";
            // 
            // BorderBrick
            // 
            BorderBrick.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            BorderBrick.Font = new System.Drawing.Font("Verdana", 7.2F);
            BorderBrick.Name = "BorderBrick";
            BorderBrick.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BorderBrick.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMarginBand1
            // 
            TopMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel16, xrLine4, xrPictureBox1 });
            TopMarginBand1.HeightF = 85F;
            TopMarginBand1.Name = "TopMarginBand1";
            TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ClientAccNo
            // 
            ClientAccNo.Description = "Parameter1";
            ClientAccNo.Name = "ClientAccNo";
            ClientAccNo.Visible = false;
            // 
            // CDSCID
            // 
            CDSCID.Description = "Parameter1";
            CDSCID.Name = "CDSCID";
            CDSCID.Visible = false;
            // 
            // CompanyAddress
            // 
            CompanyAddress.Name = "CompanyAddress";
            CompanyAddress.Visible = false;
            // 
            // EnquiryNo
            // 
            EnquiryNo.Name = "EnquiryNo";
            EnquiryNo.Visible = false;
            // 
            // UnderHoldUnit
            // 
            UnderHoldUnit.Description = "UnderHoldUnit";
            UnderHoldUnit.Name = "UnderHoldUnit";
            UnderHoldUnit.Type = typeof(int);
            UnderHoldUnit.ValueInfo = "0";
            UnderHoldUnit.Visible = false;
            // 
            // ClientFullAddress
            // 
            ClientFullAddress.Description = "ClientFullAddress";
            ClientFullAddress.Name = "ClientFullAddress";
            ClientFullAddress.Visible = false;
            // 
            // RptClientRematConfirmation
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMarginBand1, BottomMarginBand1, GroupHeader3, GroupHeader6, GroupHeader2, GroupHeader1, GroupHeader4, GroupHeader5, GroupFooter1, PageFooter });
            Margins = new System.Drawing.Printing.Margins(24, 11, 85, 6);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { DPName1, SellerName, TaxExempted, ClAddress3, PolicyNo, ClientName, DateExecuted, DPName, ClAddress2, DPID, SerialNo, ClientID, BookMarkID, ClAddress1, PermAddress, Lname, RealizedTax, TotalHeldUnit, MaxTransAmount, ClientAccNo, CDSCID, CompanyAddress, EnquiryNo, UnderHoldUnit, ClientFullAddress });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { BorderBrick, BookMarkPrint, PolicyNoStyle, BorderBrickEven, CommonBorderBrick, BorderBrick2, BookMarkCaption, Title, CommonFooter, BrickStyle, FieldCaption });
            Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            
        }
        #endregion
    }
}
