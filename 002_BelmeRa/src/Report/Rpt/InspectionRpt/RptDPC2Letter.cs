/*
 * Builds a per-client letter report on DevExpress XtraReports from a list of DPC2ReportSC rows and
 * sends it to one of several outputs. CreateDocument reads a DPC2ReportParamSC from the report
 * parameters and adjusts the letterhead, top margin and footer from other parameters. It then
 * exports one merged PDF, exports one PDF per client, mails each client its own pages, hands off
 * to SendDigitalSignatureEMail, or just builds the pages. The per-client paths share one pattern:
 * rows are ordered by INDEX, one representative row is kept per CCLIENTBOID, DataSource is swapped
 * to that client's rows, the output is produced, and Pages is cleared before the next client.
 * SendDigitalSignatureEMail calls a signing helper and writes one text record per client.
 */
using System;
using System.Collections.Generic;
using Ionic.Zip;
using System.Linq;
using System.Drawing;
using System.ServiceModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Report.Helper;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using DevExpress.XtraPrinting.Native;
using BelmeRa.Model.Authentication;
using BelmeRa.Model;

namespace BelmeRa.Report.Rpt.InspectionRpt
{
    /// <summary>
    /// Summary description for RptDPC2Letter.
    /// </summary>
    public class RptDPC2Letter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Filled from DataSource at the start of CreateDocument and of SendDigitalSignatureEMail.
        /// The per-client loops read their subsets from this list, not from DataSource, because
        /// they overwrite DataSource as they go.
        /// </summary>
        private List<DPC2ReportSC> lstReportData;
        private XtraReport rptDpc2;
        private string reportPath;
        private UserSC CurrUserObj { get; set; }
        private System.ComponentModel.IContainer components;

        public RptDPC2Letter()
        {
            // Must run before the loop below, so that the designer-declared parameters exist
            // before the extra names are added.
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "Param", "prmCompanyName", "prmCompanyAddress1", "prmCompanyAddress2", "prmCompanyAddress3", "prmCompanyAddress4", "prmCompanyAddress5", "prmCompanyAddress6", "prmCompanyAddress7", "prmFromDate", "prmToDate", "prePrinted", "reportTop", "branchName", "FamilyName", "Password", "runDate", "prmFieldName", "prmFieldValue", "prmUploadFileId" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
        }

