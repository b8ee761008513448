/*
 * Lays out a DevExpress report that lists voucher, bank, cheque number and input rows, one table
 * row per data record, under company header bands and repeating column headings. CreateDocument
 * reads named report parameters before any page is built. A missing logo path shows the default
 * company logo. A given path blanks the contact header and may enlarge the top margin. A false
 * print-date flag empties the footer timestamps. It then builds the pages, and for the PdfEmail
 * output type also exports a PDF. While rows print, PageNo's BeforePrint handler replaces that
 * cell's bound text with a running count kept in the field i.
 */
using System;
using BelmeRa.Model.Reports;
using BelmeRa.BLL;

using BelmeRa.Report.Rpt;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook
{
    /// <summary>
    /// Summary description for rptChqbookIssueInfo.
    /// </summary>
    public class RptChqbookIssueInfo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds this same instance, set at the start of CreateDocument, and is used only to call
        /// ExportToPdf.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport report;
        /// <summary>
        /// Running row counter shared by the two BeforePrint handlers; it starts at 0 and
        /// CreateDocument does not reset it.
        /// </summary>
        private long i = 0;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Odd-row style for xrTable3 with a light gray (238,238,238) background, so detail rows
        /// print with alternating shading.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Bold_one;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Registered under the name PhoneNo and bound to label70 in the top header band;
        /// CreateDocument empties it when a logo path is given.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prm_PhoneNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Registered as Address, not CompanyAbbreviation; its value fills xrTableCell1, which is
        /// suppressed and shrinks when the value is null.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyAbbreviation;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter prmEmail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRLabel label57;
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyNameBN;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox2;
        private DevExpress.XtraReports.UI.BottomMarginBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel label70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.Parameters.Parameter prmIsShowPrintDate;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.Parameters.Parameter prmIsPhoneNo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        /// <summary>
        /// Despite its name, this cell shows the PDocDate data field; the PoutCode field is shown
        /// by xrTableCell2, and the PDocDate cell shows PDOCDATE_DD_MMM_YYYY.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell PoutCode;
        private DevExpress.XtraReports.UI.XRTableCell PDocDate;
        private DevExpress.XtraReports.UI.XRTableCell PBank;
        private DevExpress.XtraReports.UI.XRTableCell PChqNo;
        private DevExpress.XtraReports.UI.XRTableCell PEntryName;
        private DevExpress.XtraReports.UI.XRTableCell PInputDate;
        /// <summary>
        /// Bound to $CompanyInfoCODE, but its BeforePrint handler overwrites the text with the
        /// counter, so the column prints 1, 2, 3 down the rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell PageNo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRControlStyle Header;
        /// <summary>
        /// Lookup key REPORT_OUTPUT_TYPE_CODE; CreateDocument expects its value to be an
        /// RCheqbookIssueInfoSC carrying the output type.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prmStyle;
        /// <summary>
        /// Registered as CompanyName, unlike prmCompanyName, which is registered as
        /// Param_CompanyName; CreateDocument clears this one when a logo path is given.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderSource;
        private DevExpress.XtraReports.UI.XRLabel label68;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter prmDocDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderAlbumName;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooterBand;
        private DevExpress.XtraReports.UI.XRLabel label55;
        private DevExpress.XtraReports.UI.XRLabel label56;
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Registered as Param_EntryUser and used as the folder part of the PdfEmail export path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PrmEntryUserName;
        /// <summary>
        /// Integer BorderTopWidth; when a logo path is given, a value above 0 replaces the top
        /// margin band height.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prmBorderTopWidth;
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyLogo;

        public RptChqbookIssueInfo()
        {
            InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            // The value must be an RCheqbookIssueInfoSC; with any other type, 'as' yields null and
            // reading REPORTOUTPUTTYPE below throws a NullReferenceException.
            var m_prm = (ReportBaseSC)(Parameters["REPORT_OUTPUT_TYPE_CODE"].Value as RCheqbookIssueInfoSC);

            report = this;


            PageNo.Tag = PDocDate.Text;

            #region BLL Logic

            // Convert.ToString turns a null value into an empty string, so an unset path also
            // takes the default-logo branch.
            if (Convert.ToString(Parameters["CompanyLogoPath"].Value) == "")
            {
                pictureBox2.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {
                // With a logo path given, the contact parameters are emptied so their bound cells
                // print blank, and the divider line and picture are removed.
                prmHeaderSource.Value = string.Empty;
                prmDocDate.Value = string.Empty;
                prmIsPhoneNo.Value = string.Empty;
                prmCompanyAddress.Value = string.Empty;
                prm_PhoneNo.Value = string.Empty;
                prmCompanyAbbreviation.Value = string.Empty;
                prmEmail.Value = string.Empty;
                xrLine1.Visible = false;
                pictureBox2.ImageUrl = null;
                // Convert.ToInt32 of a null value is 0, so an unset width keeps the designed top
                // margin of 11.04; a value of 40 makes it 40.
                if (Convert.ToInt32(Parameters["BorderTopWidth"].Value) > 0)
                {
                    TopMargin.HeightF = Convert.ToInt32(Parameters["BorderTopWidth"].Value);
                }
            }




            // Convert.ToBoolean of null gives false, but the parameter defaults to True, so
            // timestamps show unless the caller passes false; the page number and its label stay
            // either way.
            if (Convert.ToBoolean(Parameters["IsShowPrintDate"].Value) == false)
            {
                label56.Text = string.Empty;
                xrPageInfo3.Visible = false;
                label55.Text = string.Empty;
                xrPageInfo1.Visible = false;

            }



            // This exports to "{Param_EntryUser}\{Param_CompanyName}.pdf", for example user1 and
            // Acme give "user1\Acme.pdf". The pages are built through the base class first, so
            // ExportToPdf writes the finished document.
            if (m_prm.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PdfEmail)
            {
                // Passing false builds the pages synchronously, so none are still being generated
                // when the export starts.
                base.CreateDocument(false);
                // A null parameter value formats as an empty string, which leaves only a leading
                // backslash before the file name.
                String fileNamee = String.Format(@"{0}\{1}.pdf", PrmEntryUserName.Value, prmCompanyName.Value);
                report.ExportToPdf(fileNamee);

            }

            // Every output type other than PdfEmail builds the document through the base class here,
            // and PdfEmail builds it above before its export.
            if (m_prm.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.PdfEmail)
            {
                base.CreateDocument(buildPagesInBackground);

            }



            #endregion
        }

        /// <summary>
        /// Wired to PageNo.BeforePrint in InitializeComponent, so it runs as each detail row
        /// prints; on the third row, i goes from 2 to 3 and the cell shows 3.
        /// </summary>
        private void xrTableCell29_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            i++;
            PageNo.Text = string.Format("{0}", i);
        }

        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // After this, the next PageNo row prints 1 again.
            i = 0;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose (disposing true) releases the designer container; the base
            // class is called last in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            Bold_one = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            prm_PhoneNo = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            prmCompanyAbbreviation = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            prmEmail = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            label57 = new DevExpress.XtraReports.UI.XRLabel();
            prmCompanyNameBN = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            pictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            PageFooter = new DevExpress.XtraReports.UI.BottomMarginBand();
            label70 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            prmIsShowPrintDate = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            prmIsPhoneNo = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            PoutCode = new DevExpress.XtraReports.UI.XRTableCell();
            PDocDate = new DevExpress.XtraReports.UI.XRTableCell();
            PBank = new DevExpress.XtraReports.UI.XRTableCell();
            PChqNo = new DevExpress.XtraReports.UI.XRTableCell();
            PEntryName = new DevExpress.XtraReports.UI.XRTableCell();
            PInputDate = new DevExpress.XtraReports.UI.XRTableCell();
            PageNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            Header = new DevExpress.XtraReports.UI.XRControlStyle();
            prmStyle = new DevExpress.XtraReports.Parameters.Parameter();
            prmHeaderSource = new DevExpress.XtraReports.Parameters.Parameter();
            label68 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            prmDocDate = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeaderAlbumName = new DevExpress.XtraReports.UI.GroupHeaderBand();
            PageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            label55 = new DevExpress.XtraReports.UI.XRLabel();
            label56 = new DevExpress.XtraReports.UI.XRLabel();
            prmCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            prmCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            prmCompanyLogo = new DevExpress.XtraReports.Parameters.Parameter();
            prmBorderTopWidth = new DevExpress.XtraReports.Parameters.Parameter();
            PrmEntryUserName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Bold_one
            // 
            Bold_one.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            Bold_one.Name = "Bold_one";
            // 
            // xrLine1
            // 
            xrLine1.ForeColor = System.Drawing.Color.Gray;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(15.710039F, 58.9167F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(816.2901F, 10F);
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // prm_PhoneNo
            // 
            prm_PhoneNo.Description = "PhoneNo";
            prm_PhoneNo.Name = "PhoneNo";
            prm_PhoneNo.Visible = false;
            // 
            // xrTableCell1
            // 
            xrTableCell1.CanShrink = true;
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(prmCompanyAbbreviation, "Text", "") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.Weight = 0.75709999084472656D;
            // 
            // prmCompanyAbbreviation
            // 
            prmCompanyAbbreviation.Description = "Address";
            prmCompanyAbbreviation.Name = "Address";
            prmCompanyAbbreviation.Visible = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell14 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(prmEmail, "Text", "") });
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Weight = 0.75709999084472656D;
            // 
            // prmEmail
            // 
            prmEmail.Description = "Email";
            prmEmail.Name = "Email";
            prmEmail.Visible = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell16 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Text = "Mobile:";
            xrTableCell16.Weight = 0.75709999084472656D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Text = ":";
            xrTableCell17.Weight = 0.47777125052148744D;
            // 
            // label57
            // 
            label57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(prmCompanyNameBN, "Text", "") });
            label57.Font = new DevExpress.Drawing.DXFont("Nikosh", 11F, System.Drawing.FontStyle.Bold);
            label57.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            label57.LocationFloat = new DevExpress.Utils.PointFloat(213.5383F, 0F);
            label57.Name = "label57";
            label57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label57.SizeF = new System.Drawing.SizeF(413.5483F, 29.25F);
            label57.StylePriority.UseFont = false;
            label57.StylePriority.UseForeColor = false;
            label57.StylePriority.UseTextAlignment = false;
            label57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmCompanyNameBN
            // 
            prmCompanyNameBN.Description = "CompanyNameBN";
            prmCompanyNameBN.Name = "CompanyNameBN";
            prmCompanyNameBN.Visible = false;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Text = "SL:";
            xrTableCell19.Weight = 0.22050962611164096D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            GroupHeader1.HeightF = 25F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15.710039F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow6 });
            xrTable2.SizeF = new System.Drawing.SizeF(815.29F, 25F);
            xrTable2.StyleName = "Header";
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseForeColor = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell19, xrTableCell3, xrTableCell17, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell9, xrTableCell11 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell3.BorderWidth = 0.5F;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorderColor = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseBorderWidth = false;
            xrTableCell3.Text = "Voucher No";
            xrTableCell3.Weight = 0.3307647042589084D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "Voucher Date";
            xrTableCell4.Weight = 0.5586248654631479D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BorderColor = System.Drawing.Color.Transparent;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell5.BorderWidth = 0.5F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.Text = "Bank";
            xrTableCell5.Weight = 0.3417902053779293D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "Cheque No";
            xrTableCell6.Weight = 0.3123888880936335D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Receiver";
            xrTableCell7.Weight = 0.3352119691392023D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Text = "Input By";
            xrTableCell9.Weight = 0.2054906278172459D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "Input Date";
            xrTableCell11.Weight = 0.2137720268109276D;
            // 
            // pictureBox2
            // 
            pictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(762F, 0F);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.SizeF = new System.Drawing.SizeF(70F, 50F);
            pictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // PageFooter
            // 
            PageFooter.HeightF = 2.708308F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // label70
            // 
            label70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(prm_PhoneNo, "Text", "") });
            label70.Font = new DevExpress.Drawing.DXFont("Nikosh", 12F, System.Drawing.FontStyle.Bold);
            label70.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            label70.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10F);
            label70.Name = "label70";
            label70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label70.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            label70.SizeF = new System.Drawing.SizeF(701.21F, 20F);
            label70.StylePriority.UseFont = false;
            label70.StylePriority.UseForeColor = false;
            label70.StylePriority.UseTextAlignment = false;
            label70.Text = "label70";
            label70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableCell18
            // 
            xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Sl") });
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "xrTableCell18";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell18.Weight = 0.35475516171157694D;
            // 
            // prmIsShowPrintDate
            // 
            prmIsShowPrintDate.Name = "IsShowPrintDate";
            prmIsShowPrintDate.Type = typeof(bool);
            prmIsShowPrintDate.ValueInfo = "True";
            prmIsShowPrintDate.Visible = false;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 7.8F);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(706.6699F, 0F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(66.67F, 13.33F);
            xrPageInfo2.StylePriority.UseFont = false;
            // 
            // prmIsPhoneNo
            // 
            prmIsPhoneNo.Description = "IsPhoneNo";
            prmIsPhoneNo.Name = "IsPhoneNo";
            prmIsPhoneNo.Visible = false;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 7.8F);
            xrPageInfo1.Format = "{0:Z:dd/MMM/yy h:mm tt}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(57.5F, 13.33F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine1, xrTable1 });
            GroupHeader2.HeightF = 69.58338F;
            GroupHeader2.KeepTogether = true;
            GroupHeader2.Level = 2;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(15.710039F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4, xrTableRow2, xrTableRow3 });
            xrTable1.SizeF = new System.Drawing.SizeF(816.2901F, 58.75F);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3 });
            Detail.HeightF = 26.04167F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 8F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.OddStyleName = "Bold_one";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 4, 0, 100F);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable3.SizeF = new System.Drawing.SizeF(816.2916F, 25F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UsePadding = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell2, PoutCode, PDocDate, PBank, PChqNo, PEntryName, xrTableCell18, PInputDate, PageNo });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PoutCode") });
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell2.Weight = 0.23336580606389102D;
            // 
            // PoutCode
            // 
            PoutCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PDocDate") });
            PoutCode.Name = "PoutCode";
            PoutCode.StylePriority.UseTextAlignment = false;
            PoutCode.Text = "PoutCode";
            PoutCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            PoutCode.Weight = 0.35004861259435186D;
            // 
            // PDocDate
            // 
            PDocDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PDOCDATE_DD_MMM_YYYY") });
            PDocDate.Name = "PDocDate";
            PDocDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 4, 0, 100F);
            PDocDate.StylePriority.UsePadding = false;
            PDocDate.Text = "PDocDate";
            PDocDate.Weight = 0.50562550304638329D;
            // 
            // PBank
            // 
            PBank.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "BankCode") });
            PBank.Name = "PBank";
            PBank.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 4, 0, 100F);
            PBank.StylePriority.UsePadding = false;
            PBank.Text = "PBank";
            PBank.Weight = 0.59119379578392894D;
            // 
            // PChqNo
            // 
            PChqNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PChqNo") });
            PChqNo.Name = "PChqNo";
            PChqNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 4, 0, 100F);
            PChqNo.StylePriority.UsePadding = false;
            PChqNo.Text = "PChqNo";
            PChqNo.Weight = 0.36171671280838847D;
            // 
            // PEntryName
            // 
            PEntryName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "EntryName") });
            PEntryName.Name = "PEntryName";
            PEntryName.StylePriority.UseTextAlignment = false;
            PEntryName.Text = "PEntryName";
            PEntryName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            PEntryName.Weight = 0.3306012841522679D;
            // 
            // PInputDate
            // 
            PInputDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InputDate") });
            PInputDate.Name = "PInputDate";
            PInputDate.StylePriority.UseTextAlignment = false;
            PInputDate.Text = "PInputDate";
            PInputDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            PInputDate.Weight = 0.21747095509739445D;
            // 
            // PageNo
            // 
            PageNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "$CompanyInfoCODE") });
            PageNo.Name = "PageNo";
            PageNo.StylePriority.UseTextAlignment = false;
            PageNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            PageNo.Weight = 0.23013096862003679D;
            PageNo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTableCell29_BeforePrint);
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 7.8F);
            xrPageInfo3.Format = "Entry-{0:Z:dd/MMM/yy h:mm tt}";
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo3.SizeF = new System.Drawing.SizeF(71.67F, 13.33F);
            xrPageInfo3.StylePriority.UseFont = false;
            // 
            // Header
            // 
            Header.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            Header.Font = new DevExpress.Drawing.DXFont("Nikosh", 9F);
            Header.ForeColor = System.Drawing.Color.White;
            Header.Name = "Header";
            Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // prmStyle
            // 
            prmStyle.Description = "REPORT_OUTPUT_TYPE_CODE";
            prmStyle.Name = "REPORT_OUTPUT_TYPE_CODE";
            prmStyle.Visible = false;
            // 
            // prmHeaderSource
            // 
            prmHeaderSource.Description = "CompanyName";
            prmHeaderSource.Name = "CompanyName";
            prmHeaderSource.Visible = false;
            // 
            // label68
            // 
            label68.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 7.8F);
            label68.LocationFloat = new DevExpress.Utils.PointFloat(640F, 0F);
            label68.Name = "label68";
            label68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label68.SizeF = new System.Drawing.SizeF(66.67F, 13.33F);
            label68.StylePriority.UseFont = false;
            label68.Text = "Page :";
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 11.04167F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            xrLine2.ForeColor = System.Drawing.Color.Gray;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(15.710039F, 50F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(816.2901F, 10F);
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // prmDocDate
            // 
            prmDocDate.Description = "DocDate";
            prmDocDate.Name = "DocDate";
            prmDocDate.Visible = false;
            // 
            // GroupHeaderAlbumName
            // 
            GroupHeaderAlbumName.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { label57 });
            GroupHeaderAlbumName.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            GroupHeaderAlbumName.HeightF = 29.25F;
            GroupHeaderAlbumName.Level = 1;
            GroupHeaderAlbumName.Name = "GroupHeaderAlbumName";
            GroupHeaderAlbumName.RepeatEveryPage = true;
            // 
            // PageFooterBand
            // 
            PageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo2, label68, xrPageInfo1, label55, xrPageInfo3, label56 });
            PageFooterBand.HeightF = 17.70833F;
            PageFooterBand.Name = "PageFooterBand";
            // 
            // label55
            // 
            label55.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 7.8F);
            label55.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F);
            label55.Name = "label55";
            label55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label55.SizeF = new System.Drawing.SizeF(60F, 13.33F);
            label55.StylePriority.UseFont = false;
            label55.Text = "Entry     :";
            // 
            // label56
            // 
            label56.Font = new DevExpress.Drawing.DXFont("¼±¤Ó¤¤¤Ë", 7.8F);
            label56.LocationFloat = new DevExpress.Utils.PointFloat(40F, 0F);
            label56.Name = "label56";
            label56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label56.SizeF = new System.Drawing.SizeF(60F, 13.33F);
            label56.StylePriority.UseFont = false;
            label56.Text = "Print    :";
            // 
            // prmCompanyAddress
            // 
            prmCompanyAddress.Description = "CompanyAddress";
            prmCompanyAddress.Name = "CompanyAddress";
            prmCompanyAddress.Visible = false;
            // 
            // prmCompanyName
            // 
            prmCompanyName.Description = "Param_CompanyName";
            prmCompanyName.Name = "Param_CompanyName";
            prmCompanyName.Visible = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine2, pictureBox2, label70 });
            GroupHeader3.HeightF = 60F;
            GroupHeader3.Level = 3;
            GroupHeader3.Name = "GroupHeader3";
            GroupHeader3.RepeatEveryPage = true;
            // 
            // prmCompanyLogo
            // 
            prmCompanyLogo.Name = "CompanyLogoPath";
            prmCompanyLogo.Visible = false;
            // 
            // prmBorderTopWidth
            // 
            prmBorderTopWidth.Name = "BorderTopWidth";
            prmBorderTopWidth.Type = typeof(int);
            prmBorderTopWidth.Visible = false;
            // 
            // PrmEntryUserName
            // 
            PrmEntryUserName.Name = "Param_EntryUser";
            PrmEntryUserName.Visible = false;
            // 
            // RptChqbookIssueInfo
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, PageFooter, GroupHeader3, GroupHeader2, GroupHeaderAlbumName, GroupHeader1, PageFooterBand });
            Margins = new System.Drawing.Printing.Margins(2, 7, 11, 3);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { prmStyle, prm_PhoneNo, prmHeaderSource, prmDocDate, prmIsPhoneNo, prmCompanyAddress, prmEmail, prmCompanyName, prmCompanyNameBN, prmCompanyAbbreviation, prmCompanyLogo, prmBorderTopWidth, prmIsShowPrintDate, PrmEntryUserName });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { Header, Bold_one });
            Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
