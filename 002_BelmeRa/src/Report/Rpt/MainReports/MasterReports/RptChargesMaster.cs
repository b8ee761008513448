/*
 * Builds a printed list of job charges, with one row per charge showing cost head, quantity, bill
 * number, rate, amount, user and job dates. Rows are grouped under a customer header and sorted by
 * customer, then company. The constructor lays out the bands, tables, styles and hidden
 * parameters. The caller then fills the parameters, including a criteria object under pReportSC,
 * and calls CreateDocument. CreateDocument reads those parameters to show or blank the logo and
 * header details and to hide footer info. It then either builds synchronously and writes a PDF
 * file or builds the normal way, so every parameter must be set before that call.
 */
#pragma warning disable 1591

namespace BelmeRa.Report.Rpt.MainReports.MasterReports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    
    
    public class RptChargesMaster : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Level-4 header repeated on every page; it holds the logo, the separator line and the
        /// label bound to pHOSTNAME, all of which CreateDocument may blank or hide.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GrouphGrpNAME_CHARGES;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        private DevExpress.XtraReports.UI.XRPictureBox XrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel23;
        private DevExpress.XtraReports.Parameters.Parameter pHOSTNAME;
        private DevExpress.XtraReports.Parameters.Parameter p_CompName;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.Parameters.Parameter p_Company;
        private DevExpress.XtraReports.UI.XRTableCell TableCell25;
        private DevExpress.XtraReports.UI.XRTableCell TableCell33;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel4;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo XrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel XrLabel5;
        /// <summary>
        /// Starts a new group whenever CUSTOMER.CUSTOMERNAME changes, in ascending order, and
        /// repeats the customer banner on each page of that group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GrouphGrpCUSTOMERNAMECUSTOMERNAME;
        private DevExpress.XtraReports.UI.XRTable Table4;
        private DevExpress.XtraReports.UI.XRTableRow TableRow6;
        private DevExpress.XtraReports.UI.XRTableCell TableCell19;
        private DevExpress.XtraReports.UI.XRTableCell TableCell20;
        private DevExpress.XtraReports.UI.XRTableCell TableCell21;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle66;
        private DevExpress.XtraReports.UI.XRTableCell TableCell16;
        private DevExpress.XtraReports.Parameters.Parameter pIP;
        private DevExpress.XtraReports.UI.XRTableCell TableCell17;
        private DevExpress.XtraReports.Parameters.Parameter p_USERNAME;
        private DevExpress.XtraReports.UI.XRTableCell TableCell37;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle13;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRTableCell TableCell32;
        private DevExpress.XtraReports.UI.XRTableCell TableCell31;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Detail row table: each cell weight matches the header cell at the same position in
        /// Table3, and both tables are 822 wide, so the columns line up; resizing a cell in one
        /// needs the same change in the other. Rows alternate XrControlStyle39 and xrControlStyle7.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable Table1;
        private DevExpress.XtraReports.UI.XRTableRow TableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TableCell39;
        private DevExpress.XtraReports.UI.XRTableCell TableCell2;
        private DevExpress.XtraReports.UI.XRTableCell TableCell42;
        private DevExpress.XtraReports.UI.XRTableCell TableCell40;
        private DevExpress.XtraReports.UI.XRTableCell TableCell8;
        private DevExpress.XtraReports.UI.XRTableCell TableCell34;
        private DevExpress.XtraReports.UI.XRTableCell TableCell3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderGrpNAME_COMPANY_ADDRESS_1;
        private DevExpress.XtraReports.UI.XRLine XrLine2;
        private DevExpress.XtraReports.UI.XRTable Table2;
        private DevExpress.XtraReports.UI.XRTableRow TableRow4;
        private DevExpress.XtraReports.UI.XRTableRow TableRow2;
        private DevExpress.XtraReports.UI.XRTableRow TableRow3;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle59;
        private DevExpress.XtraReports.UI.XRTableCell TableCell22;
        /// <summary>
        /// Level-1 header carrying the column titles, repeated on every page so continued rows keep
        /// their headings.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable Table3;
        private DevExpress.XtraReports.UI.XRTableRow TableRow5;
        private DevExpress.XtraReports.UI.XRTableCell TableCell27;
        private DevExpress.XtraReports.UI.XRTableCell TableCell41;
        private DevExpress.XtraReports.UI.XRTableCell TableCell28;
        private DevExpress.XtraReports.UI.XRTableCell TableCell35;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.Parameters.Parameter pReportId;
        private DevExpress.XtraReports.Parameters.Parameter pShowPageInfo;
        private DevExpress.XtraReports.Parameters.Parameter pwatermarktext;
        private DevExpress.XtraReports.UI.XRControlStyle XrControlStyle39;
        private DevExpress.XtraReports.Parameters.Parameter pReportSC;
        private DevExpress.XtraReports.Parameters.Parameter pCompName;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Integer with default 0; only a positive value replaces the top margin height set in the
        /// layout.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ppagesetuplogoheight;
        private DevExpress.XtraReports.Parameters.Parameter xrparam8;
        private DevExpress.XtraReports.Parameters.Parameter xrparam7;
        private DevExpress.XtraReports.Parameters.Parameter xrparam6;
        
        /// <summary>
        /// Only lays out the report; parameter-driven changes wait until CreateDocument.
        /// </summary>
        public RptChargesMaster() {
            this.InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground){
            // The pReportSC parameter must hold an RChargeMasterSC. With any other value the cast
            // yields null, and reading REPORTOUTPUTTYPE below then throws.
            BelmeRa.Model.Reports.ReportBaseSC lsc = Parameters["pReportSC"].Value as BelmeRa.Model.Reports.RChargeMasterSC;
            currentReport = this;
            

            // The value is compared as text, so an int 12 and the string "12" both match. A null
            // value converts to an empty string and takes the else branch.
            if (Convert.ToString(Parameters["pReportId"].Value) == "12") {
                XrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {
                // Blanking these clears the host-name label and the IP and user rows in the header
                // table, which bind to pHOSTNAME, pIP and p_USERNAME.
                p_Company.Value = String.Empty;
                p_CompName.Value = String.Empty;
                pCompName.Value = String.Empty;
                pwatermarktext.Value = String.Empty;
                pHOSTNAME.Value = String.Empty;
                pIP.Value = String.Empty;
                p_USERNAME.Value = String.Empty;
                XrLine1.Visible = false;
                XrPictureBox1.ImageUrl = null;
                // A null value converts to 0 and leaves the margin at 12. A value of 40 sets the
                // top margin to 40.
                if (Convert.ToInt32(Parameters["ppagesetuplogoheight"].Value) > 0) {
                    TopMargin.HeightF = Convert.ToInt32(Parameters["ppagesetuplogoheight"].Value);
                }
            }
           
            // The parameter defaults to True. A null value converts to false and also hides the
            // info. Only the print date and time are cleared; the page number label and value
            // stay.
            if (!Convert.ToBoolean(Parameters["pShowPageInfo"].Value))
            {
                XrLabel5.Text = string.Empty; 
                XrPageInfo4.Visible = false; 
                XrLabel1.Text = string.Empty; 
                XrPageInfo1.Visible = false; 
            }
            

            if (lsc.REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.PFAnsGMail)
            {
                // The name is xrparam6 followed by xrparam8 and ".pdf". For example, "reports/"
                // and "charges" give "reports/charges.pdf".
                string fileName = string.Format("{0}{1}.pdf", xrparam6.Value, xrparam8.Value);
                // Pages are built in the foreground because the export right after needs the
                // finished document rather than one still building.
                base.CreateDocument(false);
                this.ExportToPdf(fileName);
            }

            // This is a separate test from the PDF branch, so no single output type runs both.
            // Every output type other than PFAnsGMail builds the document through the base class
            // here, and the PDF branch builds it before its export.
            if (lsc.REPORTOUTPUTTYPE != Model.Reports.ReportOutputType.PFAnsGMail)
            {
                base.CreateDocument(buildPagesInBackground);
            }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases the component container only on an explicit dispose, not from a finalizer,
            // before the base report frees its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.GrouphGrpNAME_CHARGES = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.p_CompName = new DevExpress.XtraReports.Parameters.Parameter();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.p_Company = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrControlStyle66 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle13 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Table4 = new DevExpress.XtraReports.UI.XRTable();
            this.TableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pHOSTNAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderGrpNAME_COMPANY_ADDRESS_1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrControlStyle59 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.TableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Table3 = new DevExpress.XtraReports.UI.XRTable();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.p_USERNAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.TableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Table1 = new DevExpress.XtraReports.UI.XRTable();
            this.TableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.pReportId = new DevExpress.XtraReports.Parameters.Parameter();
            this.pShowPageInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pwatermarktext = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrControlStyle39 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pReportSC = new DevExpress.XtraReports.Parameters.Parameter();
            this.Table2 = new DevExpress.XtraReports.UI.XRTable();
            this.XrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.TableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pCompName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pIP = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ppagesetuplogoheight = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrparam8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrparam7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.TableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrparam6 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.Table4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // GrouphGrpNAME_CHARGES
            // 
            this.GrouphGrpNAME_CHARGES.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine1,
            this.XrPictureBox1,
            this.XrLabel23});
            this.GrouphGrpNAME_CHARGES.HeightF = 60F;
            this.GrouphGrpNAME_CHARGES.Level = 4;
            this.GrouphGrpNAME_CHARGES.Name = "GrouphGrpNAME_CHARGES";
            this.GrouphGrpNAME_CHARGES.RepeatEveryPage = true;
            // 
            // p_CompName
            // 
            this.p_CompName.Name = "p_CompName";
            this.p_CompName.Visible = false;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // p_Company
            // 
            this.p_Company.Name = "p_Company";
            this.p_Company.Visible = false;
            // 
            // TableCell25
            // 
            this.TableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGES.BILL_NO", "{0:n2}")});
            this.TableCell25.Name = "TableCell25";
            this.TableCell25.StylePriority.UseTextAlignment = false;
            this.TableCell25.Text = "TableCell25";
            this.TableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TableCell25.Weight = 0.3138685572464387;
            // 
            // TableCell33
            // 
            this.TableCell33.Name = "TableCell33";
            this.TableCell33.Text = "Charges Wise Master Report";
            this.TableCell33.Weight = 3;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.XrPageInfo1.TextFormatString = "{0:hh:mm tt}";
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo1.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrPageInfo2,
            this.XrLabel4,
            this.XrPageInfo1,
            this.XrLabel1,
            this.XrPageInfo4,
            this.XrLabel5});
            this.PageFooter.HeightF = 18.75F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GrouphGrpCUSTOMERNAMECUSTOMERNAME
            // 
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Table4});
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CUSTOMER.CUSTOMERNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME.HeightF = 33.33333F;
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME.Name = "GrouphGrpCUSTOMERNAMECUSTOMERNAME";
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME.RepeatEveryPage = true;
            // 
            // XrControlStyle66
            // 
            this.XrControlStyle66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.XrControlStyle66.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.XrControlStyle66.Name = "XrControlStyle66";
            // 
            // TableCell16
            // 
            this.TableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pIP, "Text", "")});
            this.TableCell16.Name = "TableCell16";
            this.TableCell16.Weight = 3;
            // 
            // TableCell17
            // 
            this.TableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_USERNAME, "Text", "")});
            this.TableCell17.Name = "TableCell17";
            this.TableCell17.Weight = 3;
            // 
            // TableCell37
            // 
            this.TableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "COST_HEADS.COST_NAME")});
            this.TableCell37.Name = "TableCell37";
            this.TableCell37.StylePriority.UseTextAlignment = false;
            this.TableCell37.Text = "TableCell37";
            this.TableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TableCell37.Weight = 0.729926917465185;
            // 
            // xrControlStyle13
            // 
            this.xrControlStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrControlStyle13.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrControlStyle13.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle13.Name = "xrControlStyle13";
            this.xrControlStyle13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrLabel1
            // 
            this.XrLabel1.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.Text = "Printed By:";
            // 
            // xrControlStyle7
            // 
            this.xrControlStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle7.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.xrControlStyle7.Name = "xrControlStyle7";
            this.xrControlStyle7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyle7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TableCell32
            // 
            this.TableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGES.JOB_DATE", "{0:dd/MM/yyyy}")});
            this.TableCell32.Name = "TableCell32";
            this.TableCell32.Text = "TableCell32";
            this.TableCell32.Weight = 0.35766418974357067;
            // 
            // Table4
            // 
            this.Table4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.Table4.ForeColor = System.Drawing.Color.White;
            this.Table4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 4F);
            this.Table4.Name = "Table4";
            this.Table4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow6});
            this.Table4.SizeF = new System.Drawing.SizeF(822F, 25F);
            this.Table4.StylePriority.UseBackColor = false;
            this.Table4.StylePriority.UseForeColor = false;
            this.Table4.StylePriority.UseTextAlignment = false;
            this.Table4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TableCell31
            // 
            this.TableCell31.Name = "TableCell31";
            this.TableCell31.Text = "Qty";
            this.TableCell31.Weight = 0.31021897810218974;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel2});
            this.GroupHeader2.HeightF = 29.25002F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Table1});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CUSTOMER.CUSTOMERNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("COMPANY.COMPANYNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrPageInfo4
            // 
            this.XrPageInfo4.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.XrPageInfo4.TextFormatString = "{0:dd/MM/yyyy}";
            this.XrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.XrPageInfo4.Name = "XrPageInfo4";
            this.XrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo4.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.XrPageInfo4.StylePriority.UseFont = false;
            // 
            // XrPictureBox1
            // 
            this.XrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(760F, 0F);
            this.XrPictureBox1.Name = "XrPictureBox1";
            this.XrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.XrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // TableCell34
            // 
            this.TableCell34.Name = "TableCell34";
            this.TableCell34.Text = "Date";
            this.TableCell34.Weight = 0.35766423357664234;
            // 
            // TableCell3
            // 
            this.TableCell3.Name = "TableCell3";
            this.TableCell3.Text = "Job Date";
            this.TableCell3.Weight = 0.3576642335766424;
            // 
            // XrLabel2
            // 
            this.XrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.XrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel2.SizeF = new System.Drawing.SizeF(165.2083F, 29.25002F);
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.StylePriority.UseForeColor = false;
            this.XrLabel2.StylePriority.UseTextAlignment = false;
            this.XrLabel2.Text = "Charges Details";
            this.XrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.xrControlStyle1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // XrLabel23
            // 
            this.XrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pHOSTNAME, "Text", "")});
            this.XrLabel23.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.XrLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.XrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(8F, 10F);
            this.XrLabel23.Name = "XrLabel23";
            this.XrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel23.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrLabel23.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.XrLabel23.StylePriority.UseFont = false;
            this.XrLabel23.StylePriority.UseForeColor = false;
            this.XrLabel23.StylePriority.UseTextAlignment = false;
            this.XrLabel23.Text = "XrLabel23";
            this.XrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle4.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrControlStyle4.BorderWidth = 1F;
            this.xrControlStyle4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrControlStyle4.Name = "xrControlStyle4";
            this.xrControlStyle4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pHOSTNAME
            // 
            this.pHOSTNAME.Description = "pHOSTNAME";
            this.pHOSTNAME.Name = "pHOSTNAME";
            this.pHOSTNAME.Visible = false;
            // 
            // GroupHeaderGrpNAME_COMPANY_ADDRESS_1
            // 
            this.GroupHeaderGrpNAME_COMPANY_ADDRESS_1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLine2,
            this.Table2});
            this.GroupHeaderGrpNAME_COMPANY_ADDRESS_1.HeightF = 64.00001F;
            this.GroupHeaderGrpNAME_COMPANY_ADDRESS_1.Level = 3;
            this.GroupHeaderGrpNAME_COMPANY_ADDRESS_1.Name = "GroupHeaderGrpNAME_COMPANY_ADDRESS_1";
            // 
            // XrControlStyle59
            // 
            this.XrControlStyle59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.XrControlStyle59.Name = "XrControlStyle59";
            // 
            // XrLabel5
            // 
            this.XrLabel5.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.XrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.XrLabel5.Name = "XrLabel5";
            this.XrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel5.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XrLabel5.StylePriority.UseFont = false;
            this.XrLabel5.Text = "Print Date:";
            // 
            // TableRow1
            // 
            this.TableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TableCell37,
            this.TableCell39,
            this.TableCell25,
            this.TableCell2,
            this.TableCell42,
            this.TableCell40,
            this.TableCell32,
            this.TableCell8});
            this.TableRow1.Name = "TableRow1";
            this.TableRow1.Weight = 1;
            // 
            // TableCell22
            // 
            this.TableCell22.Name = "TableCell22";
            this.TableCell22.Text = "Bill No.";
            this.TableCell22.Weight = 0.31386861313868614;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Table3});
            this.GroupHeader1.HeightF = 30F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // Table3
            // 
            this.Table3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.Table3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Table3.ForeColor = System.Drawing.Color.White;
            this.Table3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 5F);
            this.Table3.Name = "Table3";
            this.Table3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow5});
            this.Table3.SizeF = new System.Drawing.SizeF(822F, 25F);
            this.Table3.StylePriority.UseBackColor = false;
            this.Table3.StylePriority.UseFont = false;
            this.Table3.StylePriority.UseForeColor = false;
            this.Table3.StylePriority.UseTextAlignment = false;
            this.Table3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 12F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // p_USERNAME
            // 
            this.p_USERNAME.Description = "Parameter1";
            this.p_USERNAME.Name = "p_USERNAME";
            this.p_USERNAME.Visible = false;
            // 
            // TableRow4
            // 
            this.TableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TableCell33});
            this.TableRow4.Name = "TableRow4";
            this.TableRow4.Weight = 1;
            // 
            // XrLine2
            // 
            this.XrLine2.BackColor = System.Drawing.Color.Transparent;
            this.XrLine2.ForeColor = System.Drawing.Color.Gray;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 54F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(822.0001F, 10.00001F);
            this.XrLine2.StylePriority.UseBackColor = false;
            this.XrLine2.StylePriority.UseForeColor = false;
            // 
            // xrControlStyle5
            // 
            this.xrControlStyle5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrControlStyle5.Name = "xrControlStyle5";
            this.xrControlStyle5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrLine1
            // 
            this.XrLine1.BackColor = System.Drawing.Color.Transparent;
            this.XrLine1.ForeColor = System.Drawing.Color.Gray;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(822.0001F, 10F);
            this.XrLine1.StylePriority.UseBackColor = false;
            this.XrLine1.StylePriority.UseForeColor = false;
            // 
            // TableCell21
            // 
            this.TableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGERTYPE.CHARGER_NAME")});
            this.TableCell21.Name = "TableCell21";
            this.TableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.TableCell21.StylePriority.UsePadding = false;
            this.TableCell21.StylePriority.UseTextAlignment = false;
            this.TableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TableCell21.Weight = 5.369999847412109;
            // 
            // TableRow2
            // 
            this.TableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TableCell16});
            this.TableRow2.Name = "TableRow2";
            this.TableRow2.Weight = 1;
            // 
            // TableCell27
            // 
            this.TableCell27.Name = "TableCell27";
            this.TableCell27.Text = "Cost Head";
            this.TableCell27.Weight = 0.7299270072992701;
            // 
            // Table1
            // 
            this.Table1.EvenStyleName = "XrControlStyle39";
            this.Table1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.Table1.Name = "Table1";
            this.Table1.OddStyleName = "xrControlStyle7";
            this.Table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow1});
            this.Table1.SizeF = new System.Drawing.SizeF(822.0001F, 25F);
            this.Table1.StylePriority.UseTextAlignment = false;
            this.Table1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TableRow5
            // 
            this.TableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TableCell27,
            this.TableCell31,
            this.TableCell22,
            this.TableCell41,
            this.TableCell28,
            this.TableCell35,
            this.TableCell3,
            this.TableCell34});
            this.TableRow5.Name = "TableRow5";
            this.TableRow5.Weight = 1;
            // 
            // pReportId
            // 
            this.pReportId.Name = "pReportId";
            this.pReportId.Visible = false;
            // 
            // pShowPageInfo
            // 
            this.pShowPageInfo.Description = "Parameter1";
            this.pShowPageInfo.Name = "pShowPageInfo";
            this.pShowPageInfo.Type = typeof(bool);
            this.pShowPageInfo.ValueInfo = "True";
            this.pShowPageInfo.Visible = false;
            // 
            // TableRow3
            // 
            this.TableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TableCell17});
            this.TableRow3.Name = "TableRow3";
            this.TableRow3.Weight = 1;
            // 
            // TableCell20
            // 
            this.TableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CUSTOMER.CUSTOMERNAME")});
            this.TableCell20.Name = "TableCell20";
            this.TableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.TableCell20.StylePriority.UsePadding = false;
            this.TableCell20.StylePriority.UseTextAlignment = false;
            this.TableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TableCell20.Weight = 2.0500001525878906;
            // 
            // TableCell39
            // 
            this.TableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGES.QTY", "{0:n0}")});
            this.TableCell39.Name = "TableCell39";
            this.TableCell39.StylePriority.UseTextAlignment = false;
            this.TableCell39.Text = "TableCell39";
            this.TableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TableCell39.Weight = 0.3102189227519278;
            // 
            // TableCell42
            // 
            this.TableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGES.AMOUNT", "{0:n0}")});
            this.TableCell42.Name = "TableCell42";
            this.TableCell42.StylePriority.UseTextAlignment = false;
            this.TableCell42.Text = "TableCell42";
            this.TableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TableCell42.Weight = 0.2992700099868945;
            // 
            // pwatermarktext
            // 
            this.pwatermarktext.Name = "pwatermarktext";
            this.pwatermarktext.Visible = false;
            // 
            // TableCell19
            // 
            this.TableCell19.Name = "TableCell19";
            this.TableCell19.Text = "Customer :";
            this.TableCell19.Weight = 0.8;
            // 
            // TableCell8
            // 
            this.TableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGES.JOB_DATE", "{0:dd/MM/yyyy}")});
            this.TableCell8.Name = "TableCell8";
            this.TableCell8.Text = "TableCell8";
            this.TableCell8.Weight = 0.35766463525559394;
            // 
            // XrControlStyle39
            // 
            this.XrControlStyle39.Font = new System.Drawing.Font("Times New Roman", 7.2F);
            this.XrControlStyle39.Name = "XrControlStyle39";
            this.XrControlStyle39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TableCell41
            // 
            this.TableCell41.Name = "TableCell41";
            this.TableCell41.Text = "Rate";
            this.TableCell41.Weight = 0.32846715328467163;
            // 
            // pReportSC
            // 
            this.pReportSC.Description = "Parameter1";
            this.pReportSC.Name = "pReportSC";
            this.pReportSC.Visible = false;
            // 
            // Table2
            // 
            this.Table2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.Table2.Name = "Table2";
            this.Table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRow4,
            this.TableRow2,
            this.TableRow3});
            this.Table2.SizeF = new System.Drawing.SizeF(822.0001F, 54F);
            // 
            // XrLabel4
            // 
            this.XrLabel4.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.XrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(673.38F, 0F);
            this.XrLabel4.Name = "XrLabel4";
            this.XrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel4.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.XrLabel4.StylePriority.UseFont = false;
            this.XrLabel4.Text = "Page No.:";
            // 
            // TableCell35
            // 
            this.TableCell35.Name = "TableCell35";
            this.TableCell35.Text = "User Name";
            this.TableCell35.Weight = 0.30291970802919704;
            // 
            // pCompName
            // 
            this.pCompName.Name = "pCompName";
            this.pCompName.Visible = false;
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrControlStyle3.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrControlStyle3.BorderWidth = 1F;
            this.xrControlStyle3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 3.125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pIP
            // 
            this.pIP.Description = "Parameter1";
            this.pIP.Name = "pIP";
            this.pIP.Visible = false;
            // 
            // TableCell2
            // 
            this.TableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JOB_CHARGES.RATE", "{0:n2}")});
            this.TableCell2.Name = "TableCell2";
            this.TableCell2.StylePriority.UseTextAlignment = false;
            this.TableCell2.Text = "TableCell2";
            this.TableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TableCell2.Weight = 0.32846712306898385;
            // 
            // XrPageInfo2
            // 
            this.XrPageInfo2.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.XrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(740.06F, 0F);
            this.XrPageInfo2.Name = "XrPageInfo2";
            this.XrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.XrPageInfo2.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.XrPageInfo2.StylePriority.UseFont = false;
            // 
            // ppagesetuplogoheight
            // 
            this.ppagesetuplogoheight.Description = "Parameter1";
            this.ppagesetuplogoheight.Name = "ppagesetuplogoheight";
            this.ppagesetuplogoheight.Type = typeof(int);
            this.ppagesetuplogoheight.ValueInfo = "0";
            this.ppagesetuplogoheight.Visible = false;
            // 
            // xrparam8
            // 
            this.xrparam8.Description = "Parameter1";
            this.xrparam8.Name = "xrparam8";
            this.xrparam8.Visible = false;
            // 
            // xrparam7
            // 
            this.xrparam7.Description = "Parameter1";
            this.xrparam7.Name = "xrparam7";
            this.xrparam7.Visible = false;
            // 
            // TableCell28
            // 
            this.TableCell28.Name = "TableCell28";
            this.TableCell28.Text = "Amount";
            this.TableCell28.Weight = 0.2992700729927007;
            // 
            // TableRow6
            // 
            this.TableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TableCell19,
            this.TableCell20,
            this.TableCell21});
            this.TableRow6.Name = "TableRow6";
            this.TableRow6.Weight = 1;
            // 
            // TableCell40
            // 
            this.TableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "USERMASTER.USERNAME", "{0:n0}")});
            this.TableCell40.Name = "TableCell40";
            this.TableCell40.StylePriority.UseTextAlignment = false;
            this.TableCell40.Text = "TableCell40";
            this.TableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TableCell40.Weight = 0.3029196444814054;
            // 
            // xrparam6
            // 
            this.xrparam6.Name = "xrparam6";
            this.xrparam6.Visible = false;
            // 
            // RptChargesMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GrouphGrpNAME_CHARGES,
            this.GroupHeaderGrpNAME_COMPANY_ADDRESS_1,
            this.GroupHeader2,
            this.GroupHeader1,
            this.PageFooter,
            this.GrouphGrpCUSTOMERNAMECUSTOMERNAME});
            this.Margins = new DevExpress.Drawing.DXMargins(6, 7, 12, 3);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pShowPageInfo,
            this.p_Company,
            this.p_CompName,
            this.pCompName,
            this.pwatermarktext,
            this.p_USERNAME,
            this.pHOSTNAME,
            this.xrparam8,
            this.pIP,
            this.pReportId,
            this.xrparam7,
            this.ppagesetuplogoheight,
            this.pReportSC,
            this.xrparam6});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle7,
            this.XrControlStyle59,
            this.XrControlStyle66,
            this.XrControlStyle39,
            this.xrControlStyle4,
            this.xrControlStyle3,
            this.xrControlStyle1,
            this.xrControlStyle13,
            this.HeaderStyle,
            this.xrControlStyle5});
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.Table4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

#pragma warning restore 1591
