/*
 * Defines a DevExpress report with an A4 layout: stacked group header bands, a detail table, and a
 * page footer, all built by InitializeComponent. CreateDocument then adjusts that layout from
 * report parameter values. One value decides whether the logo shows or the branding parameters are
 * blanked and the top margin resized. Another decides whether the footer labels are cleared. The
 * report then either builds synchronously and exports a PDF or builds normally. WriteLog appends
 * lines to a text file at entry, before non-PDF rendering, and on failure.
 */
namespace BelmeRa.Report.Rpt.MainReports.MasterReports {
    using BelmeRa.Model.Authentication;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting;
    using System.IO;
    using DevExpress.XtraReports.Native;
    using BelmeRa.Model.Reports;
    using System.ServiceModel;
    using BelmeRa.Model;
    
    
    /// <summary>
    /// Summary description for RptBranchMaster.
    /// </summary>
    public class RptBranchMaster : DevExpress.XtraReports.UI.XtraReport {
        private BelmeRa.Model.Authentication.UserSC _objUserSCCommon;
        
        private System.ComponentModel.IContainer components = null;
        
        private XRTableCell xrTableCell12;
        
        private Parameter eMailadd;
        
        private XRTableCell xrTableCell21;
        
        private XRTableCell xrTableCell16;
        
        private PageFooterBand PageFooter;
        
        private XRLabel xrLabel1;
        
        private XRPageInfo PageInfo1;
        
        private XRLabel l_createdBy;
        
        private XRPageInfo l_createdDate;
        
        private XRLabel xrLabel5;
        
        private XRPageInfo l_printedBy;
        
        private XRTableRow xrTableRow1;
        
        private XRTableCell xrTableCell15;
        
        private XRTableCell xrTableCell17;
        
        private GroupHeaderBand groupFooterBand1;
        
        private XRTable xrTable2;
        
        private XRTableRow xrTableRow2;
        
        private XRTableCell xrTableCell23;
        
        private XRTableCell xrTableCell5;
        
        private XRTableCell xrTableCell3;
        
        private XRLine line1;
        
        private Parameter p_reportname;
        
        private XRLabel lblreport;
        
        private Parameter hideByDefault;
        
        private XRTableRow xrTableRow0;
        
        private XRTableCell xrTableCell2;
        
        private Parameter Hidedate;
        
        private XRPictureBox LogoImage;
        
        private Parameter loggedUser;
        
        /// <summary>
        /// Its Name is the one CreateDocument reads the RBranchMasterSC submission object from.
        /// </summary>
        private Parameter criteria239;
        
        private XRTableCell xrTableCell18;
        
        private Parameter hide;
        
        /// <summary>
        /// Integer parameter whose positive value replaces the top margin height in the non-logo
        /// branch.
        /// </summary>
        private Parameter stamp;
        
        private GroupHeaderBand ReportParameter3;
        
        private XRTable xrTable1;
        
        private XRTableRow xrTableRow4;
        
        private XRTableRow xrTableRow3;
        
        private XRLine line2;
        
        /// <summary>
        /// Boolean parameter; false or unset clears the footer labels.
        /// </summary>
        private Parameter flname;
        
        private Parameter LogoPath;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private XRLabel lblPrintTime;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private XRTableRow xrTableRow5;
        
        private GroupHeaderBand GroupFooter4Table;
        
        private XRTable GroupFooterTable;
        
        private XRControlStyle HighlightOddStyle;
        
        private GroupHeaderBand groupHeaderBand1;
        
        private DetailBand Detail4Table;
        
        private DevExpress.XtraReports.UI.FormattingRule dataRow_FormattingControlsRule;
        
        private XRControlStyle fieldCaption;
        
        private Parameter mailFooterPageNoPrintTime;
        
        private Parameter recordCount;
        
        private Parameter printedBy;
        
