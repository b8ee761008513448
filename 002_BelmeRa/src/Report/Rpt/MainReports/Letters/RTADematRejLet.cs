/*
 * Builds a letter report listing rejected demat requests, driven by report parameters set from
 * outside and by a list of RptRTADematRejLetSC rows as its data source. The constructor registers
 * hidden parameters with empty, zero or false defaults, so CreateDocument always finds a value
 * when it reads them. CreateDocument then reads RParam to choose the output mode. Before any
 * output, it sets up the header, logo, letterhead, watermark and footer controls from ENTRYTIME,
 * DOCUMENTTYPE and ISWATERMARKLETTERHEAD. Client-wise PDF and e-mail modes split the rows into
 * groups and reassign DataSource for each group, so afterwards the report holds only the last
 * group's rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using BelmeRa.Model;
using BelmeRa.BLL;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Parameters.Native;
using DevExpress.Utils;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematRejLet : DevExpress.XtraReports.UI.XtraReport
    {
        private int counter;
        /// <summary>
        /// Keeps the full row list in client-wise PDF mode, because DataSource is replaced with one
        /// client's subset on each pass of the loop.
        /// </summary>
        private List<RptRTADematRejLetSC> DtTrans;
        DevExpress.XtraReports.UI.XtraReport CurrReport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.Parameters.Parameter pDocumentName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter6;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoFooter2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter4;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoFooter1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel lblFooter1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.Parameters.Parameter headerParameter1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblFooter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter pFileName;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.XRPictureBox picLetterHead;
        private DevExpress.XtraReports.UI.XRLabel lblWatermark;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        /// <summary>
        /// Starts true and is set to false only on a MAIN run whose DOCUMENTTYPE is not LetterHead.
        /// </summary>
        private bool showLetterHead = true;

        public RTADematRejLet()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "E_Signed_File_Output_Path", "DPId_ValueMember", "ENTRYTIME", "DOCUMENTTYPE", "PRINTDATETIME", "PATH", "sSort", "sTemplateName", "bRunDateRunTime", "ParamCompanyStreet", "ParamCompanyStreet2", "ParamCompanyStreet3", "ParamCompanyStreet4", "ParamCompanyName", "ParamCompanyName2", "ParamFooterBottomOther", "ParamReportDate", "ParamPrePrint", "ParamGenerateRunType", "ParamCompanyPanNo", "ParamCompanyDateOfRegistration", "ParamReportDateTo", "ParamDematDispatchNo", "ParamHTMLPassword", "ParamPrintAuthorisedSignatory", "ParamPrintSignature", "ParamDPID", "ParamFinancialYear" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Both integers default to 0. With that default, TOPEMPTYROW leaves the designed top
            // margin alone unless a caller sets a positive value.
            foreach (string name in new[] { "FilePasswordType", "TOPEMPTYROW" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Because this defaults to false, both footer labels and both page-number controls are
            // hidden unless a caller sets it to true.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ISWATERMARKLETTERHEAD", Type = typeof(bool), Value = false, Visible = false });
            // RParam gets no default value. CreateDocument reads it as RRptRTADematLetterSC, so it
            // must be set before the document is built; otherwise Params is null and the first
            // property read throws, which ends up as a FaultException.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "RParam", Type = typeof(object), Visible = false });
        }
        UserSC CurrUserObj { get; set; }

        /// <summary>
        /// This builds the demat-rejection letter according to REPORTOUTPUTTYPE, which can be one
        /// PDF, one PDF per client, one e-mail per registrar, a completion message only, or, for
        /// any other type, the full report for viewing. Any failure is rethrown as a
        /// FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as-cast yields null rather than throwing if RParam holds some other type.
                RRptRTADematLetterSC Params = this.Parameters["RParam"].Value as RRptRTADematLetterSC;
                CurrReport = this;
                // On a MAIN entry the logo and optional letterhead are prepared. Any other
                // ENTRYTIME value, including an empty one, blanks all eight header parameters and
                // removes the logo instead.
                if (Convert.ToString(this.Parameters["ENTRYTIME"].Value) == "MAIN")
                {
                    // Params is cast again, this time to CompanySC; if that cast fails, reading
                    // NDPID throws. Only when NDPID equals 48800 is the logo moved to x 595.1456
                    // and stretched to 185.4995 by 61.
                    if ((Params as CompanySC).NDPID == 48800)
                    {
                        this.picLogo.LocationFloat = new PointFloat(595.1456F, 0F);
                        this.picLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    }
                    // The company logo is set on every MAIN run, whatever the DPID.
                    this.picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // The comparison is ordinal and case-sensitive. A blank value, or one such as
                    // letterhead in lower case, clears the letterhead image just as a different
                    // type would.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["DOCUMENTTYPE"].Value)) || Convert.ToString(this.Parameters["DOCUMENTTYPE"].Value) != "LetterHead")
                    {
                        this.showLetterHead = false;
                        this.picLetterHead.ImageUrl = string.Empty;
                    }
                    else
                    {
                        // The value is trimmed, then one space is appended. For example, a
                        // PRINTDATETIME of " X " gives "Report_PrimaryWatermark_X ".
                        this.lblWatermark.Text = "Report_PrimaryWatermark_" + Convert.ToString(this.Parameters["PRINTDATETIME"].Value).Trim() + " ";
                        // The letterhead image is loaded from the Images\LetterHead folder under
                        // the application's base directory.
                        this.picLetterHead.ImageUrl = string.Format(@"{0}Images\LetterHead\LetterHead.png"
                            , AppDomain.CurrentDomain.BaseDirectory
                            );
                    }
                }
                else
                {
                    // For non-MAIN runs, the eight header parameters are cleared to empty strings.
                    this.headerParameter1.Value = string.Empty;
                    this.headerParameter2.Value = string.Empty;
                    this.headerParameter3.Value = string.Empty;
                    this.headerParameter4.Value = string.Empty;
                    this.headerParameter5.Value = string.Empty;
                    this.headerParameter6.Value = string.Empty;
                    this.headerParameter7.Value = string.Empty;
                    this.headerParameter8.Value = string.Empty;
                    this.picLogo.ImageUrl = null;

                    // Only a positive value changes the margin: 40 sets TopMargin.HeightF to 40,
                    // while 0 or a negative number keeps the designed height.
                    if (Convert.ToInt32(this.Parameters["TOPEMPTYROW"].Value) > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(this.Parameters["TOPEMPTYROW"].Value);
                    }
                }

                // This is a direct unboxing cast, so the parameter must hold a bool. The
                // constructor's default of false hides all four footer controls.
                if (!(bool)this.Parameters["ISWATERMARKLETTERHEAD"].Value)
                {
                    this.lblFooter1.Visible = false;
                    this.pageInfoFooter1.Visible = false;
                    this.lblFooter2.Visible = false;
                    this.pageInfoFooter2.Visible = false;
                }
                // A single-file PDF writes one export of the whole data source. Client-wise PDF
                // writes one file per client BOID.
                if (Params.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!Params.ISCLIENTWISEPDF)
                    {
                        // Only placeholder {0} appears in the format, so the pFileName value
                        // follows the fixed prefix. For example, "_A1" gives UploadPath plus
                        // RTADematRejLetter_A1.pdf.
                        string strFileName = string.Format(ReportFileHelper.UploadPath + @"RTADematRejLetter{0}.pdf",
                                                                this.pFileName.Value,
                                                                this.pDocumentName.Value);
                        // The pages are built synchronously, ignoring buildPagesInBackground, so
                        // that the export that follows sees the complete document.
                        base.CreateDocument(false);
                        this.ExportToPdf(strFileName);
                    }
                    else
                    {
                        // The data source must be a List<RptRTADematRejLetSC>. Otherwise DtTrans
                        // is null and the OrderBy below throws.
                        DtTrans = this.DataSource as List<RptRTADematRejLetSC>;

                        string Path = Convert.ToString(this.Parameters["PATH"].Value);
                        string FileName = Convert.ToString(this.pDocumentName.Value);

                        // Yields one representative row per client BOID, in order of first
                        // appearance after sorting by NROWNUM. For example, rows (1,A), (3,A) and
                        // (2,B) sort to A, B, A and give A then B.
                        var DtTransGroup = DtTrans.OrderBy(c => c.NROWNUM).GroupBy(o => o.CCLIENTBOID)
                                                    .Select(group => group.FirstOrDefault()).ToList();
                        foreach (var curitem in DtTransGroup)
                        {
                            // Collects every row of that client in the original list order, not in
                            // NROWNUM order.
                            var list = DtTrans.Where(m => m.CCLIENTBOID == curitem.CCLIENTBOID).ToList();

                            if (list != null)
                            {
                                if (list.Count > 0)
                                {
                                    // The report is pointed at this client's rows only, so the
                                    // export below lays out just their letter.
                                    this.DataSource = list;
                                    // Here only {1} is used, so the file name takes the client
                                    // BOID: BOID 123 gives RTADematRejLetter_123.pdf under
                                    // UploadPath.
                                    string strFileName = string.Format(ReportFileHelper.UploadPath + @"RTADematRejLetter_{1}.pdf", Path, curitem.CCLIENTBOID);
                                    this.ExportToPdf(strFileName);

                                    // Passes the exported file, the pDocumentName value and PATH
                                    // with .txt appended, so a PATH of batch gives batch.txt.
                                    ReportFileHelper.WriteFileForDigital(strFileName, FileName, Path + ".txt");
                                    // Discarding the built pages makes the next ExportToPdf build
                                    // again from the next client's list instead of reusing this
                                    // client's pages.
                                    this.Pages.Clear();
                                }
                            }
                        }

                    }
                }
                else if (Params.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    List<RptRTADematRejLetSC> DtTrans;
                    DtTrans = this.DataSource as List<RptRTADematRejLetSC>;

                    string PathAttach = Convert.ToString(this.Parameters["PATH"].Value);
                    string EmailID = Convert.ToString(this.pDocumentName.Value);

                    // Groups by NRTAID, so each registrar gets one mail covering all of its rows.
                    // The first row of each group supplies the address CRTAEMAILID.
                    var DtTransGroup = DtTrans.OrderBy(c => c.NROWNUM).GroupBy(o => o.NRTAID)
                                                .Select(group => group.FirstOrDefault()).ToList();
                    foreach (var curitem in DtTransGroup)
                    {
                        var list = DtTrans.Where(m => m.NRTAID == curitem.NRTAID).ToList();

                        if (list != null)
                        {
                            if (list.Count > 0)
                            {
                                this.DataSource = list;
                                // The report itself is handed over with DataSource narrowed to one
                                // registrar's rows. The subject is fixed and the last argument
                                // embeds the ID, so NRTAID 7 gives "Rejection of Client Demat
                                // Request (ID: 7)".
                                ReportFileHelper.SendEmail(this, curitem.CRTAEMAILID, "", "CDSL : Rejection of Client Demat Request", "", string.Format("Rejection of Client Demat Request (ID: {0})", curitem.NRTAID));
                                // Clearing the pages forces the next registrar's mail to be built
                                // from its own rows, not from the pages already built for this
                                // one.
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (Params.REPORTOUTPUTTYPE != ReportOutputType.None)
                {
                    // Every other type but None (FullReport, and the Preview its screen shows)
                    // builds pages for the viewer, and only None shows the completion message.
                    // The PDF and Email paths end with neither.
                    base.CreateDocument(buildPagesInBackground);
                }
                else if (Params.REPORTOUTPUTTYPE == ReportOutputType.None)
                {
                    // With None, no pages are built at all.
                    ShowReportingCompletedMessage();
                }
            }
            catch (CustomException custEx)
            {
                // Only the header text of the CustomException's FaultDetail, prefixed with
                // "Fault:", reaches the caller.
                throw new FaultException("Fault:" + custEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating with String.Empty calls ex.ToString(), so the fault message
                // carries the exception type, message and stack trace.
                throw new FaultException(String.Empty + ex);
            }
        }

    }

}
