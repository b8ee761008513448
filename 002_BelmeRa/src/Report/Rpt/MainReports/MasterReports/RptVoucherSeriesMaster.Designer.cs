#pragma warning disable A0118, A0128
namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    using BelmeRa.Model.Reports;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    
    public class RptVoucherSeriesMaster : DevExpress.XtraReports.UI.XtraReport
    {
        
        private XtraReport currentReport;
        
        private System.ComponentModel.IContainer components = null;

        private PageFooterBand PageFooter;
        
        private XRLabel xrLabelSoftwareName;
        
        private XRPageInfo xrPageInfo1;
        
        private XRLabel xrLabelPrintedDateText;
        
        private XRPageInfo xrLabelPrintedDate;
        
        private XRLabel xrLabelPrintedByText;
        
        private XRPageInfo xrLabelPrintedBy;
        
        private XRTableCell xrTableCellVoucherType;
        
        private XRPictureBox xrPictureBox1;
        
        private TopMarginBand TopMarginBand1;

        private DetailBand Detail;
        private XRTable xrTable10;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell89;
        private XRTableCell Debits;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell120;
        private XRControlStyle xrControlStyle1;
        private XRLine xrLine2;
        private XRControlStyle Odd_Entries;
        private XRControlStyle Tag;
        private Parameter ToDate;
        private XRTableCell xrTableCell17;
        private Parameter ReportData;
        private XRTable xrTable15;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell94;
        private XRLabel xrLabeldVoucherNosFromTo;
        private XRControlStyle Heading12;
        private Parameter LogoFilePath1;
        private XRControlStyle Text_Center;
        private XRLine xrLine1;
        private XRLabel xrLabelSeriesCaption;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell4;
        private Parameter bShowVoucherSeriesName;
        private Parameter FromDate;
        private XRControlStyle Rows_Title;
        private GroupHeaderBand ReportTitleHeading;
        private XRTable xrTable16;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow1;
        private XRTableCell CompanyAddress_Control;
        private Parameter CompanyAddress;
        private Parameter LogoFilePath;
        private Parameter PrintDateTime;
        private Parameter CompanyName;
        private XRLabel xrLabelVoucherSeriesName;
        private XRControlStyle ReportHeading;
        private Parameter ReportOutPutType;
        private GroupHeaderBand InstitutionRepeatHeading;
        private XRControlStyle xrControlStyle2;
        private BottomMarginBand BottomMarginBandPrintedOn;
        private XRLabel xrLabelCompanyName;
        private GroupHeaderBand DuplicateHeading;
        private XRControlStyle TitleLeft;
        private GroupHeaderBand GroupHeaderSeriesName;
        private Parameter ReportFilename;
        private Parameter ShowFooter;
        private Parameter PrintDateWoTime;
        private GroupHeaderBand groupCenterName;
        private XRControlStyle Even_Entries;
        private Parameter CompanyInitials;

        public RptVoucherSeriesMaster()
        {
            this.InitializeComponent();
            foreach (string name in new[] { "xCompanyName", "xAddress1", "xAddress2", "xAddress3", "xCityStatePin", "xContact",
                "xIT_CINString", "xFileName", "xFolderName", "xPrePrinted" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            BelmeRa.Model.Reports.RVoucherSeriesSC Rdata =
                this.Parameters["ReportData"].Value as BelmeRa.Model.Reports.RVoucherSeriesSC;
            this.currentReport = this;
            
            if(System.Convert.ToString(this.Parameters["LogoFilePath1"].Value) == "N")
            {
                this.xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {
                this.FromDate.Value = string.Empty;
                this.ToDate.Value = string.Empty;
                this.PrintDateWoTime.Value = string.Empty;
                this.PrintDateTime.Value = string.Empty;
                this.CompanyName.Value = string.Empty;
                this.CompanyAddress.Value = string.Empty;
                this.bShowVoucherSeriesName.Value = string.Empty;
                this.xrLine1.Visible = false;
                this.xrPictureBox1.ImageUrl = null;

                if (System.Convert.ToInt32(this.Parameters["LogoFilePath"].Value) > 0)
                    this.TopMarginBand1.HeightF = System.Convert.ToInt32(this.Parameters["LogoFilePath"].Value);
            }

            
            #region Footer

            if (!System.Convert.ToBoolean(this.Parameters["ShowFooter"].Value))
            {
                this.xrLabelSoftwareName.Text = String.Empty;
                this.xrPageInfo1.Visible = false;
                this.xrLabelPrintedDateText.Text = String.Empty;
                this.xrLabelPrintedDate.Visible = false;
            }
            #endregion

            base.CreateDocument(buildPagesInBackground);
            if (Rdata.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
            {
                string PdfFilename = String.Format(@"{0}Trial Balance - {1}.pdf", this.CompanyInitials.Value, this.ReportFilename.Value);

                this.ExportToPdf(PdfFilename, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabelSoftwareName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPrintedDateText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPrintedDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPrintedByText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPrintedBy = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableCellVoucherType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Debits = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.Odd_Entries = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Tag = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportData = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabeldVoucherNosFromTo = new DevExpress.XtraReports.UI.XRLabel();
            this.Heading12 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LogoFilePath1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Text_Center = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelSeriesCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bShowVoucherSeriesName = new DevExpress.XtraReports.Parameters.Parameter();
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.Rows_Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportTitleHeading = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CompanyAddress_Control = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.LogoFilePath = new DevExpress.XtraReports.Parameters.Parameter();
            this.PrintDateTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabelVoucherSeriesName = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeading = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportOutPutType = new DevExpress.XtraReports.Parameters.Parameter();
            this.InstitutionRepeatHeading = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMarginBandPrintedOn = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabelCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.DuplicateHeading = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.TitleLeft = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeaderSeriesName = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ReportFilename = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.PrintDateWoTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupCenterName = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Even_Entries = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CompanyInitials = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabelSoftwareName, this.xrPageInfo1, this.xrLabelPrintedDateText, this.xrLabelPrintedDate, this.xrLabelPrintedByText, this.xrLabelPrintedBy });
            this.PageFooter.HeightF = 18.54165F;
            this.PageFooter.Name = "PageFooter";
            this.xrLabelSoftwareName.Font = new DXFont("Times New Roman", 7.8f);
            this.xrLabelSoftwareName.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrLabelSoftwareName.Name = "xrLabelSoftwareName";
            this.xrLabelSoftwareName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSoftwareName.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabelSoftwareName.StylePriority.UseFont = false;
            this.xrLabelSoftwareName.Text = "Software :";
            this.xrPageInfo1.Font = new DXFont("Times New Roman", 7.8f);
            this.xrPageInfo1.Format = "{0:dd-MMM-yyyy }";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrLabelPrintedDateText.Font = new DXFont("Times New Roman", 7.8f);
            this.xrLabelPrintedDateText.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrLabelPrintedDateText.Name = "xrLabelPrintedDateText";
            this.xrLabelPrintedDateText.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintedDateText.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabelPrintedDateText.StylePriority.UseFont = false;
            this.xrLabelPrintedDateText.Text = "Printed On :";
            this.xrLabelPrintedDate.Font = new DXFont("Times New Roman", 7.8f);
            this.xrLabelPrintedDate.Format = "{0:dd-MMM-yyyy h:mm tt}";
            this.xrLabelPrintedDate.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.xrLabelPrintedDate.Name = "xrLabelPrintedDate";
            this.xrLabelPrintedDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintedDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabelPrintedDate.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrLabelPrintedDate.StylePriority.UseFont = false;
            this.xrLabelPrintedByText.Font = new DXFont("Times New Roman", 7.8f);
            this.xrLabelPrintedByText.LocationFloat = new DevExpress.Utils.PointFloat(673.38F, 0F);
            this.xrLabelPrintedByText.Name = "xrLabelPrintedByText";
            this.xrLabelPrintedByText.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintedByText.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabelPrintedByText.StylePriority.UseFont = false;
            this.xrLabelPrintedByText.Text = "Printed By :";
            this.xrLabelPrintedBy.Font = new DXFont("Times New Roman", 7.8f);
            this.xrLabelPrintedBy.LocationFloat = new DevExpress.Utils.PointFloat(740.06F, 0F);
            this.xrLabelPrintedBy.Name = "xrLabelPrintedBy";
            this.xrLabelPrintedBy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintedBy.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrLabelPrintedBy.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrLabelPrintedBy.StylePriority.UseFont = false;
            this.xrTableCellVoucherType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherType.FullName") });
            this.xrTableCellVoucherType.Name = "xrTableCellVoucherType";
            this.xrTableCellVoucherType.Text = "xrTableCellVoucherType";
            this.xrTableCellVoucherType.Weight = 0.4935550286685665;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(767F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.TopMarginBand1.HeightF = 11.87499F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable10 });
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable10.EvenStyleName = "Even_Entries";
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.OddStyleName = "Odd_Entries";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow29 });
            this.xrTable10.SizeF = new System.Drawing.SizeF(829F, 25F);
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell116, this.xrTableCellVoucherType, this.xrTableCell87, this.xrTableCell117, this.xrTableCell88, this.xrTableCell118, this.xrTableCell89, this.Debits, this.xrTableCell90, this.xrTableCell120 });
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDate") });
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Text = "xrTableCell116";
            this.xrTableCell116.Weight = 0.24847942307617002D;
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "EntryType.TypeName") });
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.Text = "xrTableCell87";
            this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell87.Weight = 0.11913397837538535D;
            this.xrTableCell117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocNumber") });
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Text = "xrTableCell117";
            this.xrTableCell117.Weight = 0.23486411757747416D;
            this.xrTableCell88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NarrationSummary") });
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "xrTableCell88";
            this.xrTableCell88.Weight = 0.2620947412277816D;
            this.xrTableCell118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherTrnDetail", "{0:n2}") });
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Text = "xrTableCell118";
            this.xrTableCell118.Weight = 0.22805646203887853D;
            this.xrTableCell89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Particulars") });
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.StylePriority.UseTextAlignment = false;
            this.xrTableCell89.Text = "xrTableCell89";
            this.xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell89.Weight = 0.25528708419326107D;
            this.Debits.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DebitColumn") });
            this.Debits.Name = "Debits";
            this.Debits.Text = "Debits";
            this.Debits.Weight = 0.4424976188982288D;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherEffect") });
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "xrTableCell90";
            this.xrTableCell90.Weight = 0.1974220101981108D;
            this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Narration1") });
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Text = "xrTableCell120";
            this.xrTableCell120.Weight = 0.34038275649403216D;
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrLine2.BackColor = System.Drawing.Color.Transparent;
            this.xrLine2.ForeColor = System.Drawing.Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 54F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(828.9999F, 10.00001F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            this.Odd_Entries.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.Odd_Entries.Font = new DXFont("Times New Roman", 7.2f);
            this.Odd_Entries.Name = "Odd_Entries";
            this.Odd_Entries.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Odd_Entries.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Tag.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.Tag.Font = new DXFont("Times New Roman", 9f);
            this.Tag.ForeColor = System.Drawing.Color.White;
            this.Tag.Name = "Tag";
            this.Tag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ToDate.Name = "ToVoucherDate";
            this.ToDate.Visible = false;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "TransactionAmount";
            this.xrTableCell17.Weight = 0.26890243352648957D;
            this.ReportData.Description = "ParameterPrintDatewithoutTime";
            this.ReportData.Name = "ReportData";
            this.ReportData.Visible = false;
            this.xrTable15.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.xrTable15.Font = new DXFont("Times New Roman", 9.75f);
            this.xrTable15.ForeColor = System.Drawing.Color.White;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(8F, 5F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
            this.xrTable15.SizeF = new System.Drawing.SizeF(829F, 25F);
            this.xrTable15.StylePriority.UseBackColor = false;
            this.xrTable15.StylePriority.UseFont = false;
            this.xrTable15.StylePriority.UseForeColor = false;
            this.xrTable15.StylePriority.UseTextAlignment = false;
            this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell10, this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell17, this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell21, this.xrTableCell94 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Dt.";
            this.xrTableCell10.Weight = 0.25493349299462564D;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Vch.Type";
            this.xrTableCell11.Weight = 0.5063747236839684D;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "No";
            this.xrTableCell12.Weight = 0.12222837883723013D;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Particulars";
            this.xrTableCell13.Weight = 0.24096451778369574D;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Mode";
            this.xrTableCell18.Weight = 0.23398003884799723D;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "Debit";
            this.xrTableCell19.Weight = 0.2619179624147267D;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Credit";
            this.xrTableCell20.Weight = 0.4539911458338972D;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "NetEffect";
            this.xrTableCell21.Weight = 0.20254988828942416D;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "Remarks";
            this.xrTableCell94.Weight = 0.3492239366349519D;
            this.xrLabeldVoucherNosFromTo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "fd8ezAG2ZugiVEuLKq5VN") });
            this.xrLabeldVoucherNosFromTo.Font = new DXFont("Times New Roman", 9.75f, DXFontStyle.Bold);
            this.xrLabeldVoucherNosFromTo.LocationFloat = new DevExpress.Utils.PointFloat(59.99998F, 0F);
            this.xrLabeldVoucherNosFromTo.Name = "xrLabeldVoucherNosFromTo";
            this.xrLabeldVoucherNosFromTo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabeldVoucherNosFromTo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabeldVoucherNosFromTo.StylePriority.UseFont = false;
            this.xrLabeldVoucherNosFromTo.Text = "Vch_NoFromTo";
            this.Heading12.Font = new DXFont("Times New Roman", 9f);
            this.Heading12.Name = "Heading12";
            this.Heading12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LogoFilePath1.Description = "ParameterPrintDatewithoutTime";
            this.LogoFilePath1.Name = "LogoFilePath1";
            this.LogoFilePath1.Visible = false;
            this.Text_Center.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.Text_Center.Font = new DXFont("Times New Roman", 9f);
            this.Text_Center.Name = "Text_Center";
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(829F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLabelSeriesCaption.Font = new DXFont("Times New Roman", 9.75f, DXFontStyle.Bold);
            this.xrLabelSeriesCaption.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabelSeriesCaption.Name = "xrLabelSeriesCaption";
            this.xrLabelSeriesCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSeriesCaption.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrLabelSeriesCaption.StylePriority.UseFont = false;
            this.xrLabelSeriesCaption.Text = "Series";
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4 });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.bShowVoucherSeriesName, "Text", "") });
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 3D;
            this.bShowVoucherSeriesName.Description = "ParameterPrintDatewithoutTime";
            this.bShowVoucherSeriesName.Name = "bShowVoucherSeriesName";
            this.bShowVoucherSeriesName.Visible = false;
            this.FromDate.Name = "FromVoucherDate";
            this.FromDate.Visible = false;
            this.Rows_Title.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.Rows_Title.BorderColor = System.Drawing.Color.White;
            this.Rows_Title.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.Rows_Title.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Rows_Title.BorderWidth = 1F;
            this.Rows_Title.Font = new DXFont("Times New Roman", 9f);
            this.Rows_Title.Name = "Rows_Title";
            this.Rows_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ReportTitleHeading.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine2, this.xrTable16 });
            this.ReportTitleHeading.HeightF = 64.00001F;
            this.ReportTitleHeading.Level = 3;
            this.ReportTitleHeading.Name = "ReportTitleHeading";
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow16, this.xrTableRow1, this.xrTableRow3 });
            this.xrTable16.SizeF = new System.Drawing.SizeF(828.9999F, 54F);
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell39 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "Narration";
            this.xrTableCell39.Weight = 3D;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.CompanyAddress_Control });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.CompanyAddress_Control.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.CompanyAddress, "Text", "") });
            this.CompanyAddress_Control.Name = "CompanyAddress_Control";
            this.CompanyAddress_Control.Weight = 3D;
            this.CompanyAddress.Description = "ParameterPrintDatewithoutTime";
            this.CompanyAddress.Name = "CompanyAddress";
            this.CompanyAddress.Visible = false;
            this.LogoFilePath.Description = "ParameterPrintDatewithoutTime";
            this.LogoFilePath.Name = "LogoFilePath";
            this.LogoFilePath.Type = typeof(int);
            this.LogoFilePath.ValueInfo = "0";
            this.LogoFilePath.Visible = false;
            this.PrintDateTime.Description = "ParameterPrintDatewithoutTime";
            this.PrintDateTime.Name = "PrintDateTime";
            this.PrintDateTime.Visible = false;
            this.CompanyName.Description = "CompanyName";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Visible = false;
            this.xrLabelVoucherSeriesName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, "Text", "") });
            this.xrLabelVoucherSeriesName.Font = new DXFont("Times New Roman", 12f, DXFontStyle.Bold);
            this.xrLabelVoucherSeriesName.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.xrLabelVoucherSeriesName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 10F);
            this.xrLabelVoucherSeriesName.Name = "xrLabelVoucherSeriesName";
            this.xrLabelVoucherSeriesName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelVoucherSeriesName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelVoucherSeriesName.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.xrLabelVoucherSeriesName.StylePriority.UseFont = false;
            this.xrLabelVoucherSeriesName.StylePriority.UseForeColor = false;
            this.xrLabelVoucherSeriesName.StylePriority.UseTextAlignment = false;
            this.xrLabelVoucherSeriesName.Text = "xrLabelVoucherSeriesName";
            this.xrLabelVoucherSeriesName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.ReportHeading.Name = "ReportHeading";
            this.ReportHeading.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportOutPutType.Description = "ParameterPrintDatewithoutTime";
            this.ReportOutPutType.Name = "ReportOutputType";
            this.ReportOutPutType.Visible = false;
            this.InstitutionRepeatHeading.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabelVoucherSeriesName, this.xrPictureBox1, this.xrLine1 });
            this.InstitutionRepeatHeading.HeightF = 60F;
            this.InstitutionRepeatHeading.Level = 4;
            this.InstitutionRepeatHeading.Name = "InstitutionRepeatHeading";
            this.InstitutionRepeatHeading.RepeatEveryPage = true;
            this.xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.xrControlStyle2.Font = new DXFont("Times New Roman", 7.2f);
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.BottomMarginBandPrintedOn.HeightF = 1.833344F;
            this.BottomMarginBandPrintedOn.Name = "BottomMarginBandPrintedOn";
            this.BottomMarginBandPrintedOn.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBandPrintedOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelCompanyName.Font = new DXFont("Times New Roman", 11f, DXFontStyle.Bold);
            this.xrLabelCompanyName.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.xrLabelCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrLabelCompanyName.Name = "xrLabelCompanyName";
            this.xrLabelCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCompanyName.SizeF = new System.Drawing.SizeF(210F, 29.25002F);
            this.xrLabelCompanyName.StylePriority.UseFont = false;
            this.xrLabelCompanyName.StylePriority.UseForeColor = false;
            this.xrLabelCompanyName.StylePriority.UseTextAlignment = false;
            this.xrLabelCompanyName.Text = "xrLabelCompanyName";
            this.xrLabelCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DuplicateHeading.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable15 });
            this.DuplicateHeading.HeightF = 35.41667F;
            this.DuplicateHeading.Level = 1;
            this.DuplicateHeading.Name = "DuplicateHeading";
            this.DuplicateHeading.RepeatEveryPage = true;
            this.TitleLeft.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.TitleLeft.BorderColor = System.Drawing.Color.White;
            this.TitleLeft.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.TitleLeft.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TitleLeft.BorderWidth = 1F;
            this.TitleLeft.Font = new DXFont("Times New Roman", 9f, DXFontStyle.Bold);
            this.TitleLeft.Name = "TitleLeft";
            this.TitleLeft.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.TitleLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeaderSeriesName.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabelSeriesCaption, this.xrLabeldVoucherNosFromTo });
            this.GroupHeaderSeriesName.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VoucherType.Prefix", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeaderSeriesName.HeightF = 28.125F;
            this.GroupHeaderSeriesName.Name = "GroupHeaderSeriesName";
            this.ReportFilename.Description = "ParameterPrintDatewithoutTime";
            this.ReportFilename.Name = "ReportFilename";
            this.ReportFilename.Visible = false;
            this.ShowFooter.Description = "ParameterPrintDatewithoutTime";
            this.ShowFooter.Name = "ShowFooter";
            this.ShowFooter.Type = typeof(bool);
            this.ShowFooter.ValueInfo = "True";
            this.ShowFooter.Visible = false;
            this.PrintDateWoTime.Name = "PrintDateWoTime";
            this.PrintDateWoTime.Visible = false;
            this.groupCenterName.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabelCompanyName });
            this.groupCenterName.HeightF = 29.25002F;
            this.groupCenterName.Level = 2;
            this.groupCenterName.Name = "groupCenterName";
            this.groupCenterName.RepeatEveryPage = true;
            this.Even_Entries.Font = new DXFont("Times New Roman", 7.2f);
            this.Even_Entries.Name = "Even_Entries";
            this.Even_Entries.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CompanyInitials.Name = "CompanyInitials";
            this.CompanyInitials.Visible = false;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.DuplicateHeading, this.Detail, this.TopMarginBand1, this.BottomMarginBandPrintedOn, this.InstitutionRepeatHeading, this.ReportTitleHeading, this.groupCenterName, this.PageFooter, this.GroupHeaderSeriesName });
            this.Margins = new DevExpress.Drawing.DXMargins(2F, 4F, 12F, 2F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.ShowFooter, this.FromDate, this.ToDate, this.PrintDateWoTime, this.PrintDateTime, this.bShowVoucherSeriesName, this.CompanyName, this.ReportFilename, this.CompanyAddress, this.LogoFilePath1, this.ReportOutPutType, this.LogoFilePath, this.ReportData, this.CompanyInitials });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.Odd_Entries, this.xrControlStyle1, this.xrControlStyle2, this.Even_Entries, this.Rows_Title, this.TitleLeft, this.Text_Center, this.Tag, this.ReportHeading, this.Heading12 });
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
#pragma warning restore A0118, A0128