        /// <summary>
        /// The ten hidden parameters are added after InitializeComponent, so they sit beside the
        /// designer parameters, each with no value until a caller sets one.
        /// </summary>
        public RptBranchMaster() {
            this.InitializeComponent();
            foreach (string name in new[] { "CCOMPANYNAME", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CADDRESS4", "CADDRESS5", "CADDRESS6",
                "CTIME", "CPREPRINTED", "OUTPUTFOLDER" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        
        /// <summary>
        /// Every exception is logged, then rethrown as a FaultException. A CustomException also
        /// appends its FaultDetail.Header.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                WriteLog("家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ", "家你ǌ亂칓䳳", "家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ䩰쵇㏕㹋츌嵓帛萯님嵄ᒂ定쉔");

                // The "as" cast yields null for a value of another type. The later read of
                // REPORTOUTPUTTYPE then throws into the general catch.
                ReportBaseSC submitParameters = this.Parameters["家你ǌ亂㜋㻳㠓擆㨱ưᱧ"].Value as RBranchMasterSC;

                // Reads the recordCount parameter. Convert.ToString turns a null value into an
                // empty string, so an unset parameter takes the else branch.
                if (Convert.ToString(this.Parameters["家你ǌ亂㜲㹮㼀㶣㳵㼍㸽㺐㠰搩"].Value) == "家你ǌ亂") {
                    this.LogoImage.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else {
                    // Blanking these parameters empties the controls bound to them: xrTableCell12
                    // (eMailadd), xrTableCell2 (Hidedate) and lblPrintTime (hide).
                    this.hideByDefault.Value = string.Empty;
                    this.p_reportname.Value = string.Empty;
                    this.LogoPath.Value = string.Empty;
                    this.mailFooterPageNoPrintTime.Value = string.Empty;
                    this.hide.Value = string.Empty;
                    this.Hidedate.Value = string.Empty;
                    this.eMailadd.Value = string.Empty;
                    this.line1.Visible = false;
                    this.LogoImage.ImageUrl = null;


                    // Reads the stamp parameter. Convert.ToInt32 maps null to 0, which keeps the
                    // designer height of 39.5. A value of 60 sets the margin to 60.
                    if (Convert.ToInt32(this.Parameters["家你ǌ亂̊ࡓ"].Value) > 0) {
                        this.TopMargin.HeightF = Convert.ToInt32(this.Parameters["家你ǌ亂̊ࡓ"].Value);
                    }
                }

                // Reads the flname parameter. Convert.ToBoolean maps null to false, so an unset
                // value hides the creation labels and page info.
                if (!Convert.ToBoolean(this.Parameters["家你ǌ亂㜋㻳㠓擆㨱Ư"].Value)) {
                    this.xrLabel1.Text = string.Empty;
                    this.PageInfo1.Visible = false;
                    this.l_createdBy.Text = string.Empty;
                    this.l_createdDate.Visible = false;
                }

                // The pages are built synchronously through the base implementation first, so
                // ExportToPdf finds a populated document on this path.
                if (submitParameters.REPORTOUTPUTTYPE == ReportOutputType.pdf) {
                    base.CreateDocument(false);
                    // The file path comes from the printedBy and loggedUser values placed into a
                    // fixed pattern.
                    string path = string.Format("家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ䩰쵇㏕㹋츌", printedBy.Value, loggedUser.Value);
                    this.ExportToPdf(path);
                }

                // This test is the exact negation of the PDF test, so the document is built
                // exactly once on either path.
                if (submitParameters.REPORTOUTPUTTYPE != ReportOutputType.pdf) {
                    WriteLog("家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ", "家你ǌ亂칓䳳", "家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ䩰쵇㏕㹋츌姐嵂崴疷…");

                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException precisedExec) {
                WriteLog("家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ", "家你ǌ亂칓䳳", "家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ䩰쵇㏕㹋츌嵍崹敷쭐屇" + precisedExec);
                throw new FaultException("家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ啐嵉嵂疵" + precisedExec.FaultDetail.Header);
            }
            catch (Exception exec) {
                WriteLog("家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ", "家你ǌ亂칓䳳", "家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ䩰쵇㏕㹋츌嵍崹疽섇峔" + exec);
                // Concatenating with an empty string puts the exception's full ToString text into
                // the fault message.
                throw new FaultException(string.Empty + exec);
            }
        }

        /// <summary>
        /// The log line is the description, two timestamps and the third argument. The file name is
        /// the base directory, a fixed prefix, the second argument and today's date in a fixed
        /// pattern.
        /// </summary>
        void WriteLog(string _sLogDescription, string _sSource, string _sModuleName) {
            string ev_s = _sLogDescription + "家你ǌ亂칓䳳䙺呴㝷๼賀"
            + System.Convert.ToDateTime(DateTime.Today.ToString()).ToString("家你ǌ亂칓䳳䙺") + "家你ǌ亂칓䳳䙺卡卲䛨"
            + System.Convert.ToDateTime(DateTime.Now.ToString()).ToString("家你ǌ亂칓䳳䙺") + " " + _sModuleName;

            // FileMode.Append creates the file when it is missing, and FileShare.ReadWrite lets
            // other handles write to it at the same time.
            using (StreamWriter ev_s1 = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory
                + "家你ǌ亂칓䳳䙺呴㝷๼賀Ƃ" + _sSource
                + System.Convert.ToDateTime(DateTime.Today.ToString()).ToString("家你ǌ亂") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite))) {

                ev_s1.WriteLine(ev_s);
                ev_s1.Close();
            }
        }


        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Group bands with a higher Level print further out. The logo band (level 3), the table
        /// header band (level 2), the title band (level 1) and the column header band all print in
        /// that order. All but the level 2 band repeat on every page. The three banded group levels
        /// sort ascending on the same field.
        /// </summary>
        private void InitializeComponent() {
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.eMailadd = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.l_createdBy = new DevExpress.XtraReports.UI.XRLabel();
            this.l_createdDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.l_printedBy = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.p_reportname = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblreport = new DevExpress.XtraReports.UI.XRLabel();
            this.hideByDefault = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow0 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Hidedate = new DevExpress.XtraReports.Parameters.Parameter();
            this.LogoImage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.loggedUser = new DevExpress.XtraReports.Parameters.Parameter();
            this.criteria239 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hide = new DevExpress.XtraReports.Parameters.Parameter();
            this.stamp = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.flname = new DevExpress.XtraReports.Parameters.Parameter();
            this.LogoPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblPrintTime = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.GroupFooter4Table = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.HighlightOddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Detail4Table = new DevExpress.XtraReports.UI.DetailBand();
            this.dataRow_FormattingControlsRule = new DevExpress.XtraReports.UI.FormattingRule();
            this.fieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.mailFooterPageNoPrintTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.recordCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.printedBy = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.eMailadd, "家你Ǌ亦", "")});
            this.xrTableCell12.Name = "家你Ǌ亦乕";
            this.xrTableCell12.Weight = 3;
            // 
            // eMailadd
            // 
            this.eMailadd.Description = "家你Ǌ亦乖卮㻣䙉";
            this.eMailadd.Name = "家你ǌ亂칓䳳乔賙Ƃ";
            this.eMailadd.Visible = false;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.CanShrink = true;
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("家你Ǌ亦", null, "家你Ǌ亦乚卹礰色")});
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "家你Ǌ亦乛卪";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell21.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.Text = "家你Ǌ亦乛卪";
            this.xrTableCell21.Weight = 1.6562952772428519D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "家你Ǌ亦乜卲䛌";
            this.xrTableCell16.Text = "家你Ǌ亦乜卲䛌";
            this.xrTableCell16.Weight = 3;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1,
                        this.PageInfo1,
                        this.l_createdBy,
                        this.l_createdDate,
                        this.xrLabel5,
                        this.l_printedBy});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "家你Ǌ亂";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("嵕", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrLabel1.Name = "家你Ǌ亂紐紗ᠤ㾷";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "家你Ǌ亂䜝終⠳㾗";
            // 
            // PageInfo1
            // 
            this.PageInfo1.Font = new DevExpress.Drawing.DXFont("嵕", 7.8F);
            this.PageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.PageInfo1.Name = "家你Ǌ亂䜝終⡘⾆敘敲䱡";
            this.PageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.PageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.PageInfo1.StylePriority.UseFont = false;
            this.PageInfo1.TextFormatString = "家你Ǌ亂䜗䜘";
            // 
            // l_createdBy
            // 
            this.l_createdBy.Font = new DevExpress.Drawing.DXFont("嵕", 7.8F);
            this.l_createdBy.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.l_createdBy.Name = "家你Ǌ亂䜝終⡘⾆";
            this.l_createdBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.l_createdBy.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.l_createdBy.StylePriority.UseFont = false;
            this.l_createdBy.Text = "家你Ǌ亂䜝終⡙⾌ࢡࡒ";
            // 
            // l_createdDate
            // 
            this.l_createdDate.Font = new DevExpress.Drawing.DXFont("嵕", 7.8F);
            this.l_createdDate.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.l_createdDate.Name = "家你Ǌ亂䜝終⡘⾆檚怺䰹";
            this.l_createdDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.l_createdDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.l_createdDate.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.l_createdDate.StylePriority.UseFont = false;
            this.l_createdDate.TextFormatString = "家你Ǌ亂䜗䜘\'㮱";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("嵕", 7.8F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(673.3765F, 0F);
            this.xrLabel5.Name = "家你Ǌ亂紐紗ᠤ᳸轹戰";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "家你Ǌ亂䜲䜭帉輅戰";
            // 
            // l_printedBy
            // 
            this.l_printedBy.Font = new DevExpress.Drawing.DXFont("嵕", 7.8F);
            this.l_printedBy.LocationFloat = new DevExpress.Utils.PointFloat(740.0432F, 0F);
            this.l_printedBy.Name = "家你Ǌ亂䜝終⡜⾺楽怺䰹";
            this.l_printedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.l_printedBy.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.l_printedBy.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.l_printedBy.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell15,
                        this.xrTableCell17,
                        this.xrTableCell21});
            this.xrTableRow1.Font = new DevExpress.Drawing.DXFont("嵕", 8F);
            this.xrTableRow1.Name = "家你Ǌ亦乏匙萫";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.CanShrink = true;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("家你Ǌ亦", null, "家你Ǌ亦乕卪䛿")});
            this.xrTableCell15.Name = "家你Ǌ亦乧匮撟";
            this.xrTableCell15.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "家你Ǌ亦乧匮撟";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell15.Weight = 0.40111536968452829D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.CanShrink = true;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("家你Ǌ亦", null, "家你Ǌ亦乕卪即")});
            this.xrTableCell17.Name = "家你Ǌ亦书匧撁";
            this.xrTableCell17.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "家你Ǌ亦书匧撁";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell17.Weight = 0.94258935307261994D;
            // 
            // groupFooterBand1
            // 
            this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable2});
            this.groupFooterBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField("家你ǌ亂紐紗ᠤ㾚⡜⾃敘敲ࡑ", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupFooterBand1.HeightF = 25F;
            this.groupFooterBand1.Name = "家你Ǌ亦乣南㺫";
            this.groupFooterBand1.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrTable2.BorderColor = System.Drawing.Color.White;
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("輰輣ࠥ╧㺿", 9.75F);
            this.xrTable2.ForeColor = System.Drawing.Color.White;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15.00029F, 0F);
            this.xrTable2.Name = "家你ǌ亂⺎⺏㼗㺱㶞";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(791.7094F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseForeColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell23,
                        this.xrTableCell5,
                        this.xrTableCell3});
            this.xrTableRow2.Name = "家你ǌ亂⺎⺏㼗㺱";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "家你ǌ亂㜋㻳㠓擆";
            this.xrTableCell23.Text = "家你ǌ亂㜋㻳㠓擆ࡿ";
            this.xrTableCell23.Weight = 0.403445057367127D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "家你ǌ亂㜇㺐㠰朡";
            this.xrTableCell5.Text = "家你ǌ亂㜲㹟㜁朡ࡿ";
            this.xrTableCell5.Weight = 0.9417442398594675D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "家你ǌ亂㜰䛩ࠇ㼗";
            this.xrTableCell3.Text = "家你ǌ亂㜺崽";
            this.xrTableCell3.Weight = 1.6548107027734054D;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.ForeColor = System.Drawing.Color.Gray;
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.line1.Name = "家你Ǌ亦乞匜㺛ᠥ䰷뼖翓";
            this.line1.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            this.line1.StylePriority.UseBackColor = false;
            this.line1.StylePriority.UseForeColor = false;
            // 
            // p_reportname
            // 
            this.p_reportname.Description = "家你Ǌ亦乖卮㻣䙉";
            this.p_reportname.Name = "家你ǌ亂䜝終巡ᣞ嵃";
            this.p_reportname.Visible = false;
            // 
            // lblreport
            // 
            this.lblreport.Font = new DevExpress.Drawing.DXFont("輰輣ࠥ╧㺿", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblreport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblreport.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.lblreport.Name = "家你Ǌ亂⻉㽵᠒崹㯺";
            this.lblreport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblreport.SizeF = new System.Drawing.SizeF(154.1666F, 29.25002F);
            this.lblreport.StylePriority.UseFont = false;
            this.lblreport.StylePriority.UseForeColor = false;
            this.lblreport.StylePriority.UseTextAlignment = false;
            this.lblreport.Text = "家你Ǌ亂枲稲㼓㺡";
            this.lblreport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // hideByDefault
            // 
            this.hideByDefault.Description = "家你Ǌ亦乖卮㻣䙉";
            this.hideByDefault.Name = "家你ǌ亂㜲㶹㼗㺱";
            this.hideByDefault.Visible = false;
            // 
            // xrTableRow0
            // 
            this.xrTableRow0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell2});
            this.xrTableRow0.Name = "家你Ǌ亦乛匮撟";
            this.xrTableRow0.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.Hidedate, "家你Ǌ亦", "")});
            this.xrTableCell2.Name = "家你Ǌ亦乛匩撣";
            this.xrTableCell2.Weight = 3;
            // 
            // Hidedate
            // 
            this.Hidedate.Description = "家你Ǌ亦乖卮㻣䙉";
            this.Hidedate.Name = "家你ǌ亂ࠦ䳳ࡢ䲗᠘㞨";
            this.Hidedate.Visible = false;
            // 
            // LogoImage
            // 
            this.LogoImage.LocationFloat = new DevExpress.Utils.PointFloat(736.7097F, 0F);
            this.LogoImage.Name = "家你ǌ亂㶷䴄䴅";
            this.LogoImage.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.LogoImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // loggedUser
            // 
            this.loggedUser.Description = "家你Ǌ亦乖卮㻣䙉";
            this.loggedUser.Name = "家你ǌ亂̈";
            this.loggedUser.Visible = false;
            // 
            // criteria239
            // 
            this.criteria239.Description = "家你Ǌ亦乖卮㻣䙉";
            this.criteria239.Name = "家你ǌ亂㜋㻳㠓擆㨱ưᱧ";
            this.criteria239.Visible = false;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "家你Ǌ亦二棝棞";
            this.xrTableCell18.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.SuppressAndShrink;
            this.xrTableCell18.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell18.Weight = 3;
            // 
            // hide
            // 
            this.hide.Description = "家你ǌ亂㜲㶹㼗";
            this.hide.Name = "家你ǌ亂㜲㶹㼗";
            this.hide.Visible = false;
            // 
            // stamp
            // 
            this.stamp.Name = "家你ǌ亂̊ࡓ";
            this.stamp.Type = typeof(int);
            this.stamp.ValueInfo = "嵃䷫䷬䷭䷮䷯䷰䷱䷲䷳䷴䷵䷶䷷";
            this.stamp.Visible = false;
            // 
            // ReportParameter3
            // 
            this.ReportParameter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable1,
                        this.line2});
            this.ReportParameter3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField("家你ǌ亂紐紗ᠤ㾚⡜⾃敘敲ࡑ", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ReportParameter3.HeightF = 70F;
            this.ReportParameter3.KeepTogether = true;
            this.ReportParameter3.Level = 2;
            this.ReportParameter3.Name = "家你Ǌ亦乄䂞";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrTable1.Name = "家你ǌ亂㜲㹫㼊㳾";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow4,
                        this.xrTableRow0,
                        this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(790.2899F, 60F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell16});
            this.xrTableRow4.Name = "家你Ǌ亦乔匘撼";
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell12});
            this.xrTableRow3.Name = "家你Ǌ亦乔匚撾";
            this.xrTableRow3.Weight = 1;
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.ForeColor = System.Drawing.Color.Gray;
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 60F);
            this.line2.Name = "紐紗ᠤ㾚乌簎ᱏ翐";
            this.line2.SizeF = new System.Drawing.SizeF(791F, 10F);
            this.line2.StylePriority.UseBackColor = false;
            this.line2.StylePriority.UseForeColor = false;
            // 
            // flname
            // 
            this.flname.Description = "家你Ǌ亦乖卮㻣䙉";
            this.flname.Name = "家你ǌ亂㜋㻳㠓擆㨱Ư";
            this.flname.Type = typeof(bool);
            this.flname.ValueInfo = "";
            this.flname.Visible = false;
            // 
            // LogoPath
            // 
            this.LogoPath.Description = "家你Ǌ亦乖卮㻣䙉";
            this.LogoPath.Name = "家你ǌ亂Ẻ䷏䷐";
            this.LogoPath.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "家你ǌ亂㜲㹰㼗㹽㼄";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPrintTime
            // 
            this.lblPrintTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(this.hide, "家你Ǌ亦", "")});
            this.lblPrintTime.Font = new DevExpress.Drawing.DXFont("輰輣ࠥ╧㺿", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPrintTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10.00001F);
            this.lblPrintTime.Name = "紐紗ᠤ㾚✸⿧⺬⼱⼜䯍᱃";
            this.lblPrintTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintTime.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblPrintTime.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.lblPrintTime.StylePriority.UseFont = false;
            this.lblPrintTime.StylePriority.UseForeColor = false;
            this.lblPrintTime.StylePriority.UseTextAlignment = false;
            this.lblPrintTime.Text = "紐紗ᠤ㾚✸⿧⺬⼱⼜䯍᱃";
            this.lblPrintTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 39.5F;
            this.TopMargin.Name = "家你ǌ亂㜲㹮㼀㶣㻽㼄";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell18});
            this.xrTableRow5.Name = "家你Ǌ亦二棟棘";
            this.xrTableRow5.Weight = 1;
            // 
            // GroupFooter4Table
            // 
            this.GroupFooter4Table.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.lblreport});
            this.GroupFooter4Table.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                        new DevExpress.XtraReports.UI.GroupField("家你ǌ亂紐紗ᠤ㾚⡜⾃敘敲ࡑ", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupFooter4Table.HeightF = 29.25002F;
            this.GroupFooter4Table.Level = 1;
            this.GroupFooter4Table.Name = "家你Ǌ亦乔与撵姏";
            this.GroupFooter4Table.RepeatEveryPage = true;
            // 
            // GroupFooterTable
            // 
            this.GroupFooterTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.GroupFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.GroupFooterTable.Name = "事乱製㺮㜹恍笷";
            this.GroupFooterTable.OddStyleName = "壷夞壽壾多帔帕";
            this.GroupFooterTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 4, 0, 100F);
            this.GroupFooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow1,
                        this.xrTableRow5});
            this.GroupFooterTable.SizeF = new System.Drawing.SizeF(790.9997F, 41.25F);
            this.GroupFooterTable.StylePriority.UseBorders = false;
            this.GroupFooterTable.StylePriority.UsePadding = false;
            this.GroupFooterTable.StylePriority.UseTextAlignment = false;
            // 
            // HighlightOddStyle
            // 
            this.HighlightOddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.HighlightOddStyle.Name = "壷夞壽壾多帔帕";
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.lblPrintTime,
                        this.LogoImage,
                        this.line1});
            this.groupHeaderBand1.HeightF = 60F;
            this.groupHeaderBand1.Level = 3;
            this.groupHeaderBand1.Name = "家你Ǌ亦乄䅹嘹";
            this.groupHeaderBand1.RepeatEveryPage = true;
            // 
            // Detail4Table
            // 
            this.Detail4Table.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.GroupFooterTable});
            this.Detail4Table.HeightF = 41.25F;
            this.Detail4Table.Name = "家你Ǌ亦乔卮";
            this.Detail4Table.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail4Table.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataRow_FormattingControlsRule
            // 
            this.dataRow_FormattingControlsRule.Name = "家你ǌ亂㜠㻽㜟㾨朤朏朐朗朜䜝䜂";
            // 
            // fieldCaption
            // 
            this.fieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.fieldCaption.Font = new DevExpress.Drawing.DXFont("輰輣ࠥ╧㺿", 9F);
            this.fieldCaption.ForeColor = System.Drawing.Color.White;
            this.fieldCaption.Name = "壷傀傁傂傃傆傅傌傍";
            this.fieldCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // mailFooterPageNoPrintTime
            // 
            this.mailFooterPageNoPrintTime.Description = "家你Ǌ亦乖卮㻣䙉";
            this.mailFooterPageNoPrintTime.Name = "家你ǌ亂⺅潆毛";
            this.mailFooterPageNoPrintTime.Visible = false;
            // 
            // recordCount
            // 
            this.recordCount.Name = "家你ǌ亂㜲㹮㼀㶣㳵㼍㸽㺐㠰搩";
            this.recordCount.Visible = false;
            // 
            // printedBy
            // 
            this.printedBy.Name = "家你ǌ亂㜺㹢㼗㺱";
            this.printedBy.Visible = false;
            // 
            // RptBranchMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail4Table,
                        this.TopMargin,
                        this.BottomMargin,
                        this.ReportParameter3,
                        this.groupHeaderBand1,
                        this.GroupFooter4Table,
                        this.groupFooterBand1,
                        this.PageFooter});
            this.ExportOptions.Docx.AllowFloatingPictures = true;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
                        this.dataRow_FormattingControlsRule});
            this.Margins = new DevExpress.Drawing.DXMargins(2F, 9F, 39.5F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                        this.criteria239,
                        this.hideByDefault,
                        this.p_reportname,
                        this.LogoPath,
                        this.mailFooterPageNoPrintTime,
                        this.eMailadd,
                        this.hide,
                        this.loggedUser,
                        this.Hidedate,
                        this.flname,
                        this.recordCount,
                        this.stamp,
                        this.printedBy});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                        this.fieldCaption,
                        this.HighlightOddStyle});
            this.Version = "輰輣ࠛ㶳ࠥ輤";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion
    }
}
