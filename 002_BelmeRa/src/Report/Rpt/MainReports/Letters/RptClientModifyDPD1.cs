/*
 * Builds client modification letters from a list of letter rows and either prints them, writes PDF
 * files, signs and logs files per client, or mails each client their own letter. CreateDocument
 * reads the report parameters, sets up the logo, signature and footer controls, and then branches
 * on the output type. The per-client paths order rows by NLETTERID, keep one row per CCLIENTBOID,
 * and point DataSource at that client's rows before each export or mail. CFinYear and msgFooter
 * are set in CreateDocument, so BaseMailBombReport relies on CreateDocument having run first.
 */
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.ServiceModel;
using System.Windows;

namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class RptClientModifyDPD1 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Financial year copied from the parameter object in CreateDocument and written into each
        /// mail body in BaseMailBombReport.
        /// </summary>
        private string CFinYear;
        private string msgFooter;
        /// <summary>
        /// Only the Print output type builds pages for display. The other types export, save or
        /// mail; the single file builds its pages just before its export. Every failure reaches
        /// the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                // The "as" cast yields null for any other type, and the next member access then
                // throws; the general catch turns that into a FaultException.
                RptInternalRejectionAndClientModifyLetterParamSC fromValue = Parameters["SCReportParameters"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                objRptStateCDSL = this;
                CFinYear = fromValue.FinancialYear;
                dataSource = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                // Only company type "D" keeps the logo. Any other type blanks the BO text fields,
                // drops the logo and may resize the header.
                if (Convert.ToString(Parameters["CDPCompanyType"].Value) == "D") {
                    // For this one NDPID, the logo is moved to x 595.1456 in a 185.4995 by 61 box
                    // and zoomed to fit. Other ids keep the designer layout.
                    if (fromValue.NDPID == 48800)
                    {
                        this.picLetter.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.picLetter.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        this.picLetter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    picLetter.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // A blank CPROCESS, or any value other than "INSD", clears IsBOLogoDisplay,
                    // which later blocks the digital signature branch.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Parameters["CPROCESS"].Value)) || !(Convert.ToString(Parameters["CPROCESS"].Value) == "INSD"))
                    {
                        IsBOLogoDisplay = false;
                        picDigitalSignature.ImageUrl = string.Empty;
                    }
                }
                else {
                    txtBOROId.Value = string.Empty;
                    txtBOProcess.Value = string.Empty;
                    txtBOSignatory.Value = string.Empty;
                    txtBOSenderName.Value = string.Empty;
                    txtBOSenderDesignation.Value = string.Empty;
                    txtBOPhone.Value = string.Empty;
                    txtBOEmail.Value = string.Empty;
                    txtBOEmailBCC.Value = string.Empty;
                    picLetter.ImageUrl = null;
                    // Convert.ToInt32 of a null value gives 0, so only a positive NHEIGHT replaces
                    // the header height; "120" becomes 120f.
                    if (Convert.ToInt32(Parameters["NHEIGHT"].Value) > 0) {
                        xtrReportHeader.HeightF = (float)Convert.ToInt32(Parameters["NHEIGHT"].Value);
                    }
                }
                // The value is cast straight to bool, so a null or non-bool parameter throws and
                // ends up as a FaultException.
                if (!((bool)Parameters["IsFooterRequired"].Value)) {
                    txtSinature.Visible = false;
                    txtAffixedBy.Visible = false;
                    txtAuthoSignature.Visible = false;
                    txtSignedDate.Visible = false;
                }
                // Cleared first so that, when the @AuthorizedSigName branch does not run, the
                // replacement below inserts empty text.
                txtSignedBy.Text = string.Empty;
                msgFooter = fromValue.CFooterMsg;
                if (msgFooter.Contains("@SignName")) {
                    txtSignName.Text = Parameters["AUTH_SIG_NAME"].Value.ToString();
                }
                // Needs both @AuthDS in the footer and IsBOLogoDisplay still true. The signature
                // image is loaded from under the application base directory.
                if (msgFooter.Contains("@AuthDS") && IsBOLogoDisplay) {
                    if (msgFooter.Contains("@AuthorizedSigName")) {
                        txtSignedBy.Text = "This is a Digital Copy and has been signed by " + Convert.ToString(Parameters["KYC_AUTH_SIGN"].Value).Trim() + 
                        ".  For Verification/Validation log on to annexures present in letterhead.";
                    }
                    picDigitalSignature.ImageUrl = string.Format("{0}Rpt\\DependentFiles\\DigitalSignatureAuthSig.jpg", AppDomain.CurrentDomain.BaseDirectory);
                }
                // Must run after txtSignName and txtSignedBy are set. With "By @SignName" and
                // AUTH_SIG_NAME "R. Shah" the text becomes "By R. Shah". Without @SignName in the
                // footer, txtSignName keeps the text it already had.
                fmtSignName.Text = fmtSignName.Text.Replace("@SignName", txtSignName.Text);
                fmtSignName.Text = fmtSignName.Text.Replace("@AuthorizedSigName", txtSignedBy.Text);
                string FileExtension;
                if (fromValue.REPORTOUTPUTTYPE == ReportOutputType.Generate_File) {
                    if (!fromValue.ISCLIENTWISEPDF) {                        
                        // Folder and file name are joined with no separator, so DownloadFolderPath
                        // must end in one; "out\" plus "Letters" gives "out\Letters.pdf".
                        FileExtension = string.Format("{0}{1}.pdf", Parameters["DownloadFolderPath"].Value, Parameters["CFileName"].Value);
                        // Pages are built synchronously so the export that follows has a finished
                        // document.
                        base.CreateDocument(false);
                        ExportToPdf(FileExtension);
                    }
                    else {                        
                        dataSource = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        string dateFolderName = Convert.ToString(Parameters["DownloadFolderPath"].Value);
                        string isAppend = Convert.ToString(Parameters["CFileName"].Value);
                        // One row per client, in order of first NLETTERID. Rows (3,A), (1,B),
                        // (2,A) sort to 1B, 2A, 3A and yield clients B then A.
                        var renderdersort1 = dataSource.OrderBy(x => x.NLETTERID).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList();
                        foreach (var item in renderdersort1) {
                            // All rows of this client, kept in their original list order.
                            var renderer = dataSource.Where(u => u.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (renderer != null && renderer.Count > 0) {
                                // Swapping DataSource narrows the export to this client.
                                // Pages.Clear afterwards keeps this client's pages out of the next
                                // client's file.
                                DataSource = renderer;
                                // Each client's file is named after its CCLIENTBOID inside the
                                // download folder.
                                var lstfilepath = string.Format("{0}{1}.pdf", dateFolderName, item.CCLIENTBOID);
                                ExportToPdf(lstfilepath);
                                // Records the written path in ClientFlushRecord.txt in the same
                                // folder, passing CFileName as the second argument.
                                bool isWritten = ReportFileHelper.WriteFileForDigital(lstfilepath, isAppend, dateFolderName + "ClientFlushRecord.txt", null);
                                Pages.Clear();
                            }
                        }
                    }
                }
                else if (fromValue.REPORTOUTPUTTYPE == ReportOutputType.Save_Digital) {
                    BaseMailBombReport();
                }
                else if (fromValue.REPORTOUTPUTTYPE == ReportOutputType.EMail) {
                    // Sends one mail per client to that client's CEMAILADDRESS, using the same
                    // grouping as the file export.
                    var dataSource1 = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                    var rendererData = dataSource1.OrderBy(x => x.NLETTERID).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList();
                    foreach (var item in rendererData) {
                        var renderer = dataSource1.Where(u => u.CCLIENTBOID == item.CCLIENTBOID).ToList();
                        if (renderer != null && renderer.Count > 0) {
                            DataSource = renderer;
                            ReportFileHelper.SendEmail(this, item.CEMAILADDRESS, "", "ModifyLetter", "", string.Format("Client Modification for CBOID :: {0}", item.CCLIENTBOID));
                            Pages.Clear();
                        }
                    }
                }
                // After the per-client branches, DataSource still holds only the last client's
                // rows, but pages are built here only for Print.
                if (fromValue.REPORTOUTPUTTYPE == ReportOutputType.Print) {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex) {
                // A CustomException contributes only its FaultDetail.Header to the fault message.
                throw new FaultException("Error while Generating Report.." + ex.FaultDetail.Header);
            }
            catch (Exception ex) {
                // Any other exception is turned into text (type, message and stack trace) inside
                // the fault message.
                throw new FaultException(string.Empty + ex);
            }
        }
        /// <summary>
        /// For each client, creates a signed output file through
        /// ReportHelper.CreateDigitalSignature and appends a mail-style summary of it to
        /// ClientFlushRecord.txt.
        /// </summary>
        private void BaseMailBombReport() {
            try {
                List<string> FileVerificationList = new List<string>();
                dataSource = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                // Holds the download folder path, used as the prefix for every client file and for
                // the log file.
                string CFileName = Convert.ToString(Parameters["DownloadFolderPath"].Value);
                List<RptInternalRejectionAndClientModifyLetterSC> rendererData = dataSource.OrderBy(l => l.NLETTERID).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList();
                // This creation timestamp is passed as the second argument of every log write in
                // this run.
                string PDFFileCreatedDateTime = string.Format("PDFFileCreatedAt:<br/>{0}", DateTime.Now);
                FileVerificationList.Add(PDFFileCreatedDateTime + "<br/><br/>");
                foreach (var item in rendererData) {
                    var renderer = dataSource.Where(u => u.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (renderer != null && renderer.Count > 0) {
                        string DSPassword = string.Empty;
                        DSPassword = string.Format("{0}", CFileName);
                        // Extension comes from ReportHelper.GetReportOutputType in lower case. If
                        // that prints as "PDF", client "X1" gets folder + "X1.pdf".
                        string PDFPath = string.Format("{0}{1}.{2}", CFileName, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        FileVerificationList.Add(string.Format("{0} :<br/>{1}<br/>", item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        // Ends up equal to PDFPath and is shown in the mail body as the file name.
                        DSPassword = string.Format("{0}{1}.{2}", DSPassword, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // The report's own PDF options object, so an open password set for one
                        // client stays on it unless a later client resets it.
                        PdfExportOptions pdfExportOptions = ExportOptions.Pdf;
                        string pdfOpenPasswordType = string.Empty;
                        // Type 0 leaves the options untouched. Type 1 uses the BOID as the open
                        // password and type 3 uses the PAN. Type 2 passes no options, and any
                        // other nonzero type sets an empty password.
                        if (Convert.ToInt32(Parameters["PdfOpenPasswordType"].Value) != 0) {
                            if (Convert.ToInt32(Parameters["PdfOpenPasswordType"].Value) == 1) {
                                pdfOpenPasswordType = item.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(Parameters["PdfOpenPasswordType"].Value) == 2) {
                                pdfExportOptions = null;
                            }
                            else if (Convert.ToInt32(Parameters["PdfOpenPasswordType"].Value) == 3) {
                                pdfOpenPasswordType = item.CITPANNUMBER;
                            }
                            if (!string.IsNullOrEmpty(pdfOpenPasswordType)) {
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = pdfOpenPasswordType;
                            }
                            else if (pdfExportOptions != null) {
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                        }
                        // Receives this report, the target path, the chosen options and only this
                        // client's rows.
                        ReportHelper.CreateDigitalSignature(this, PDFPath, pdfExportOptions, renderer);
                        string MailBody = string.Empty;
                        // Builds an HTML body with <br/> breaks. string.Format prints a null CC,
                        // BCC or To address as empty text.
                        MailBody = string.Format("FirmDetails is:{0}<br/>Financial Year:{1}<br/>ClientBoid:{2}", Convert.ToString(item.NFIRMNUMBER).Trim(), CFinYear, item.CCLIENTBOID);
                        // The timestamp uses a fixed yyyy-MM-dd HH:mm:ss format, unlike the
                        // culture-formatted header timestamp.
                        MailBody = string.Format("{0}<br/>Client Name:{1}<br/>PDFFileCreatedAt:{2}", MailBody, item.CCLIENTNAME.Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        MailBody = string.Format("{0}<br/>PDF Filenames   :  '{1}'{2}<br/>CC Mail IDs :{3}", MailBody, DSPassword, string.Empty, item.CEMAILADDRESSCC == null ? null : item.CEMAILADDRESSCC.Trim());
                        MailBody = string.Format("{0}<br/>BCC Mail IDs:{1}<br/>ToEmailId  :{2}<br/>PAN : {3}<br/>Branch Code:  {4} <br/>", MailBody, item.CEMAILADDRESSBCC == null ? null : item.CEMAILADDRESSBCC.Trim(), item.CEMAILADDRESS == null ? null : item.CEMAILADDRESS.Trim(), item.CITPANNUMBER, item.CBRANCHCODE);
                        // Appends this client's summary to ClientFlushRecord.txt in the download
                        // folder.
                        bool isWritten = ReportFileHelper.WriteFileForDigital(MailBody, PDFFileCreatedDateTime, CFileName + "ClientFlushRecord.txt", null);
                    }
                }
            }
            catch (Exception ex) {
                // Only the message survives; CreateDocument's general catch then wraps it in a
                // FaultException.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