        /// <summary>
        /// Dispatches on the requested output type: merged or per-client PDF, per-client email,
        /// signing files, or the pages for any other type.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Looks up the parameter whose Name matches xrReportParam's. Its value must be a
                // DPC2ReportParamSC; otherwise Parameter is null, the first REPORTOUTPUTTYPE read
                // throws, and the outer catch turns that into a FaultException.
                DPC2ReportParamSC Parameter = this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781)].Value as DPC2ReportParamSC;
                this.rptDpc2 = this;
                this.lstReportData = this.DataSource as List<DPC2ReportSC>;
                // Reads xrPrintOn's value as text. On a match the letterhead stays and the logo is
                // loaded; any other value blanks the header, address and footer parameters and
                // drops the logo.
                if (Convert.ToString(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value) == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297))
                {
                    imgLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // isreportavailable is cleared when xrReportStatus's value is empty,
                    // whitespace, or differs from the expected text.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137525)].Value))
                        || Convert.ToString(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137525)].Value) != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407))
                    {
                        isreportavailable = false;
                    }
                }
                else
                {
                    // Blanking these parameter values empties the controls bound to them.
                    // lblAddress is bound to xrCompanyAddress, and cell43 and cell54 to the two
                    // footer lines. Those controls use SuppressAndShrink, so they collapse instead
                    // of leaving blank space.
                    this.xrHeaderLine1.Value = string.Empty;
                    this.xrHeaderLine2.Value = string.Empty;
                    this.xrHeaderLine3.Value = string.Empty;
                    this.xrHeaderLine4.Value = string.Empty;
                    this.xrCompanyAddress.Value = string.Empty;
                    this.xrFooterLine2.Value = string.Empty;
                    this.xrHeaderLine5.Value = string.Empty;
                    this.xrFooterLine1.Value = string.Empty;
                    this.imgLogo.ImageUrl = null;
                    // xrTopMargin overrides the designer TopMargin height of 85 only when it is
                    // positive. For example, 120 gives HeightF 120, while 0 or a negative value
                    // keeps 85. A non-numeric value makes Convert.ToInt32 throw.
                    if (Convert.ToInt32(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value);
                    }
                }
                // The cast needs a boxed bool, which matches xrShowFooter's declared type. False
                // hides the by-label, the date and the from-label with its page info, but leaves
                // xrlblPageBreakTextTotal and the xrPageInfo4 page number visible.
                if (!(bool)this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value)
                {
                    xrlblBy.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrlblPageBreakTextfrom.Visible = false;
                    xrPageInfo2.Visible = false;
                }
                this.xrlblHiddenMessage.Text = string.Empty;
                this.xrlblHiddenMessage.Text = xrlblHiddenMessage.Text.Replace(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297093), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757));
                if (Parameter.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!Parameter.ISCLIENTWISEPDF)
                    {
                        // The file path is formatted from the values of the xrPoneNo and
                        // xrMasterName parameter objects.
                        string mergedPdfPath = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188210), this.xrPoneNo.Value, this.xrMasterName.Value);
                        // Pages are built synchronously over the whole data source before the
                        // export, so the merged file holds every client's letter.
                        base.CreateDocument(false);
                        this.ExportToPdf(mergedPdfPath);
                    }
                    else
                    {
                        // pone_No and Mast_name below are read once, before the loop swaps
                        // DataSource, and are reused for every client.
                        this.lstReportData = this.DataSource as List<DPC2ReportSC>;
                        string pone_No = Convert.ToString(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389)].Value);
                        string Mast_name = Convert.ToString(this.xrMasterName.Value);
                        foreach (var item in lstReportData.OrderBy(p => p.INDEX).GroupBy(p => p.CCLIENTBOID).Select(p => p.First()).ToList())
                        {
                            var currentItem = item;
                            var lstCurrinstitutionRecord = lstReportData.Where(d => d.CCLIENTBOID == currentItem.CCLIENTBOID).ToList();
                            if (lstCurrinstitutionRecord != null)
                            {
                                if (lstCurrinstitutionRecord.Count > 0)
                                {
                                    // Swapping DataSource limits the next export to this client's
                                    // rows. After the loop, DataSource is left holding the last
                                    // client's rows, not the original list.
                                    DataSource = lstCurrinstitutionRecord;
                                    string pdfPath = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(298626), pone_No, currentItem.CCLIENTBOID);
                                    this.ExportToPdf(pdfPath);
                                    // Passes the new PDF's path to the file helper, together with
                                    // the master name and pone_No plus a fixed suffix.
                                    bool status = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(pdfPath, Mast_name, pone_No + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4555), null);
                                    // Clears the previous client's pages so they do not carry into
                                    // the next client's export.
                                    Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (Parameter.REPORTOUTPUTTYPE == ReportOutputType.TXT)
                {
                    // This output type produces no pages here; all of its work happens in
                    // SendDigitalSignatureEMail.
                    SendDigitalSignatureEMail();
                }
                else if (Parameter.REPORTOUTPUTTYPE == ReportOutputType.EMAILPDF)
                {
                    List<DPC2ReportSC> listLetter = DataSource as List<DPC2ReportSC>;
                    string pone_No = Convert.ToString(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389)].Value);
                    string Mast_name = Convert.ToString(this.xrMasterName.Value);
                    // Same representative-per-client walk as the PDF branch. Each client gets one
                    // mail built from its own rows, sent to its CEMAILADDRESS, with the client id
                    // formatted into the last argument.
                    foreach (var item in listLetter.OrderBy(p => p.INDEX).GroupBy(p => p.CCLIENTBOID).Select(p => p.First()).ToList())
                    {
                        var currentItem = item;
                        var lstCurrinstitutionRecord = listLetter.Where(d => d.CCLIENTBOID == currentItem.CCLIENTBOID).ToList();
                        if (lstCurrinstitutionRecord != null)
                        {
                            if (lstCurrinstitutionRecord.Count > 0)
                            {
                                this.DataSource = lstCurrinstitutionRecord;
                                BelmeRa.Report.Helper.ReportFileHelper.SendEmail(this, currentItem.CEMAILADDRESS, "", A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(298653), "", string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295741), currentItem.CCLIENTBOID));
                                Pages.Clear();
                            }
                        }
                    }
                }
                else
                {
                    // Every output type other than PDF, TXT and EMAILPDF builds pages through the
                    // base class here, and the merged PDF above before its export. TXT and
                    // EMAILPDF produce their files, mails or signing records above without it.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ce)
            {
                // Keeps only the CustomException's FaultDetail.Header, after a fixed prefix, as
                // the fault message.
                throw new FaultException(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188233) + ce.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other failure is sent on as a FaultException carrying ex.ToString(),
                // including its stack trace.
                throw new FaultException(string.Empty + ex.ToString());
            }
        }

        /// <summary>
        /// Runs for the TXT output type. For each client, in INDEX order, it applies the chosen PDF
        /// open-password mode, calls ReportHelper.CreateDigitalSignature with that client's rows,
        /// and writes a text record describing the client and its mail addresses.
        /// </summary>
        private void SendDigitalSignatureEMail()
        {
            try
            {
                this.lstReportData = this.DataSource as List<DPC2ReportSC>;
                List<string> lstFileZip = new List<string>();
                string pone_No = Convert.ToString(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389)].Value);
                List<DPC2ReportSC> listLetter = lstReportData.OrderBy(p => p.INDEX).GroupBy(p => p.CCLIENTBOID).Select(p => p.First()).ToList();

                // DateTime.Now is formatted into the folder name once per call, so every client
                // record of one run lands in the same folder.
                string newFolder = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219036), DateTime.Now);
                lstFileZip.Add(newFolder + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(15694));
                foreach (var item in listLetter)
                {
                    var currentItem = item;
                    var lstCurrinstitutionRecord = lstReportData.Where(d => d.CCLIENTBOID == currentItem.CCLIENTBOID).ToList();
                    if (lstCurrinstitutionRecord != null)
                    {
                        if (lstCurrinstitutionRecord.Count > 0)
                        {
                            string fileName = string.Empty;
                            // fileName is built in two steps: first from pone_No alone, then
                            // reformatted with the client id and the lower-cased output type.
                            // fileNameTXT uses the same format on pone_No directly.
                            fileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9929), pone_No);
                            string fileNameTXT = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(298754), pone_No, currentItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            lstFileZip.Add(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(298781), currentItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            fileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(298754), fileName, currentItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            // pdfOptions points at the report's own PDF export options, so an
                            // OpenPassword set here stays on them for later exports.
                            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
                            string passord = string.Empty;
                            // Password mode from xrPdfPasswordType: 0 (or null, which converts to
                            // 0) leaves the options untouched; 1 uses the client id; 2 passes null
                            // options to the signing helper; 3 uses the PAN. Any other value sets
                            // an empty open password.
                            if (Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957)].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957)].Value) == 1)
                                    passord = currentItem.CCLIENTBOID;
                                else if (Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957)].Value) == 2)
                                    pdfOptions = null;
                                else if (Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957)].Value) == 3)
                                    passord = currentItem.CITPANNUMBER;

                                // An empty or null id or PAN clears OpenPassword for this client.
                                if (pdfOptions != null)
                                {
                                    pdfOptions.PasswordSecurityOptions.OpenPassword = passord ?? string.Empty;
                                }
                            }
                            // Signs using this client's rows and the options prepared above; the
                            // target name is fileNameTXT.
                            ReportHelper.CreateDigitalSignature(this, fileNameTXT, pdfOptions, lstCurrinstitutionRecord);
                            string fileContent = string.Empty;
                            // The record is assembled in four format passes, each feeding the
                            // previous text into the next. The firm number goes through
                            // Convert.ToString, so null becomes empty, while a null CCLIENTNAME
                            // makes Trim throw. CC, BCC and email addresses are trimmed only when
                            // not null.
                            fileContent = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(218833), Convert.ToString(currentItem.NFIRMNUMBER).Trim(), this.reportPolicy, currentItem.CCLIENTBOID);
                            fileContent = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(298800), fileContent, currentItem.CCLIENTNAME.Trim(), DateTime.Now.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)));
                            fileContent = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219173), fileContent, fileName, string.Empty, currentItem.CEMAILADDRESSCC == null ? null : currentItem.CEMAILADDRESSCC.Trim());
                            fileContent = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219224), fileContent, currentItem.CEMAILADDRESSBCC == null ? null : currentItem.CEMAILADDRESSBCC.Trim(), currentItem.CEMAILADDRESS == null ? null : currentItem.CEMAILADDRESS.Trim(), currentItem.CITPANNUMBER, currentItem.CBRANCHCODE);
                            // Writes this client's record into the run's folder, named from
                            // pone_No plus the same fixed suffix as the PDF path.
                            bool status = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(fileContent, newFolder, pone_No + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4555), null);
                        }
                    }
                }
            }
            catch (Exception ey)
            {
                // Rethrows with the message only, dropping the original type and stack.
                // CreateDocument's general catch then wraps it in a FaultException.
                throw new Exception(ey.Message);
            }
        }

        /// <summary>
        /// Disposes the component container, when one exists, before the base report releases its
        /// bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Designer layout. It creates the bands, tables and styles, binds cells to data fields or
        /// to parameters, and registers the parameters whose Name keys CreateDocument looks up.
        /// Every group header except groupHeaderFooter groups on the same field. In each detail
        /// row, the cell weights add up to about 3.00765, matching the single-cell row and the
        /// tblScheme header rows, so the columns line up. For example, 0.43124/3.00765 of 786 gives
        /// a first column about 112.7 wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrBenDetailsRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrBenDetailsRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow1Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow1Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow1Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow1Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrBenDetailsRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrBenDetailsRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrBenDetailsRow3Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.imgLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.groupHeaderBand3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblDpName = new DevExpress.XtraReports.UI.XRTable();
            this.row1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDpName = new DevExpress.XtraReports.UI.XRTableCell();
            this.row2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupHeaderExternal = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblClientDetail = new DevExpress.XtraReports.UI.XRLabel();
            this.tblBOName = new DevExpress.XtraReports.UI.XRTable();
            this.row39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlblEmailIDText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblAccNoText = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportOnText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrParameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblScheme = new DevExpress.XtraReports.UI.XRTable();
            this.row9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblAccno = new DevExpress.XtraReports.UI.XRTable();
            this.row18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo5 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.row17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderFooter = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.tblCollective = new DevExpress.XtraReports.UI.XRTable();
            this.row5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.row16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFooterLine1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.row19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFooterLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlblHiddenMessage = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrlblBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrlblPageBreakTextfrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrlblPageBreakTextTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.TopMargin1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMargin1Left = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMargin1Right = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Normal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Data = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Heading = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GrandTotalCredit = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CellCenterAlign = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellNodata = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Pagebreak = new DevExpress.XtraReports.UI.XRControlStyle();
            this.externalBankHeading = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrMasterName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrShowFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrHeaderLine3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrHeaderLine4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPrintOn = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrHeaderLine5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTopMargin = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPoneNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrReportParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPdfPasswordType = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrReportStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrParameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBOName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCollective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.Detail.HeightF = 75F;
            this.Detail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFooter
            // 
            this.tblFooter.EvenStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189751);
            this.tblFooter.OddStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrBenDetailsRow1,
            this.xrBenDetailsRow2,
            this.xrBenDetailsRow3});
            this.tblFooter.SizeF = new System.Drawing.SizeF(785.9998F, 75F);
            this.tblFooter.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97024);
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrBenDetailsRow1
            // 
            this.xrBenDetailsRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBenDetailsRow1Cell1,
            this.xrBenDetailsRow1Cell2,
            this.xrBenDetailsRow1Cell3,
            this.xrBenDetailsRow1Cell4,
            this.xrBenDetailsRow1Cell5,
            this.xrBenDetailsRow1Cell6});
            this.xrBenDetailsRow1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188767);
            this.xrBenDetailsRow1.Weight = 1D;
            // 
            // xrBenDetailsRow1Cell1
            // 
            this.xrBenDetailsRow1Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573))});
            this.xrBenDetailsRow1Cell1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow1Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188995);
            this.xrBenDetailsRow1Cell1.StylePriority.UseFont = false;
            this.xrBenDetailsRow1Cell1.Weight = 0.4312400860910701D;
            // 
            // xrBenDetailsRow1Cell2
            // 
            this.xrBenDetailsRow1Cell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31592))});
            this.xrBenDetailsRow1Cell2.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow1Cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189208);
            this.xrBenDetailsRow1Cell2.StylePriority.UseFont = false;
            this.xrBenDetailsRow1Cell2.Weight = 0.860969913500762D;
            // 
            // xrBenDetailsRow1Cell3
            // 
            this.xrBenDetailsRow1Cell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(363933), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606))});
            this.xrBenDetailsRow1Cell3.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow1Cell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190629);
            this.xrBenDetailsRow1Cell3.StylePriority.UseFont = false;
            this.xrBenDetailsRow1Cell3.Weight = 0.33482168897321074D;
            // 
            // xrBenDetailsRow1Cell4
            // 
            this.xrBenDetailsRow1Cell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(363954))});
            this.xrBenDetailsRow1Cell4.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow1Cell4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896);
            this.xrBenDetailsRow1Cell4.StylePriority.UseFont = false;
            this.xrBenDetailsRow1Cell4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896);
            this.xrBenDetailsRow1Cell4.Weight = 0.5527951041376992D;
            // 
            // xrBenDetailsRow1Cell5
            // 
            this.xrBenDetailsRow1Cell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(363977), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34404))});
            this.xrBenDetailsRow1Cell5.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow1Cell5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194576);
            this.xrBenDetailsRow1Cell5.StylePriority.UseFont = false;
            this.xrBenDetailsRow1Cell5.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194576);
            this.xrBenDetailsRow1Cell5.Weight = 0.447794223200801D;
            // 
            // xrBenDetailsRow1Cell6
            // 
            this.xrBenDetailsRow1Cell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(363998), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34404))});
            this.xrBenDetailsRow1Cell6.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow1Cell6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            this.xrBenDetailsRow1Cell6.StylePriority.UseFont = false;
            this.xrBenDetailsRow1Cell6.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            this.xrBenDetailsRow1Cell6.Weight = 0.3800328960158722D;
            // 
            // xrBenDetailsRow2
            // 
            this.xrBenDetailsRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBenDetailsRow2Cell1,
            this.xrBenDetailsRow2Cell2,
            this.xrBenDetailsRow2Cell3});
            this.xrBenDetailsRow2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(199721);
            this.xrBenDetailsRow2.Weight = 1D;
            // 
            // xrBenDetailsRow2Cell1
            // 
            this.xrBenDetailsRow2Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364017))});
            this.xrBenDetailsRow2Cell1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow2Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190468);
            this.xrBenDetailsRow2Cell1.StylePriority.UseFont = false;
            this.xrBenDetailsRow2Cell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190468);
            this.xrBenDetailsRow2Cell1.Weight = 0.4312401444793237D;
            // 
            // xrBenDetailsRow2Cell2
            // 
            this.xrBenDetailsRow2Cell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364042))});
            this.xrBenDetailsRow2Cell2.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow2Cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495);
            this.xrBenDetailsRow2Cell2.StylePriority.UseFont = false;
            this.xrBenDetailsRow2Cell2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495);
            this.xrBenDetailsRow2Cell2.Weight = 1.1957915731620627D;
            // 
            // xrBenDetailsRow2Cell3
            // 
            this.xrBenDetailsRow2Cell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(168490))});
            this.xrBenDetailsRow2Cell3.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow2Cell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            this.xrBenDetailsRow2Cell3.StylePriority.UseFont = false;
            this.xrBenDetailsRow2Cell3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            this.xrBenDetailsRow2Cell3.Weight = 1.3806221942780288D;
            // 
            // xrBenDetailsRow3
            // 
            this.xrBenDetailsRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBenDetailsRow3Cell1});
            this.xrBenDetailsRow3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206777);
            this.xrBenDetailsRow3.Weight = 1D;
            // 
            // xrBenDetailsRow3Cell1
            // 
            this.xrBenDetailsRow3Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(48181))});
            this.xrBenDetailsRow3Cell1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBenDetailsRow3Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732);
            this.xrBenDetailsRow3Cell1.StylePriority.UseFont = false;
            this.xrBenDetailsRow3Cell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732);
            this.xrBenDetailsRow3Cell1.Weight = 3.007653911919415D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAddress,
            this.xrLine1,
            this.imgLogo});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.xrCompanyAddress, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.lblAddress.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F);
            this.lblAddress.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblAddress.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblAddress.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.StylePriority.UseForeColor = false;
            this.lblAddress.StylePriority.UseTextAlignment = false;
            this.lblAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrCompanyAddress
            // 
            this.xrCompanyAddress.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrCompanyAddress.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114365);
            this.xrCompanyAddress.Visible = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrLine1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            this.xrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // imgLogo
            // 
            this.imgLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.imgLogo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            this.imgLogo.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.imgLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 7.291667F;
            this.BottomMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupHeaderBand3
            // 
            this.groupHeaderBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDpName});
            this.groupHeaderBand3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand3.HeightF = 105.2116F;
            this.groupHeaderBand3.Level = 2;
            this.groupHeaderBand3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894);
            // 
            // tblDpName
            // 
            this.tblDpName.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tblDpName.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblDpName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189957);
            this.tblDpName.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row1,
            this.row2,
            this.row6,
            this.row7,
            this.row11});
            this.tblDpName.SizeF = new System.Drawing.SizeF(783.9997F, 101.5667F);
            this.tblDpName.StylePriority.UseBackColor = false;
            this.tblDpName.StylePriority.UseTextAlignment = false;
            this.tblDpName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // row1
            // 
            this.row1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDpName});
            this.row1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366);
            this.row1.Weight = 1D;
            // 
            // cellDpName
            // 
            this.cellDpName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188389))});
            this.cellDpName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            this.cellDpName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellDpName.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            this.cellDpName.Weight = 3D;
            // 
            // row2
            // 
            this.row2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell25});
            this.row2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680);
            this.row2.Weight = 1D;
            // 
            // cell25
            // 
            this.cell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188468))});
            this.cell25.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            this.cell25.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell25.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            this.cell25.Weight = 3D;
            // 
            // row6
            // 
            this.row6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell29});
            this.row6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188524);
            this.row6.Weight = 1D;
            // 
            // cell29
            // 
            this.cell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188547))});
            this.cell29.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            this.cell29.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell29.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            this.cell29.Weight = 3D;
            // 
            // row7
            // 
            this.row7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell30});
            this.row7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188445);
            this.row7.Weight = 1D;
            // 
            // cell30
            // 
            this.cell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(227049))});
            this.cell30.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            this.cell30.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell30.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            this.cell30.Weight = 3D;
            // 
            // row11
            // 
            this.row11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell38});
            this.row11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917);
            this.row11.Weight = 1D;
            // 
            // cell38
            // 
            this.cell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188790))});
            this.cell38.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.cell38.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.cell38.Weight = 3D;
            // 
            // groupHeaderBand4
            // 
            this.groupHeaderBand4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand4.HeightF = 0F;
            this.groupHeaderBand4.Level = 5;
            this.groupHeaderBand4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193254);
            // 
            // groupHeaderExternal
            // 
            this.groupHeaderExternal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblClientDetail,
            this.tblBOName,
            this.xrlblEmailIDText,
            this.xrlblAccNoText,
            this.ReportOnText});
            this.groupHeaderExternal.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderExternal.HeightF = 124.3334F;
            this.groupHeaderExternal.Level = 1;
            this.groupHeaderExternal.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207796);
            // 
            // lblClientDetail
            // 
            this.lblClientDetail.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(30457))});
            this.lblClientDetail.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientDetail.LocationFloat = new DevExpress.Utils.PointFloat(486.5182F, 94.50003F);
            this.lblClientDetail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191141);
            this.lblClientDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClientDetail.SizeF = new System.Drawing.SizeF(117.4402F, 20.83335F);
            this.lblClientDetail.StylePriority.UseFont = false;
            this.lblClientDetail.StylePriority.UseTextAlignment = false;
            this.lblClientDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblBOName
            // 
            this.tblBOName.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F);
            this.tblBOName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblBOName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206112);
            this.tblBOName.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row39});
            this.tblBOName.SizeF = new System.Drawing.SizeF(177.2604F, 19.91759F);
            this.tblBOName.StylePriority.UseFont = false;
            // 
            // row39
            // 
            this.row39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell48,
            this.cell49});
            this.row39.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(203224);
            this.row39.Weight = 1.0863682112205009D;
            // 
            // cell48
            // 
            this.cell48.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297515);
            this.cell48.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297515);
            this.cell48.Visible = false;
            this.cell48.Weight = 1.03295185269155D;
            // 
            // cell49
            // 
            this.cell49.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297540);
            this.cell49.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297540);
            this.cell49.Visible = false;
            this.cell49.Weight = 1.1479097642264664D;
            // 
            // xrlblEmailIDText
            // 
            this.xrlblEmailIDText.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlblEmailIDText.LocationFloat = new DevExpress.Utils.PointFloat(4F, 50.50003F);
            this.xrlblEmailIDText.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201383);
            this.xrlblEmailIDText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblEmailIDText.SizeF = new System.Drawing.SizeF(68.91663F, 20.83334F);
            this.xrlblEmailIDText.StylePriority.UseFont = false;
            this.xrlblEmailIDText.StylePriority.UseTextAlignment = false;
            this.xrlblEmailIDText.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(299490);
            this.xrlblEmailIDText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblAccNoText
            // 
            this.xrlblAccNoText.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlblAccNoText.LocationFloat = new DevExpress.Utils.PointFloat(233.5104F, 10F);
            this.xrlblAccNoText.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207885);
            this.xrlblAccNoText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblAccNoText.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
            this.xrlblAccNoText.StylePriority.UseFont = false;
            this.xrlblAccNoText.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364073);
            // 
            // ReportOnText
            // 
            this.ReportOnText.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportOnText.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 96.83342F);
            this.ReportOnText.Multiline = true;
            this.ReportOnText.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            this.ReportOnText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportOnText.SizeF = new System.Drawing.SizeF(481.5182F, 18.12499F);
            this.ReportOnText.StylePriority.UseFont = false;
            this.ReportOnText.StylePriority.UseTextAlignment = false;
            this.ReportOnText.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364152);
            this.ReportOnText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrParameter7
            // 
            this.xrParameter7.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156692);
            this.xrParameter7.Type = typeof(int);
            this.xrParameter7.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.xrParameter7.Visible = false;
            // 
            // groupHeaderBand1
            // 
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblScheme});
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand1.HeightF = 77.08334F;
            this.groupHeaderBand1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190897);
            this.groupHeaderBand1.RepeatEveryPage = true;
            // 
            // tblScheme
            // 
            this.tblScheme.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.tblScheme.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189989);
            this.tblScheme.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row9,
            this.row10,
            this.row12});
            this.tblScheme.SizeF = new System.Drawing.SizeF(785.9998F, 75.00003F);
            this.tblScheme.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            // 
            // row9
            // 
            this.row9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell34,
            this.cell35,
            this.cell36,
            this.cell40,
            this.cell41,
            this.cell37});
            this.row9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190432);
            this.row9.Weight = 1D;
            // 
            // cell34
            // 
            this.cell34.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192606);
            this.cell34.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(196113);
            this.cell34.Weight = 0.43124007440806905D;
            // 
            // cell35
            // 
            this.cell35.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395);
            this.cell35.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364356);
            this.cell35.Weight = 0.8609699158161918D;
            // 
            // cell36
            // 
            this.cell36.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880);
            this.cell36.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(50952);
            this.cell36.Weight = 0.334821713306373D;
            // 
            // cell40
            // 
            this.cell40.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034);
            this.cell40.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364387);
            this.cell40.Weight = 0.5527949527415584D;
            // 
            // cell41
            // 
            this.cell41.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194603);
            this.cell41.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364412);
            this.cell41.Weight = 0.4477942161369001D;
            // 
            // cell37
            // 
            this.cell37.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            this.cell37.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364433);
            this.cell37.Weight = 0.38003289937818197D;
            // 
            // row10
            // 
            this.row10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell50,
            this.cell51,
            this.cell52});
            this.row10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201704);
            this.row10.Weight = 1D;
            // 
            // cell50
            // 
            this.cell50.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            this.cell50.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364452);
            this.cell50.Weight = 0.4312401911845706D;
            // 
            // cell51
            // 
            this.cell51.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265);
            this.cell51.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364477);
            this.cell51.Weight = 1.195791413906907D;
            // 
            // cell52
            // 
            this.cell52.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167);
            this.cell52.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(168520);
            this.cell52.Weight = 1.3806221666957965D;
            // 
            // row12
            // 
            this.row12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell53});
            this.row12.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190006);
            this.row12.Weight = 1D;
            // 
            // cell53
            // 
            this.cell53.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190836);
            this.cell53.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(364510);
            this.cell53.Weight = 3.0076537717872744D;
            // 
            // groupHeaderBand2
            // 
            this.groupHeaderBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblAccno});
            this.groupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand2.HeightF = 71.66666F;
            this.groupHeaderBand2.Level = 3;
            this.groupHeaderBand2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192672);
            this.groupHeaderBand2.RepeatEveryPage = true;
            // 
            // tblAccno
            // 
            this.tblAccno.LocationFloat = new DevExpress.Utils.PointFloat(3.999734F, 21.66665F);
            this.tblAccno.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            this.tblAccno.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row18,
            this.row17});
            this.tblAccno.SizeF = new System.Drawing.SizeF(784F, 49.99998F);
            // 
            // row18
            // 
            this.row18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell0,
            this.cell4,
            this.cell2});
            this.row18.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195121);
            this.row18.Weight = 1D;
            // 
            // cell0
            // 
            this.cell0.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.cell0.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191044);
            this.cell0.StylePriority.UseBackColor = false;
            this.cell0.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(279188);
            this.cell0.Weight = 2.3692589973916816D;
            // 
            // cell4
            // 
            this.cell4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.cell4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190358);
            this.cell4.StylePriority.UseBackColor = false;
            this.cell4.StylePriority.UseTextAlignment = false;
            this.cell4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297744);
            this.cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cell4.Weight = 0.19379822088747606D;
            // 
            // cell2
            // 
            this.cell2.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.cell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo5});
            this.cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190029);
            this.cell2.StylePriority.UseBackColor = false;
            this.cell2.StylePriority.UseTextAlignment = false;
            this.cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cell2.Weight = 0.4369427817208426D;
            // 
            // xrPageInfo5
            // 
            this.xrPageInfo5.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrPageInfo5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296649);
            this.xrPageInfo5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo5.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo5.SizeF = new System.Drawing.SizeF(66.67467F, 25F);
            this.xrPageInfo5.StylePriority.UseFont = false;
            this.xrPageInfo5.StylePriority.UseTextAlignment = false;
            this.xrPageInfo5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo5.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            // 
            // row17
            // 
            this.row17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell28});
            this.row17.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            this.row17.Weight = 1D;
            // 
            // cell28
            // 
            this.cell28.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.cell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22134))});
            this.cell28.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            this.cell28.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            this.cell28.Weight = 3D;
            // 
            // groupHeaderFooter
            // 
            this.groupHeaderFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.tblCollective});
            this.groupHeaderFooter.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderFooter.HeightF = 70.75F;
            this.groupHeaderFooter.KeepTogether = true;
            this.groupHeaderFooter.Level = 4;
            this.groupHeaderFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191158);
            // 
            // xrLine3
            // 
            this.xrLine3.BackColor = System.Drawing.Color.Transparent;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.xrLine3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            this.xrLine3.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // tblCollective
            // 
            this.tblCollective.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblCollective.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191183);
            this.tblCollective.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.row5,
            this.row16,
            this.row19});
            this.tblCollective.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            // 
            // row5
            // 
            this.row5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell27});
            this.row5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            this.row5.Weight = 0.8D;
            // 
            // cell27
            // 
            this.cell27.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188742);
            this.cell27.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190056);
            this.cell27.Weight = 3D;
            // 
            // row16
            // 
            this.row16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell43});
            this.row16.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191385);
            this.row16.Weight = 0.8D;
            // 
            // cell43
            // 
            this.cell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.xrFooterLine1, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cell43.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            this.cell43.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell43.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            this.cell43.Weight = 3D;
            // 
            // xrFooterLine1
            // 
            this.xrFooterLine1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrFooterLine1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(118024);
            this.xrFooterLine1.Visible = false;
            // 
            // row19
            // 
            this.row19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell54});
            this.row19.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191437);
            this.row19.Weight = 0.8D;
            // 
            // cell54
            // 
            this.cell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.xrFooterLine2, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.cell54.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            this.cell54.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cell54.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            this.cell54.Weight = 3D;
            // 
            // xrFooterLine2
            // 
            this.xrFooterLine2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrFooterLine2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114392);
            this.xrFooterLine2.Visible = false;
            // 
            // xrlblHiddenMessage
            // 
            this.xrlblHiddenMessage.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlblHiddenMessage.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 26.87499F);
            this.xrlblHiddenMessage.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190922);
            this.xrlblHiddenMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblHiddenMessage.SizeF = new System.Drawing.SizeF(272.8748F, 20F);
            this.xrlblHiddenMessage.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            this.xrlblHiddenMessage.StylePriority.UseFont = false;
            this.xrlblHiddenMessage.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297835);
            // 
            // BottomFooter
            // 
            this.BottomFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblBy,
            this.xrPageInfo1,
            this.xrlblPageBreakTextfrom,
            this.xrPageInfo2,
            this.xrlblPageBreakTextTotal,
            this.xrPageInfo4});
            this.BottomFooter.Expanded = false;
            this.BottomFooter.HeightF = 20.62499F;
            this.BottomFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            // 
            // xrlblBy
            // 
            this.xrlblBy.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrlblBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlblBy.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            this.xrlblBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblBy.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrlblBy.StylePriority.UseFont = false;
            this.xrlblBy.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189487);
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            // 
            // xrlblPageBreakTextfrom
            // 
            this.xrlblPageBreakTextfrom.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrlblPageBreakTextfrom.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrlblPageBreakTextfrom.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            this.xrlblPageBreakTextfrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPageBreakTextfrom.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrlblPageBreakTextfrom.StylePriority.UseFont = false;
            this.xrlblPageBreakTextfrom.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189387);
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            // 
            // xrlblPageBreakTextTotal
            // 
            this.xrlblPageBreakTextTotal.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrlblPageBreakTextTotal.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrlblPageBreakTextTotal.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            this.xrlblPageBreakTextTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPageBreakTextTotal.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrlblPageBreakTextTotal.StylePriority.UseFont = false;
            this.xrlblPageBreakTextTotal.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189314);
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            // 
            // TopMargin1
            // 
            this.TopMargin1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.TopMargin1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.TopMargin1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            this.TopMargin1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin1Left
            // 
            this.TopMargin1Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TopMargin1Left.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189537);
            // 
            // TopMargin1Right
            // 
            this.TopMargin1Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.TopMargin1Right.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.TopMargin1Right.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189768);
            // 
            // Normal
            // 
            this.Normal.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.Normal.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            this.Normal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Data
            // 
            this.Data.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Data.BorderColor = System.Drawing.Color.White;
            this.Data.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.Data.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Data.BorderWidth = 1F;
            this.Data.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.Data.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189585);
            this.Data.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Heading
            // 
            this.Heading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.Heading.BorderColor = System.Drawing.Color.White;
            this.Heading.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.Heading.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Heading.BorderWidth = 1F;
            this.Heading.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            this.Heading.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190288);
            this.Heading.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.Heading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GrandTotalCredit
            // 
            this.GrandTotalCredit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.GrandTotalCredit.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.GrandTotalCredit.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            // 
            // CellCenterAlign
            // 
            this.CellCenterAlign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.CellCenterAlign.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.CellCenterAlign.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.CellCenterAlign.BorderWidth = 1F;
            this.CellCenterAlign.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.CellCenterAlign.ForeColor = System.Drawing.Color.White;
            this.CellCenterAlign.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.CellCenterAlign.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.CellCenterAlign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellNodata
            // 
            this.cellNodata.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191606);
            this.cellNodata.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // Pagebreak
            // 
            this.Pagebreak.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.Pagebreak.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            this.Pagebreak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // externalBankHeading
            // 
            this.externalBankHeading.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            this.externalBankHeading.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97024);
            // 
            // xrMasterName
            // 
            this.xrMasterName.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrMasterName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            this.xrMasterName.Visible = false;
            // 
            // xrParameter1
            // 
            this.xrParameter1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191660);
            this.xrParameter1.Visible = false;
            // 
            // xrShowFooter
            // 
            this.xrShowFooter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrShowFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            this.xrShowFooter.Type = typeof(bool);
            this.xrShowFooter.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            this.xrShowFooter.Visible = false;
            // 
            // xrHeaderLine1
            // 
            this.xrHeaderLine1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrHeaderLine1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114235);
            this.xrHeaderLine1.Visible = false;
            // 
            // xrHeaderLine2
            // 
            this.xrHeaderLine2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrHeaderLine2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114264);
            this.xrHeaderLine2.Visible = false;
            // 
            // xrHeaderLine3
            // 
            this.xrHeaderLine3.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrHeaderLine3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114293);
            this.xrHeaderLine3.Visible = false;
            // 
            // xrHeaderLine4
            // 
            this.xrHeaderLine4.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrHeaderLine4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114322);
            this.xrHeaderLine4.Visible = false;
            // 
            // xrParameter2
            // 
            this.xrParameter2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119780);
            this.xrParameter2.Visible = false;
            // 
            // xrParameter3
            // 
            this.xrParameter3.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116826);
            this.xrParameter3.Visible = false;
            // 
            // xrParameter4
            // 
            this.xrParameter4.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116847);
            this.xrParameter4.Visible = false;
            // 
            // xrPrintOn
            // 
            this.xrPrintOn.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrPrintOn.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            this.xrPrintOn.Visible = false;
            // 
            // xrParameter5
            // 
            this.xrParameter5.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114601);
            this.xrParameter5.Visible = false;
            // 
            // xrHeaderLine5
            // 
            this.xrHeaderLine5.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrHeaderLine5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114638);
            this.xrHeaderLine5.Visible = false;
            // 
            // xrTopMargin
            // 
            this.xrTopMargin.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrTopMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            this.xrTopMargin.Type = typeof(int);
            this.xrTopMargin.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.xrTopMargin.Visible = false;
            // 
            // xrParameter6
            // 
            this.xrParameter6.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114758);
            this.xrParameter6.Type = typeof(int);
            this.xrParameter6.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.xrParameter6.Visible = false;
            // 
            // xrPoneNo
            // 
            this.xrPoneNo.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrPoneNo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            this.xrPoneNo.Visible = false;
            // 
            // xrReportParam
            // 
            this.xrReportParam.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrReportParam.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781);
            this.xrReportParam.Visible = false;
            // 
            // xrPdfPasswordType
            // 
            this.xrPdfPasswordType.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957);
            this.xrPdfPasswordType.Visible = false;
            // 
            // xrParameter8
            // 
            this.xrParameter8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137492);
            this.xrParameter8.Visible = false;
            // 
            // xrReportStatus
            // 
            this.xrReportStatus.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137525);
            this.xrReportStatus.Visible = false;
            // 
            // xrParameter9
            // 
            this.xrParameter9.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            this.xrParameter9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136895);
            this.xrParameter9.Visible = false;
            // 
            // xrParameter10
            // 
            this.xrParameter10.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            this.xrParameter10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136926);
            this.xrParameter10.Visible = false;
            // 
            // xrParameter11
            // 
            this.xrParameter11.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrParameter11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(143900);
            this.xrParameter11.Visible = false;
            // 
            // GroupFooterBand
            // 
            this.GroupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblHiddenMessage});
            this.GroupFooterBand.HeightF = 46.875F;
            this.GroupFooterBand.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192570);
            // 
            // RptDPC2Letter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.groupHeaderBand3,
            this.groupHeaderBand4,
            this.groupHeaderExternal,
            this.groupHeaderBand1,
            this.groupHeaderBand2,
            this.groupHeaderFooter,
            this.BottomFooter,
            this.GroupFooterBand});
            this.Margins = new DevExpress.Drawing.DXMargins(23, 14, 85, 7);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.xrMasterName,
            this.xrParameter1,
            this.xrShowFooter,
            this.xrHeaderLine1,
            this.xrHeaderLine2,
            this.xrHeaderLine3,
            this.xrHeaderLine4,
            this.xrCompanyAddress,
            this.xrParameter2,
            this.xrFooterLine2,
            this.xrParameter3,
            this.xrParameter4,
            this.xrPrintOn,
            this.xrParameter5,
            this.xrHeaderLine5,
            this.xrFooterLine1,
            this.xrTopMargin,
            this.xrParameter6,
            this.xrParameter7,
            this.xrPoneNo,
            this.xrReportParam,
            this.xrPdfPasswordType,
            this.xrParameter8,
            this.xrReportStatus,
            this.xrParameter9,
            this.xrParameter10,
            this.xrParameter11});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TopMargin1,
            this.TopMargin1Left,
            this.TopMargin1Right,
            this.Normal,
            this.Data,
            this.Heading,
            this.GrandTotalCredit,
            this.CellCenterAlign,
            this.cellNodata,
            this.Pagebreak,
            this.externalBankHeading});
            this.Version = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188965);
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBOName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCollective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrBenDetailsRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow1Cell1;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow1Cell2;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow1Cell3;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow1Cell4;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow1Cell6;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow1Cell5;
        private DevExpress.XtraReports.UI.XRTableRow xrBenDetailsRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow2Cell1;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow2Cell2;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow2Cell3;
        private DevExpress.XtraReports.UI.XRTableRow xrBenDetailsRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrBenDetailsRow3Cell1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.Parameters.Parameter xrCompanyAddress;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPictureBox imgLogo;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
        private DevExpress.XtraReports.UI.XRTable tblDpName;
        private DevExpress.XtraReports.UI.XRTableRow row1;
        private DevExpress.XtraReports.UI.XRTableCell cellDpName;
        private DevExpress.XtraReports.UI.XRTableRow row2;
        private DevExpress.XtraReports.UI.XRTableCell cell25;
        private DevExpress.XtraReports.UI.XRTableRow row6;
        private DevExpress.XtraReports.UI.XRTableCell cell29;
        private DevExpress.XtraReports.UI.XRTableRow row7;
        private DevExpress.XtraReports.UI.XRTableCell cell30;
        private DevExpress.XtraReports.UI.XRTableRow row11;
        private DevExpress.XtraReports.UI.XRTableCell cell38;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderExternal;
        private DevExpress.XtraReports.UI.XRTable tblBOName;
        private DevExpress.XtraReports.UI.XRTableRow row39;
        private DevExpress.XtraReports.UI.XRTableCell cell48;
        private DevExpress.XtraReports.UI.XRTableCell cell49;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter7;
        private DevExpress.XtraReports.UI.XRLabel xrlblEmailIDText;
        private DevExpress.XtraReports.UI.XRLabel xrlblAccNoText;
        private DevExpress.XtraReports.UI.XRLabel ReportOnText;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable tblScheme;
        private DevExpress.XtraReports.UI.XRTableRow row9;
        private DevExpress.XtraReports.UI.XRTableCell cell34;
        private DevExpress.XtraReports.UI.XRTableCell cell35;
        private DevExpress.XtraReports.UI.XRTableCell cell36;
        private DevExpress.XtraReports.UI.XRTableCell cell37;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        private DevExpress.XtraReports.UI.XRTable tblAccno;
        private DevExpress.XtraReports.UI.XRTableRow row18;
        private DevExpress.XtraReports.UI.XRTableCell cell0;
        private DevExpress.XtraReports.UI.XRTableCell cell4;
        private DevExpress.XtraReports.UI.XRTableCell cell2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo5;
        private DevExpress.XtraReports.UI.XRTableRow row17;
        private DevExpress.XtraReports.UI.XRTableCell cell28;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable tblCollective;
        private DevExpress.XtraReports.UI.XRTableRow row5;
        private DevExpress.XtraReports.UI.XRTableCell cell27;
        private DevExpress.XtraReports.UI.XRTableRow row16;
        private DevExpress.XtraReports.UI.XRTableCell cell43;
        private DevExpress.XtraReports.Parameters.Parameter xrFooterLine1;
        private DevExpress.XtraReports.UI.XRTableRow row19;
        private DevExpress.XtraReports.UI.XRTableCell cell54;
        private DevExpress.XtraReports.Parameters.Parameter xrFooterLine2;
        private DevExpress.XtraReports.UI.XRLabel xrlblHiddenMessage;
        private DevExpress.XtraReports.UI.PageFooterBand BottomFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlblBy;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrlblPageBreakTextfrom;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblPageBreakTextTotal;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRControlStyle TopMargin1;
        private DevExpress.XtraReports.UI.XRControlStyle TopMargin1Left;
        private DevExpress.XtraReports.UI.XRControlStyle TopMargin1Right;
        private DevExpress.XtraReports.UI.XRControlStyle Normal;
        private DevExpress.XtraReports.UI.XRControlStyle Data;
        private DevExpress.XtraReports.UI.XRControlStyle Heading;
        private DevExpress.XtraReports.UI.XRControlStyle GrandTotalCredit;
        private DevExpress.XtraReports.UI.XRControlStyle CellCenterAlign;
        private DevExpress.XtraReports.UI.XRControlStyle cellNodata;
        private DevExpress.XtraReports.UI.XRControlStyle Pagebreak;
        private DevExpress.XtraReports.UI.XRControlStyle externalBankHeading;
        /// <summary>
        /// Its Value names the merged PDF and is passed to the file helper as Mast_name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrMasterName;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter1;
        /// <summary>
        /// Declared as bool; CreateDocument unboxes it to decide whether the page-footer date and
        /// page-from pieces show.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrShowFooter;
        private DevExpress.XtraReports.Parameters.Parameter xrHeaderLine1;
        private DevExpress.XtraReports.Parameters.Parameter xrHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter xrHeaderLine3;
        private DevExpress.XtraReports.Parameters.Parameter xrHeaderLine4;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter2;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter3;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter4;
        /// <summary>
        /// Its value, compared as text, decides whether the letterhead stays or the header and
        /// footer parameters are blanked.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrPrintOn;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter5;
        private DevExpress.XtraReports.Parameters.Parameter xrHeaderLine5;
        /// <summary>
        /// Declared as int; a positive value replaces the TopMargin band height.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrTopMargin;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter6;
        /// <summary>
        /// Supplies pone_No for file paths, helper names and the signing file names.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrPoneNo;
        /// <summary>
        /// Holds the DPC2ReportParamSC that selects the output type and per-client PDF mode.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrReportParam;
        /// <summary>
        /// Chooses the PDF open-password mode read in SendDigitalSignatureEMail; see the mode list
        /// there.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrPdfPasswordType;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter8;
        /// <summary>
        /// Checked against fixed text to clear isreportavailable.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrReportStatus;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter9;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter10;
        private DevExpress.XtraReports.Parameters.Parameter xrParameter11;
        private DevExpress.XtraReports.UI.XRTableCell cell40;
        private DevExpress.XtraReports.UI.XRTableCell cell41;
        private DevExpress.XtraReports.UI.XRTableRow row10;
        private DevExpress.XtraReports.UI.XRTableCell cell50;
        private DevExpress.XtraReports.UI.XRTableCell cell51;
        private DevExpress.XtraReports.UI.XRTableCell cell52;
        private DevExpress.XtraReports.UI.XRTableRow row12;
        private DevExpress.XtraReports.UI.XRTableCell cell53;
        private DevExpress.XtraReports.UI.XRLabel lblClientDetail;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterBand;
        /// <summary>
        /// Empty unless set elsewhere; it fills the second slot of each client record in
        /// SendDigitalSignatureEMail.
        /// </summary>
        private string reportPolicy = string.Empty;
        /// <summary>
        /// Starts true and is set to false only in CreateDocument's letterhead branch, when the
        /// status check fails.
        /// </summary>
        private bool isreportavailable = true;
    }
}
