/*
 * Prepares a DevExpress report just before its pages are built, driven entirely by values in its
 * named Parameters collection. CreateDocument reads a parameter bean for the output type, then
 * either sets the logo or blanks the company header parameters depending on CompProfCode. It hides
 * the total labels when ACNoTotalVisibility is false and copies the report type description into a
 * label. It then builds the pages through the base XtraReport or, for Excel output, may build them
 * synchronously and write a PDF file to disk. Dispose releases the component container.
 */
using System;
using System.ServiceModel;
using DevExpress.XtraPrinting;

namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptBranchFamilyHoldingDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set to this on every CreateDocument call; nothing else in this class reads it.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport reportInstance;
        private BelmeRa.Model.Authentication.UserSC currUserObj;
        /// <summary>
        /// Container released by Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyEmail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// One of the four total controls hidden together when the ACNoTotalVisibility parameter is
        /// false.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrHeaderTotalText;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Company header parameter that CreateDocument sets to an empty string whenever
        /// CompProfCode is not "019".
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyName;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        /// <summary>
        /// Its height is replaced by CompanyReportLogoHeight when the company details are blanked
        /// and that value is positive.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Gets the company logo URL for code "019" and a null URL for any other code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyWebsite;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        /// <summary>
        /// Text emptied only when CompProfCode is "019" and the output type is Txt; otherwise it
        /// keeps its designed text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ESHR_NoneValueLabel;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRPageInfo xrSubTotalPageInfo;
        /// <summary>
        /// Combined with PViewFilePath to name the PDF written for Excel output.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PViewFileNameReport;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.XRLabel xrSubTotalText;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyTel;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyRegistrationNo;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRPageInfo xrSubTotalValue;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyFax;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyBin;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyAddress;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        /// <summary>
        /// Prefix of the PDF path; no separator is inserted after it, so the value must already end
        /// with one.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PViewFilePath;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        /// <summary>
        /// Receives the parameter bean's ReportTypeDesc on each CreateDocument call.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrNoticeType;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;

        public RptBranchFamilyHoldingDetailReport()
        {
            // CreateDocument reaches controls and parameters such as xrPictureBox1 and
            // Parameters["CompProfCode"], so they must all exist once construction ends.
            InitializeComponent();
        }

        /// <summary>
        /// Plain wrapper over currUserObj with no checks; no code in this class reads or sets it.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrUserObj
        {
            get { return currUserObj; }
            set { currUserObj = value; }
        }

        /// <summary>
        /// Every output type other than Exl builds the pages through the base class. Exl writes a
        /// PDF file only when ISCLIENTWISEPDF is false.
        /// Every failure in this method reaches the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // The try covers every step, so a missing parameter or a bad cast also leaves the
            // method as a FaultException.
            try
            {
                // The "as" cast gives null when the parameter is missing a value or holds another
                // type; the first later use of paramObj then throws NullReferenceException, which
                // the general catch wraps.
                var paramObj = this.Parameters["ReportParameterBean"].Value as BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC;
                reportInstance = this;

                // Convert.ToString lets a non-string parameter value still compare by its text
                // against "019".
                if (Convert.ToString(this.Parameters["CompProfCode"].Value) == "019")
                {
                    xrPictureBox1.ImageUrl = BelmeRa.MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // For every code other than "019", all company detail parameters are emptied
                    // and the logo is removed, so no company header data comes from these
                    // parameters.
                    xrCompanyName.Value = string.Empty;
                    xrCompanyAddress.Value = string.Empty;
                    xrCompanyTel.Value = string.Empty;
                    xrCompanyFax.Value = string.Empty;
                    xrCompanyEmail.Value = string.Empty;
                    xrCompanyWebsite.Value = string.Empty;
                    xrCompanyRegistrationNo.Value = string.Empty;
                    xrCompanyBin.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    // Convert.ToInt32 turns a null value into 0 and throws on non-numeric text.
                    // Zero or negative leaves the designed margin; for example, a value of 80 sets
                    // HeightF to 80.
                    if (Convert.ToInt32(this.Parameters["CompanyReportLogoHeight"].Value) > 0)
                    {
                        this.TopMarginBand1.HeightF = Convert.ToInt32(this.Parameters["CompanyReportLogoHeight"].Value);
                    }
                }

                // The unboxing cast needs a boxed bool; a null or other type throws and ends in
                // the general catch. True leaves all four controls as designed.
                if (!(bool)this.Parameters["ACNoTotalVisibility"].Value)
                {
                    xrSubTotalText.Visible = false;
                    xrSubTotalValue.Visible = false;
                    xrHeaderTotalText.Visible = false;
                    xrSubTotalPageInfo.Visible = false;
                }

                // The same company code as the logo check above.
                if (Convert.ToString(this.Parameters["CompProfCode"].Value) == "019")
                {
                    // paramObj is first dereferenced here when the code is "019", and otherwise at
                    // the assignment just below.
                    if (paramObj.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Txt)
                    {
                        ESHR_NoneValueLabel.Text = string.Empty;
                    }
                }

                // Runs for every output type, before any page building, so the label text is in
                // place when the bands render.
                xrNoticeType.Text = paramObj.ReportTypeDesc;

                // Excel output with ISCLIENTWISEPDF false builds the pages and writes a PDF copy to
                // disk. Excel output with the flag set does neither.
                if (paramObj.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Exl)
                {
                    if (!paramObj.ISCLIENTWISEPDF)
                    {
                        // The path is built by plain concatenation; for example, PViewFilePath
                        // "D:\Reports\" and PViewFileNameReport "R42" give
                        // "D:\Reports\R42_HoldTransWise_switchB0.pdf".
                        string pathFilename = string.Format(@"{0}{1}_HoldTransWise_switchB0.pdf", this.PViewFilePath.Value, this.PViewFileNameReport.Value);
                        PdfExportOptions pdfopts = null;
                        // Passing false builds the pages in the foreground, so they are complete
                        // before ExportToPdf runs on the next line; the caller's
                        // buildPagesInBackground flag is ignored on this path.
                        base.CreateDocument(false);
                        // Writes the built document as a PDF to pathFilename; any I/O error
                        // reaches the general catch.
                        this.ExportToPdf(pathFilename, pdfopts);
                    }
                }

                // Every output type other than Exl builds the document through the base class
                // here; the Excel export above builds it before its export.
                if (paramObj.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.Exl)
                    base.CreateDocument(buildPagesInBackground);
            }
            catch (BelmeRa.Model.CustomException PEX)
            {
                // Only the fault header text is carried across; prefixing with "" turns a null
                // Header into an empty message.
                throw new FaultException("" + PEX.FaultDetail.Header);
            }
            catch (Exception EX)
            {
                // Concatenating the exception calls its ToString, so the fault message holds the
                // exception type, message and stack trace.
                throw new FaultException("" + EX);
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only on an explicit dispose,
        /// not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base report is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
