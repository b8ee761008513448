/*
 * Builds an A4 DevExpress report that lists data rows bound to Field1 through Field8 under group
 * headers that repeat on every page. Page-top text, the logo and footer details come from hidden
 * parameters. The constructor builds the layout through InitializeComponent and then registers
 * more hidden parameters by name. CreateDocument reads the parameter values the caller set, blanks
 * or fills the page-top content, and hides footer controls when filters are off. It then either
 * builds and exports a PDF, or builds pages for preview, so all parameters must be set before it
 * runs.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public class RptPOARegister : XtraReport
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Supplies the PDF file name; the folder part comes from DealerCap.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;

        private XRLabel PageInfo_F;

        private XRTableCell MainReportName;

        private GroupHeaderBand GroupHeader3;

        private XRLabel xrLabel4;

        private XRTableCell xrTableCell14;

        private XRLine xrLine4;

        private DetailBand Detail;

        private XRTable xrTable3;

        private XRTableRow xrTableRow5;

        private XRTableCell xrTableCell1;

        private XRTableCell GroupNameLTD;

        private XRTableCell GroupNameLMTD;

        private XRTableCell xrTableCell4;

        private XRTableCell ClosingLTD;

        private XRTableCell xrTableCell6;

        private XRTableCell xrTableCell7;

        private XRTableRow xrTableRow6;

        private XRTableCell xrTableCell10;

        private XRTableRow xrTableRow4;

        private XRTableCell xrTableCell5;

        private XRTableCell xrTableCell8;

        private XRTableCell xrTableCell9;

        private XRTableCell xrTableCell11;

        private XRTableCell xrTableCell12;

        private XRTableCell xrTableCell13;

        private XRTableCell xrTableCell15;

        private XRPageInfo PageInfo_N;

        private XRTableCell xrTableCell3;

        private DevExpress.XtraReports.Parameters.Parameter F7;

        /// <summary>
        /// Despite its name this is a header band, grouped on GroupField2 at level 2 below the two
        /// GroupField1 headers.
        /// </summary>
        private GroupHeaderBand GroupFooter4;

        private XRLine xrLine3;

        private XRTable xrTable5;

        private XRTableRow xrTableRow1;

        private XRTableCell xrTableCell2;

        private XRTableRow xrTableRow3;

        private XRTableRow xrTableRow2;

        private XRTableCell DealerName;

        private DevExpress.XtraReports.Parameters.Parameter F3;

        private XRControlStyle PageInfo;

        private XRControlStyle BandHeaderStyle;

        private DevExpress.XtraReports.Parameters.Parameter F1;

        private DevExpress.XtraReports.Parameters.Parameter F5;

        private DevExpress.XtraReports.Parameters.Parameter IsShowFilter;

        private XRControlStyle Title;

        private DevExpress.XtraReports.Parameters.Parameter ProjectId;

        private XRPictureBox CompanyLogo;

        private XRControlStyle FieldCaption;

        private XRControlStyle DataField;

        private XRLabel label16;

        private DevExpress.XtraReports.Parameters.Parameter F4;

        private XRControlStyle Caption;

        private XRTable xrTable1;

        private XRControlStyle OddRowBackground;

        private DevExpress.XtraReports.Parameters.Parameter ReportTitle;

        private DevExpress.XtraReports.Parameters.Parameter CompanyName;

        private PageFooterBand MainFooter;

        private XRLabel xrLabel1;

        private XRPageInfo PageNoInfo_F;

        private XRPageInfo PageNoInfo_N;

        private DevExpress.XtraReports.Parameters.Parameter ToDate;

        private GroupHeaderBand GroupHeader1;

        private TopMarginBand TopMargin;

        private XRLabel xrLabel3;

        private DevExpress.XtraReports.Parameters.Parameter F2;

        private DevExpress.XtraReports.Parameters.Parameter F6;

        private DevExpress.XtraReports.Parameters.Parameter IsLogoPath;

        private DevExpress.XtraReports.Parameters.Parameter FromDate;

        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress;

        private XRControlStyle Style001;

        private DevExpress.XtraReports.Parameters.Parameter IsFlexButton;

        private DevExpress.XtraReports.Parameters.Parameter MainReportWidth;

        private DevExpress.XtraReports.Parameters.Parameter MasterReportHeight;

        private XRControlStyle Header;

        private XRControlStyle OddStyle;

        private XRControlStyle GroupStyle;

        private BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.Parameters.Parameter DealerCap;

        public RptPOARegister()
        {
            this.InitializeComponent();
            // Added after InitializeComponent, these hidden parameters let callers set values by
            // these names even though no control shown here binds to them.
            foreach (string name in new[] { "CCOMPANYNAME", "cCompanyAddress1", "cCompanyAddress2", "cCompanyAddress3",
                "cCompanyContactInfo", "TINAndBoi", "cDPRegDetail", "CCOMPANYCITYSTATEPIN", "FilterFrom", "FilterTo", "CPrePrinted",
                "prmCOMPANYNAME", "prmADDRESS1", "prmADDRESS2", "prmADDRESS3", "prmCOMPADDRESS1", "prmCOMPADDRESS2", "prmSTRUNDERLINE1",
                "prmCOMPANYCITYSTATEPIN", "prmfromDate", "prmToDate", "prmPrePrinted" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            // Convert.ToString turns a null value into an empty string, so an unset IsFlexButton
            // falls to the else branch and clears the page-top content.
            if (Convert.ToString(Parameters["IsFlexButton"].Value) == "Yes")
            {
                this.CompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {
                // Emptying these parameters blanks every control bound to them, such as the
                // top-margin label bound to F2 and the footer cells bound to F3 and F7, whose
                // SuppressAndShrink setting lets them collapse.
                CompanyName.Value = string.Empty;
                CompanyAddress.Value = string.Empty;
                ReportTitle.Value = string.Empty;
                F1.Value = string.Empty;
                F2.Value = string.Empty;
                F3.Value = string.Empty;
                F4.Value = string.Empty;
                F7.Value = string.Empty;
                CompanyLogo.ImageUrl = null;
                // Convert.ToInt32 gives 0 for a null value, so the top margin keeps its designed
                // 85 units unless a positive value is passed; for example 120 makes it 120.
                if (Convert.ToInt32(Parameters["MainReportWidth"].Value) > 0)
                {
                    TopMargin.HeightF = Convert.ToInt32(Parameters["MainReportWidth"].Value);
                }
            }

            // The cast needs a bool value; IsShowFilter is declared as bool with a default of
            // False, so by default the footer label, date, time and one page-info control are
            // hidden.
            if (!(bool)Parameters["IsShowFilter"].Value)
            {
                xrLabel1.Visible = false;
                PageInfo_N.Visible = false;
                PageInfo_F.Visible = false;
                PageNoInfo_F.Visible = false;
            }

            // The parameter changes above must come first, since both export and preview render
            // with them. The PDF value exports, and every other value builds the pages.
            if (Convert.ToString(ProjectId.Value) == BelmeRa.Model.Reports.ReportOutputType.PDF.ToString())
            {
                //Export the PDF file
                string fileName = string.Format(@"{0}\{1}.pdf", DealerCap.Value, Parameter1.Value);
                // Passing false builds all pages before returning, so the export that follows gets
                // the complete document. With DealerCap "Out" and Parameter1 "R1", the file
                // becomes Out\R1.pdf.
                base.CreateDocument(false);
                this.ExportToPdf(fileName, null);
            }            
            // ProjectId does not change between the two checks, so exactly one of the export and
            // preview paths runs.
            if (Convert.ToString(ProjectId.Value) != BelmeRa.Model.Reports.ReportOutputType.PDF.ToString())
            {
                //Print Preview
                base.CreateDocument(buildPagesInBackground);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it exists and disposal is explicit; the base
            // report then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail rows bind xrTable3 cells to Field1 to Field8, and Field4 uses the short date
        /// format. Cell widths split by weight, so the eight header weights in xrTableRow4 line up
        /// with the eight detail weights in xrTableRow5. The 85-unit top margin matches TopMargin's
        /// height. BeginInit and EndInit bracket the setup so the tables and the report apply their
        /// settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.Parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageInfo_F = new XRLabel();
            this.MainReportName = new XRTableCell();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrLabel4 = new XRLabel();
            this.xrTableCell14 = new XRTableCell();
            this.xrLine4 = new XRLine();
            this.Detail = new DetailBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.GroupNameLTD = new XRTableCell();
            this.GroupNameLMTD = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.ClosingLTD = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.PageInfo_N = new XRPageInfo();
            this.xrTableCell3 = new XRTableCell();
            this.F7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter4 = new GroupHeaderBand();
            this.xrLine3 = new XRLine();
            this.xrTable5 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableRow2 = new XRTableRow();
            this.DealerName = new XRTableCell();
            this.F3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageInfo = new XRControlStyle();
            this.BandHeaderStyle = new XRControlStyle();
            this.F1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.F5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.IsShowFilter = new DevExpress.XtraReports.Parameters.Parameter();
            this.Title = new XRControlStyle();
            this.ProjectId = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyLogo = new XRPictureBox();
            this.FieldCaption = new XRControlStyle();
            this.DataField = new XRControlStyle();
            this.label16 = new XRLabel();
            this.F4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Caption = new XRControlStyle();
            this.xrTable1 = new XRTable();
            this.OddRowBackground = new XRControlStyle();
            this.ReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.MainFooter = new PageFooterBand();
            this.xrLabel1 = new XRLabel();
            this.PageNoInfo_F = new XRPageInfo();
            this.PageNoInfo_N = new XRPageInfo();
            this.ToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new GroupHeaderBand();
            this.TopMargin = new TopMarginBand();
            this.xrLabel3 = new XRLabel();
            this.F2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.F6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.IsLogoPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.Style001 = new XRControlStyle();
            this.IsFlexButton = new DevExpress.XtraReports.Parameters.Parameter();
            this.MainReportWidth = new DevExpress.XtraReports.Parameters.Parameter();
            this.MasterReportHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.Header = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.GroupStyle = new XRControlStyle();
            this.BottomMargin = new BottomMarginBand();
            this.DealerCap = new DevExpress.XtraReports.Parameters.Parameter();
            ((ISupportInitialize)this.xrTable3).BeginInit();
            ((ISupportInitialize)this.xrTable5).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Parameter1
            // 
            this.Parameter1.Description = "Parameter1";
            this.Parameter1.Name = "Parameter1";
            this.Parameter1.Visible = false;
            // 
            // PageInfo_F
            // 
            this.PageInfo_F.Font = new Font("Tahoma", 7.8F);
            this.PageInfo_F.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.PageInfo_F.Name = "PageInfo_F";
            this.PageInfo_F.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo_F.SizeF = new SizeF(60F, 13.33333F);
            this.PageInfo_F.StylePriority.UseFont = false;
            this.PageInfo_F.Text = "PageInfo_F";
            // 
            // MainReportName
            // 
            this.MainReportName.Name = "MainReportName";
            this.MainReportName.Text = "MainReportName";
            this.MainReportName.Weight = 0.3985002603985039D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new XRControl[] {
            this.xrLabel4});
            this.GroupHeader3.GroupFields.AddRange(new GroupField[] {
            new GroupField("GroupField1", XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 34.37503F;
            this.GroupHeader3.Level = 1;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.xrLabel4.ForeColor = Color.FromArgb(85, 101, 138);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(208.3333F, 2.000014F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(417.7084F, 29.25002F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field6")});
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 0.6198509149322823D;
            // 
            // xrLine4
            // 
            this.xrLine4.BackColor = Color.Transparent;
            this.xrLine4.ForeColor = Color.Gray;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(783.9998F, 10F);
            this.xrLine4.StylePriority.UseBackColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.Detail.HeightF = 60.41667F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.EvenStyleName = "Title";
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.OddStyleName = "OddRowBackground";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable3.SizeF = new SizeF(783.9996F, 50F);
            this.xrTable3.StyleName = "OddStyle";
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.GroupNameLTD,
            this.GroupNameLMTD,
            this.xrTableCell4,
            this.ClosingLTD,
            this.xrTableCell14,
            this.xrTableCell6,
            this.xrTableCell7});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field1")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.1856826801517067D;
            // 
            // GroupNameLTD
            // 
            this.GroupNameLTD.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field2")});
            this.GroupNameLTD.Name = "GroupNameLTD";
            this.GroupNameLTD.Weight = 0.3985002509527213D;
            // 
            // GroupNameLMTD
            // 
            this.GroupNameLMTD.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field3")});
            this.GroupNameLMTD.Name = "GroupNameLMTD";
            this.GroupNameLMTD.Weight = 0.6441328970407197D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field4", "{0:d}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.3148873935786466D;
            // 
            // ClosingLTD
            // 
            this.ClosingLTD.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field5")});
            this.ClosingLTD.Name = "ClosingLTD";
            this.ClosingLTD.Weight = 0.43436328074731373D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field7")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 0.20726989830867892D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field8")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 0.1953126842879308D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 3D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.MainReportName,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell15});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.18568271435300426D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.6441330323321578D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.3148874002283455D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 0.43436320515613164D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.619850658180734D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 0.2072701378573007D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 0.1953125914938219D;
            // 
            // PageInfo_N
            // 
            this.PageInfo_N.Font = new Font("Tahoma", 7.8F);
            this.PageInfo_N.Format = "{0:d}";
            this.PageInfo_N.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.PageInfo_N.Name = "PageInfo_N";
            this.PageInfo_N.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo_N.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageInfo_N.SizeF = new SizeF(71.66667F, 13.33333F);
            this.PageInfo_N.StylePriority.UseFont = false;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.F7, "Text", "")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 3D;
            // 
            // F7
            // 
            this.F7.Description = "Parameter1";
            this.F7.Name = "F7";
            this.F7.Visible = false;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new XRControl[] {
            this.xrLine3,
            this.xrTable5});
            this.GroupFooter4.GroupFields.AddRange(new GroupField[] {
            new GroupField("GroupField2", XRColumnSortOrder.Ascending)});
            this.GroupFooter4.HeightF = 70.75F;
            this.GroupFooter4.KeepTogether = true;
            this.GroupFooter4.Level = 2;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLine3
            // 
            this.xrLine3.BackColor = Color.Transparent;
            this.xrLine3.ForeColor = Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(783.9998F, 10F);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable5.SizeF = new SizeF(783.9999F, 60F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.8D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.DealerName});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // 
            // DealerName
            // 
            this.DealerName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.F3, "Text", "")});
            this.DealerName.Name = "DealerName";
            this.DealerName.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.DealerName.Text = "DealerName";
            this.DealerName.Weight = 3D;
            // 
            // F3
            // 
            this.F3.Description = "Parameter1";
            this.F3.Name = "F3";
            this.F3.Visible = false;
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = Color.FromArgb(255, 140, 0);
            this.PageInfo.Font = new Font("Segoe UI", 9F);
            this.PageInfo.Name = "PageInfo";
            // 
            // BandHeaderStyle
            // 
            this.BandHeaderStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.BandHeaderStyle.BorderColor = Color.White;
            this.BandHeaderStyle.BorderDashStyle = BorderDashStyle.Solid;
            this.BandHeaderStyle.Borders = BorderSide.Right | BorderSide.Bottom;
            this.BandHeaderStyle.BorderWidth = 1F;
            this.BandHeaderStyle.Font = new Font("Segoe UI", 9F);
            this.BandHeaderStyle.Name = "BandHeaderStyle";
            this.BandHeaderStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // F1
            // 
            this.F1.Description = "Parameter1";
            this.F1.Name = "F1";
            this.F1.Visible = false;
            // 
            // F5
            // 
            this.F5.Description = "Parameter1";
            this.F5.Name = "F5";
            this.F5.Visible = false;
            // 
            // IsShowFilter
            // 
            this.IsShowFilter.Description = "Parameter1";
            this.IsShowFilter.Name = "IsShowFilter";
            this.IsShowFilter.Type = typeof(bool);
            this.IsShowFilter.ValueInfo = "False";
            this.IsShowFilter.Visible = false;
            // 
            // Title
            // 
            this.Title.Font = new Font("Tahoma", 7.2F);
            this.Title.Name = "Title";
            this.Title.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ProjectId
            // 
            this.ProjectId.Description = "Parameter1";
            this.ProjectId.Name = "ProjectId";
            this.ProjectId.Visible = false;
            // 
            // CompanyLogo
            // 
            this.CompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.SizeF = new SizeF(70F, 54.99999F);
            this.CompanyLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // FieldCaption
            // 
            this.FieldCaption.Name = "FieldCaption";
            this.FieldCaption.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DataField
            // 
            this.DataField.BackColor = Color.FromArgb(85, 101, 138);
            this.DataField.Font = new Font("Segoe UI", 9F);
            this.DataField.ForeColor = Color.White;
            this.DataField.Name = "DataField";
            this.DataField.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.DataField.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Font = new Font("Tahoma", 7.8F);
            this.label16.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.label16.Name = "label16";
            this.label16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label16.SizeF = new SizeF(66.66663F, 13.33333F);
            this.label16.StylePriority.UseFont = false;
            this.label16.Text = "label16";
            // 
            // F4
            // 
            this.F4.Description = "Parameter1";
            this.F4.Name = "F4";
            this.F4.Visible = false;
            // 
            // Caption
            // 
            this.Caption.Font = new Font("Segoe UI", 9F);
            this.Caption.Name = "Caption";
            this.Caption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable1.SizeF = new SizeF(783.9996F, 45.83333F);
            this.xrTable1.StyleName = "DataField";
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // OddRowBackground
            // 
            this.OddRowBackground.BackColor = Color.FromArgb(238, 238, 238);
            this.OddRowBackground.Font = new Font("Tahoma", 7.2F);
            this.OddRowBackground.Name = "OddRowBackground";
            this.OddRowBackground.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.OddRowBackground.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportTitle
            // 
            this.ReportTitle.Description = "Parameter1";
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Visible = false;
            // 
            // CompanyName
            // 
            this.CompanyName.Description = "Parameter1";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Visible = false;
            // 
            // MainFooter
            // 
            this.MainFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.PageInfo_N,
            this.PageInfo_F,
            this.PageNoInfo_F,
            this.label16,
            this.PageNoInfo_N});
            this.MainFooter.HeightF = 13.33333F;
            this.MainFooter.Name = "MainFooter";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Tahoma", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // PageNoInfo_F
            // 
            this.PageNoInfo_F.Font = new Font("Tahoma", 7.8F);
            this.PageNoInfo_F.Format = "{0:t}";
            this.PageNoInfo_F.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.PageNoInfo_F.Name = "PageNoInfo_F";
            this.PageNoInfo_F.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNoInfo_F.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageNoInfo_F.SizeF = new SizeF(57.5F, 13.33333F);
            this.PageNoInfo_F.StylePriority.UseFont = false;
            // 
            // PageNoInfo_N
            // 
            this.PageNoInfo_N.Font = new Font("Tahoma", 7.8F);
            this.PageNoInfo_N.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.PageNoInfo_N.Name = "PageNoInfo_N";
            this.PageNoInfo_N.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNoInfo_N.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.PageNoInfo_N.SizeF = new SizeF(66.66656F, 13.33333F);
            this.PageNoInfo_N.StylePriority.UseFont = false;
            // 
            // ToDate
            // 
            this.ToDate.Description = "Parameter1";
            this.ToDate.Name = "ToDate";
            this.ToDate.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("GroupField1", XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 45.83333F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.xrLabel3,
            this.xrLine4,
            this.CompanyLogo});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.F2, "Text", "")});
            this.xrLabel3.Font = new Font("Segoe UI", 12F);
            this.xrLabel3.ForeColor = Color.FromArgb(85, 101, 138);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.xrLabel3.SizeF = new SizeF(700.3435F, 20.00002F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = TextAlignment.BottomLeft;
            // 
            // F2
            // 
            this.F2.Description = "Parameter1";
            this.F2.Name = "F2";
            this.F2.Visible = false;
            // 
            // F6
            // 
            this.F6.Description = "Parameter1";
            this.F6.Name = "F6";
            this.F6.Visible = false;
            // 
            // IsLogoPath
            // 
            this.IsLogoPath.Description = "Parameter1";
            this.IsLogoPath.Name = "IsLogoPath";
            this.IsLogoPath.Type = typeof(int);
            this.IsLogoPath.ValueInfo = "0";
            this.IsLogoPath.Visible = false;
            // 
            // FromDate
            // 
            this.FromDate.Description = "Parameter1";
            this.FromDate.Name = "FromDate";
            this.FromDate.Visible = false;
            // 
            // CompanyAddress
            // 
            this.CompanyAddress.Description = "Parameter1";
            this.CompanyAddress.Name = "CompanyAddress";
            this.CompanyAddress.Visible = false;
            // 
            // Style001
            // 
            this.Style001.BackColor = Color.FromArgb(255, 224, 192);
            this.Style001.Font = new Font("Tahoma", 7.2F);
            this.Style001.Name = "Style001";
            // 
            // IsFlexButton
            // 
            this.IsFlexButton.Description = "Parameter1";
            this.IsFlexButton.Name = "IsFlexButton";
            this.IsFlexButton.Visible = false;
            // 
            // MainReportWidth
            // 
            this.MainReportWidth.Description = "Parameter1";
            this.MainReportWidth.Name = "MainReportWidth";
            this.MainReportWidth.Type = typeof(int);
            this.MainReportWidth.ValueInfo = "0";
            this.MainReportWidth.Visible = false;
            // 
            // MasterReportHeight
            // 
            this.MasterReportHeight.Description = "Parameter1";
            this.MasterReportHeight.Name = "MasterReportHeight";
            this.MasterReportHeight.Type = typeof(int);
            this.MasterReportHeight.ValueInfo = "0";
            this.MasterReportHeight.Visible = false;
            // 
            // Header
            // 
            this.Header.BackColor = Color.FromArgb(255, 255, 192);
            this.Header.Name = "Header";
            // 
            // OddStyle
            // 
            this.OddStyle.Font = new Font("Tahoma", 7.8F);
            this.OddStyle.Name = "OddStyle";
            // 
            // GroupStyle
            // 
            this.GroupStyle.BackColor = Color.FromArgb(212, 212, 212);
            this.GroupStyle.BorderColor = Color.White;
            this.GroupStyle.BorderDashStyle = BorderDashStyle.Solid;
            this.GroupStyle.Borders = BorderSide.Right | BorderSide.Bottom;
            this.GroupStyle.BorderWidth = 1F;
            this.GroupStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.GroupStyle.Name = "GroupStyle";
            this.GroupStyle.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.GroupStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // DealerCap
            // 
            this.DealerCap.Name = "DealerCap";
            this.DealerCap.Visible = false;
            // 
            // RptPOARegister
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader3,
            this.GroupFooter4,
            this.MainFooter});
            this.Margins = new System.Drawing.Printing.Margins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Parameter1,
            this.FromDate,
            this.IsShowFilter,
            this.CompanyName,
            this.CompanyAddress,
            this.ReportTitle,
            this.F1,
            this.F2,
            this.F5,
            this.F3,
            this.ToDate,
            this.F6,
            this.IsFlexButton,
            this.ProjectId,
            this.F4,
            this.F7,
            this.MainReportWidth,
            this.MasterReportHeight,
            this.IsLogoPath,
            this.DealerCap});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.OddRowBackground,
            this.Header,
            this.Style001,
            this.Title,
            this.BandHeaderStyle,
            this.GroupStyle,
            this.PageInfo,
            this.DataField,
            this.FieldCaption,
            this.Caption,
            this.OddStyle});
            this.Version = "23.2";
            ((ISupportInitialize)this.xrTable3).EndInit();
            ((ISupportInitialize)this.xrTable5).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
