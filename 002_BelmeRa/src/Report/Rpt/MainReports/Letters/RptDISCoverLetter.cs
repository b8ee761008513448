/*
 * Produces cover letters as a DevExpress report and either previews, exports, emails or hands off
 * its output, depending on the output type in the parameter object stored under IsExportToPdf. The
 * constructor adds hidden parameters with neutral defaults, so callers can fill them by name
 * before rendering. The CreateDocument override reads those parameters first to set up logos, the
 * branch label, the top margin, page numbers and the detail band. Only after that does it branch
 * on the output type. For client-wise PDF it swaps the DataSource for each client group and writes
 * one file per group. Any exception leaves as a FaultException.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptDISCoverLetter : DevExpress.XtraReports.UI.XtraReport
    {
        // The PropertyHelper names this report reads; their values are not in the source, so each member holds its own name.
        internal static class PropertyHelper
        {
            internal const string IsExportToPdf = nameof(IsExportToPdf);
            internal const string PrintDetailReport = nameof(PrintDetailReport);
            internal const string Subject = nameof(Subject);
            internal const string LetterSubjectName = nameof(LetterSubjectName);
            internal const string BranchName = nameof(BranchName);
            internal const string ERF = nameof(ERF);
            internal const string BranchCode = nameof(BranchCode);
            internal const string PageTopMargin = nameof(PageTopMargin);
            internal const string PrintPageNumbers = nameof(PrintPageNumbers);
            internal const string BeftnExportFormat = nameof(BeftnExportFormat);
            internal const string ArchiveFilePath = nameof(ArchiveFilePath);
            internal const string ToEmail = nameof(ToEmail);
        }
        /// <summary>
        /// Holds the full row list captured from DataSource, but only in the client-wise PDF
        /// branch, before DataSource is replaced by each group's subset.
        /// </summary>
        List<RptDormantCommonDebitDISCloseNoteLetterSC> DISCoverLetterList;
        /// <summary>
        /// Points at this report, set at the start of every CreateDocument call.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport objMainView;
        private IContainer components;
        private PageFooterBand PageFooter;
        private XRLabel lblPrintPageNumberLDR;
        private XRPageInfo xrPageInfo11;
        private XRLabel xrLabel7;
        private XRPageInfo xrPageInfo4;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo1;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell6;
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// Its value goes into the export path arguments and is passed as a string to the archive
        /// helper for client-wise files.
        /// </summary>
        private Parameter CurrentProcessDate;
        private DetailBand Detail;
        private XRTable xrTable2;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell17;
        private XRTable xrTable3;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRLabel xrLabel2;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRTable xrTable4;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRLabel xrLabel6;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private Parameter LogoLDR4;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell29;
        private XRLabel xrLabel11;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// Top margin band whose height can be replaced by the PageTopMargin parameter when no
        /// letter subject is matched.
        /// </summary>
        private TopMarginBand PageHeaderTopMarginlDR;
        private XRLabel xrLabel12;
        private XRLine xrLine1;
        /// <summary>
        /// Company logo picture; it is repositioned for one NDPID value and is cleared when the
        /// subject does not match.
        /// </summary>
        private XRPictureBox sbLogo;
        private Parameter parameter1;
        private Parameter LogoMER;
        private XRTableCell xrTableCell30;
        private Parameter LogoLDR5;
        private Parameter parameter2;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable5;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private Parameter LogoLDR;
        private Parameter parameter3;
        private XRControlStyle xrControlStyle3;
        private Parameter LogoLDR6;
        private XRTableCell xrTableCell37;
        private Parameter LogoLDR7;
        private BottomMarginBand BottomMargin;
        private XRControlStyle xrControlStyle4;
        private XRTable xrTable6;
        private XRTableRow xrTableRow15;
        private XRTableRow xrTableRow16;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private DetailBand Detail1;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private GroupHeaderBand GroupHeader4;
        private XRLine xrLine2;
        private Parameter parameter9;
        private XRControlStyle xrControlStyle9;
        private XRLabel xrLabel13;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private GroupFooterBand GroupFooter1;
        private Parameter LogoLDR3;
        private XRTable xrTable7;
        /// <summary>
        /// Detail band bound to the stored-procedure data member; it is hidden unless
        /// PrintDetailReport is true.
        /// </summary>
        private DetailReportBand DetailReport;
        private Parameter LogoLDR2;
        private Parameter parameter10;
        private Parameter parameter11;
        private GroupHeaderBand GroupHeader5;
        /// <summary>
        /// Passed as the first format argument when the single PDF path is built.
        /// </summary>
        private Parameter LdcYear;
        private Parameter parameter12;
        private XRPictureBox pictureBox2;
        private XRLabel lblBranch;
        private Parameter parameter13;
        private Parameter parameter14;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRPageInfo xrPageInfo2;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell40;
        private Parameter parameter15;
        private Parameter parameter16;
        UserSC CurrUserObj { get; set; }
        public RptDISCoverLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "SevenRptDIS", "nALERTNO", "CompanyNameHeading", "Location", "RunDateRunTime", "AddressHead", "CompanyNameAddressHead", "CompanyNameFotter", "FromDate", "HeaderImagePath", "ReportOutPutType", "PinCinNo", "ToDate", "SortOrder", "PdfPassword", "Sign_AuthorisedSignatory", "Sign_PrintSignature", "IsUnusedSlip", "CompanyAddress2", "CompanyAddress3", "CompanyAddress4", "CompanyNameHead", "RegDate", "NDpID", "CompanyFinancialYear", PropertyHelper.Subject, PropertyHelper.BranchName, PropertyHelper.BranchCode, PropertyHelper.ArchiveFilePath, PropertyHelper.ToEmail }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // Integer parameters default to 0; with PageTopMargin at 0 the designer's header
            // height is left as it is.
            foreach (string name in new[] { "iEncryptFile", PropertyHelper.PageTopMargin }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            // Both flags default to false, so the detail report and page numbers stay hidden
            // unless the caller sets them to true.
            foreach (string name in new[] { PropertyHelper.PrintDetailReport, PropertyHelper.PrintPageNumbers }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(bool), Value = false, Visible = false });
            // Has no default value, so the caller must store a
            // RptDormantCommonDebitDISCloseNoteLetterParamSC here. If it does not, the later cast
            // yields null and the first member access throws, which surfaces as a FaultException.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = PropertyHelper.IsExportToPdf, Type = typeof(object), Visible = false });
        }
        /// <summary>
        /// Builds or sends the letters according to the output type in the export parameter object.
        /// DraftView and the single PDF call the base CreateDocument. PDF, Email and Telegram
        /// rely on their helpers for the rest. Any failure reaches the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try 
            {
                RptDormantCommonDebitDISCloseNoteLetterParamSC report = this.Parameters[PropertyHelper.IsExportToPdf].Value as RptDormantCommonDebitDISCloseNoteLetterParamSC;
                objMainView = this;
                
                DetailReport.DataMember = "spRptDormantCommonDebitDISCloseNoteLetter";
                // The value is unboxed straight to bool, so a non-bool value throws
                // InvalidCastException and is wrapped by the general catch.
                if (!(bool)Parameters[PropertyHelper.PrintDetailReport].Value)
                {
                    DetailReport.Visible = false;
                }

                // Subject is compared with the constant's value, the text "LetterSubjectName". The
                // default empty Subject therefore takes the else branch, which clears every logo.
                if (Convert.ToString(Parameters[PropertyHelper.Subject].Value) == PropertyHelper.LetterSubjectName)
                {
                    // Only NDPID 48800 moves and resizes the logo, to x 595.1456, width 185.4995
                    // and height 61, stretched to fit. Every other id keeps the layout from the
                    // designer.
                    switch (report.NDPID)
                    {
                        case 48800:
                            sbLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0f);
                            sbLogo.SizeF = new System.Drawing.SizeF(185.4995f, 61f);
                            sbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                            break;
                        default:
                            break;
                    }
                    // The logo path comes from MainMDI; for matched subjects it is set regardless
                    // of NDPID.
                    sbLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // Passes only when BranchName equals the text "ERF"; an empty or whitespace
                    // name fails the first test.
                    if (!String.IsNullOrWhiteSpace(Convert.ToString(Parameters[PropertyHelper.BranchName].Value))
                        && Convert.ToString(Parameters[PropertyHelper.BranchName].Value) == PropertyHelper.ERF)
                    {
                        // Builds the image path under the application base directory, for example
                        // "<base>\Includes\Logo\LogoForReport.png".
                        pictureBox2.ImageUrl = string.Format(@"{0}\Includes\Logo\LogoForReport.png", AppDomain.CurrentDomain.BaseDirectory);
                        // BranchCode is trimmed before use, so a code of " 101 " gives "SD Center:
                        // 101".
                        lblBranch.Text = "SD Center: " + Convert.ToString(Parameters[PropertyHelper.BranchCode].Value).Trim() + "";
                    }
                    else
                    {
                        // Hides both the branch label and the second picture so that none of their
                        // space shows when the branch does not match.
                        lblBranch.Text = string.Empty;
                        pictureBox2.ImageUrl = string.Empty;
                        pictureBox2.Visible = false;
                        lblBranch.Visible = false;
                    }
                }
                else
                {
                    // Blanks all eight logo parameters and the logo image so the letter prints
                    // without a letterhead.
                    LogoMER.Value = String.Empty; LogoLDR.Value = String.Empty; LogoLDR2.Value = String.Empty; LogoLDR3.Value = String.Empty; LogoLDR4.Value = String.Empty;
                    LogoLDR5.Value = String.Empty; LogoLDR6.Value = String.Empty; LogoLDR7.Value = String.Empty; sbLogo.ImageUrl = null;

                    // Only a positive margin is applied. For example, 120 sets the header band
                    // height to 120 report units, while 0 or a negative value keeps the designed
                    // height.
                    if (Convert.ToInt32(Parameters[PropertyHelper.PageTopMargin].Value) > 0)
                    {
                        this.PageHeaderTopMarginlDR.HeightF = Convert.ToInt32(Parameters[PropertyHelper.PageTopMargin].Value);
                    }
                }

                // All four page-number controls are hidden together when PrintPageNumbers is
                // false.
                if (!(bool)Parameters[PropertyHelper.PrintPageNumbers].Value)
                {
                    lblPrintPageNumberLDR.Visible = false;
                    xrPageInfo11.Visible = false;
                    xrLabel7.Visible = false;
                    xrPageInfo4.Visible = false;
                }

                // Convert Report For PDF //
                if (report.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // Without the client-wise flag, every row goes into one PDF.
                    if (!report.ISCLIENTWISEPDF)
                    {
                        // The format text is the constant's own value, which has no placeholders,
                        // so exportPath comes out as that text and the year and date arguments
                        // have no effect on it.
                        string exportPath = String.Format(PropertyHelper.BeftnExportFormat, LdcYear.Value, CurrentProcessDate.Value);
                        // Pages are built synchronously, passing false, before the export runs.
                        base.CreateDocument(false);
                        ExportToPdf(exportPath);
                    }
                    else
                    {
                        // DataSource must be a List of RptDormantCommonDebitDISCloseNoteLetterSC.
                        // Any other type gives null here, and the LINQ call below then throws and
                        // is wrapped as a FaultException.
                        DISCoverLetterList = this.DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                        string basePath = Convert.ToString(Parameters[PropertyHelper.ArchiveFilePath].Value);
                        string exportPath = Convert.ToString(CurrentProcessDate.Value);
                        // Rows are sorted by CifId parsed as an int, so a non-numeric CifId throws
                        // FormatException. They are then grouped by CDPMPID and the first row of
                        // each group is kept. Groups keep their first-appearance order: CifIds 5
                        // (P1), 2 (P2) and 9 (P1) sort to 2, 5, 9, so P2's file is produced before
                        // P1's.
                        var groups = DISCoverLetterList.OrderBy(i => Convert.ToInt32(i.CifId)).GroupBy(t => t.CDPMPID).Select(g => g.FirstOrDefault()).ToList();
                        foreach (var glist in groups)
                        {
                            // Collects every row for this client from the unsorted list, so rows
                            // keep their original list order within the file.
                            var BOReportList = DISCoverLetterList.Where(t => t.CDPMPID == glist.CDPMPID).ToList();
                            if (BOReportList != null)
                            {
                                if (BOReportList.Count > 0)
                                {
                                    // The report is rebound to this client's rows; after the loop
                                    // DataSource still refers to the last client's rows.
                                    this.DataSource = BOReportList;
                                    // basePath is joined to the client BOID with no separator, so
                                    // basePath must end with one. For example "D:\Out\" and "1203"
                                    // give "D:\Out\1203.pdf".
                                    string pdfFile = String.Format(@"{0}{1}.pdf", basePath, glist.CCLIENTBOID);
                                    ExportToPdf(pdfFile);
                                    // Passes the new file, the process date as text and basePath
                                    // plus ".pdf" to the archive helper.
                                    bool IsArchiveFile = ReportFileHelper.WriteFileForDigital(pdfFile, exportPath, basePath + ".pdf", null);
                                    //Clearing all the pages to avoid memory overhead
                                    Pages.Clear();
                                }
                            }
                        }
                    }
                }

                // Print report by Email  //
                else if (report.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    // Sends this report to the ToEmail address. ToEmail defaults to an empty
                    // string, so without a caller-supplied value the address is empty.
                    ReportHelper.SendEmail(this, Parameters[PropertyHelper.ToEmail].Value.ToString());
                }
                else if (report.REPORTOUTPUTTYPE == ReportOutputType.Telegram)
                {
                    // Telegram output is handed to ReportDataRead, and the base document is not
                    // built here.
                    ReportDataRead();
                }
                // This is a separate if rather than an else-if, and only DraftView builds the
                // document with the caller's background flag. Email and Telegram leave page
                // building to their helpers.
                if(report.REPORTOUTPUTTYPE == ReportOutputType.DraftView)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch(CustomException ex)
            {
                // Only the fault header from the custom exception reaches the caller's message.
                throw new FaultException("Report Creation Failed! Error: " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The message carries the full exception text, including its type and stack trace.
                throw new FaultException(ex.ToString());
            }
        }
    }
}
