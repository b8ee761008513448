/*
 * Builds a client letter report and sends it to the output chosen by the header parameter object.
 * CreateDocument first sets up the layout from report parameters: the logo, the signature image,
 * the top margin and the letterhead labels. It then rewrites placeholders in the letter body and
 * branches on the output type. PDF gives one file, or one file per branch code; EMAIL runs
 * checkForDigitalSign once per client BOID; PRINT walks the branch groups; any other type uses the
 * base build. The steps share state on the report: DataSource is swapped to each subset before
 * export, and the PDF export options carry over between clients. Errors leave CreateDocument as
 * FaultException.
 */
using DevExpress.Mvvm.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematConfirmation : DevExpress.XtraReports.UI.XtraReport
    {
        // What opens the PDF (the PdfPasswordType parameter: 0 none, 1 the BOID, 2 no options, 3 the PAN) and the broadcast state this report reads.
        internal enum PasswordType
        {
            BOID_NO = 1,
            DDMMYY = 2,
            PAN_NO = 3
        }
        /// <summary>
        /// Failed is the only member, so it has the implicit value 0, and the ChkRemoveCompanyAdd
        /// test below compares against the string "0".
        /// </summary>
        internal enum ClientBroadcastStatus
        {
            Failed
        }
        // The ReportConstant names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ReportConstant
        {
            internal const string ReportTypePdf = nameof(ReportTypePdf);
        }
        // The ParameterConstant names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ParameterConstant
        {
            internal const string ReportOutputTypeParam = nameof(ReportOutputTypeParam);
            internal const string ChkRemoveCompanyAdd = nameof(ChkRemoveCompanyAdd);
            internal const string HeightFromTopPdf = nameof(HeightFromTopPdf);
            internal const string ChkIncludeClientLetterHead = nameof(ChkIncludeClientLetterHead);
            internal const string NDPID = nameof(NDPID);
            internal const string HighLightTextTotalPage = nameof(HighLightTextTotalPage);
            internal const string HighLightTextPageNoOfTotalPage = nameof(HighLightTextPageNoOfTotalPage);
            internal const string Digitally_Signed_By = nameof(Digitally_Signed_By);
            internal const string PdfExportFolderPath = nameof(PdfExportFolderPath);
            internal const string DefaultLoggingExt = nameof(DefaultLoggingExt);
            internal const string PdfPasswordType = nameof(PdfPasswordType);
            internal const string WriteMailCheckFile = nameof(WriteMailCheckFile);
            internal const string NBITASMASTERID = nameof(NBITASMASTERID);
            internal const string TemplateEmailDetails = nameof(TemplateEmailDetails);
            internal const string DateFormatExpected = nameof(DateFormatExpected);
            internal const string Signature_JPG = nameof(Signature_JPG);
            internal const string TemplateEmailAddContent = nameof(TemplateEmailAddContent);
            internal const string TemplateEmailAdd1Content = nameof(TemplateEmailAdd1Content);
        }
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // An `as` cast gives null when the parameter holds another type, and the first
                // member access on rptHdrParam then throws; that exception is wrapped by the
                // general catch at the end.
                RptClientDestatLettersParamSC rptHdrParam = this.Parameters["rptHdrParamObj"].Value as RptClientDestatLettersParamSC;
                ReptxtBal = this;
                // Null when DataSource is not a List of RptClientDematLettersSC.
                _detailList = this.DataSource as List<RptClientDematLettersSC>;

                // Layout mode follows this report parameter, while the output branch further down
                // follows rptHdrParam.REPORTOUTPUTTYPE; the two are read independently.
                if (Convert.ToString(this.Parameters[ParameterConstant.ReportOutputTypeParam].Value) == ReportConstant.ReportTypePdf)
                {
                        // For this one NDPID the logo is placed at x 595.1456, y 0 and sized
                        // 185.4995 by 61, with the image zoomed to fit that box.
                        if (rptHdrParam.NDPID == 48800)
                        {
                            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(595.1456f, 0f);
                            this.logoPictureBox.SizeF = new System.Drawing.SizeF(185.4995f, 60f + 1);
                            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                        }

                    this.logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;


                    // The signature image survives only when ChkRemoveCompanyAdd reads exactly
                    // "0"; a blank value, "1" or any other text clears its URL and sets
                    // isFirstPrint to false.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters[ParameterConstant.ChkRemoveCompanyAdd].Value)) ||
                        !(Convert.ToString(this.Parameters[ParameterConstant.ChkRemoveCompanyAdd].Value) == ((int)ClientBroadcastStatus.Failed).ToString()))
                    {
                        this.isFirstPrint = false;
                        this.signaturePictureBox.ImageUrl = string.Empty;
                    }
                 
                }
                else
                {
                    // In the non-PDF layout the eight values below are emptied and the logo is
                    // removed; the signature picture box is not touched here.
                    this.isFirstPrint = false;

                    this.c75d60162409d2509ad520435a244d0f4.Value = string.Empty;
                    this.ca4a01a21d685b24c51e8a01a1ffd9b26.Value = string.Empty;
                    this.cc0860c59e26b6de6db0b50496f8850b1.Value = string.Empty;
                    this.c3706920c80fb2f80e05e40f450056c3e.Value = string.Empty;
                    this.c19dceced3f2eecb0a326bd0b886b5ba5.Value = string.Empty;
                    this.c3081972d2891c73ae0cbcfd85ea9a6fe.Value = string.Empty;
                    this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Value = string.Empty;
                    this.cf074ad157f2b69571f15b656ab55d097.Value = string.Empty;
                    this.logoPictureBox.ImageUrl = null;

                    // Convert.ToInt32 of a null value gives 0, so a missing, zero or negative
                    // HeightFromTopPdf keeps the designed top margin; a value of 120 sets the
                    // margin band to 120.
                    if (Convert.ToInt32(this.Parameters[ParameterConstant.HeightFromTopPdf].Value) > 0)
                    {
                        this.topMarginBand.HeightF = Convert.ToInt32(this.Parameters[ParameterConstant.HeightFromTopPdf].Value);
                    }
                }

                // The (bool) unboxing throws if the value is null or not a bool; that is then
                // reported as a FaultException.
                if (!(bool)this.Parameters[ParameterConstant.ChkIncludeClientLetterHead].Value)
                {
                    this.confirmLabel.Visible = false;
                    this.confirmPageInfo.Visible = false;
                    this.footerPageLabel.Visible = false;
                    this.footerPageNumberInfo.Visible = false;
                }

                this.lblBeneficiaryAccount.Text = string.Empty;

                // This reads the NDPID report parameter, not rptHdrParam.NDPID; for any value
                // other than 16000 the control is disposed.
                if (Convert.ToInt64(this.Parameters[ParameterConstant.NDPID].Value) != 16000)
                {
                    this.ce7c1caf40a8b42d21782713976ec30b1.Dispose();
                }

                // The total-page placeholder is replaced first. The page-of-total placeholder then
                // takes lblBeneficiaryAccount's text, which was emptied above, so it is removed.
                this.lblLetterBody.Text = this.lblLetterBody.Text.Replace(
                    ParameterConstant.HighLightTextTotalPage, this.lblBoId.Text);

                this.lblLetterBody.Text = this.lblLetterBody.Text.Replace(
                    ParameterConstant.HighLightTextPageNoOfTotalPage, this.lblBeneficiaryAccount.Text);
                this.lblSignatureText.Text = string.Empty;

                // A URL can remain here only when the PDF branch above did not clear it.
                if (!string.IsNullOrWhiteSpace(signaturePictureBox.ImageUrl))
                {
                    int tmpIndex = this.lblLetterBody.Text.IndexOf(ParameterConstant.Digitally_Signed_By);

                    // Both -1 (marker absent) and 0 (marker at the very start) leave the body
                    // whole and the signature picture hidden.
                    if (tmpIndex > 0)
                    {
                        this.signaturePictureBox.Visible = true;
                        // Example: with the marker at index 40, the signature label gets the body
                        // from index 56 onward and the body keeps its first 40 characters.
                        this.lblSignatureText.Text = this.lblLetterBody.Text.Substring(tmpIndex + 16);
                        this.lblLetterBody.Text = this.lblLetterBody.Text.Substring(0, tmpIndex);
                    }
                }
                else
                {
                    // Without a signature image, every occurrence of the marker in the body is
                    // replaced.
                    this.lblLetterBody.Text = this.lblLetterBody.Text.Replace(
                    ParameterConstant.Digitally_Signed_By, "Authorised Signature");
                }

                if (rptHdrParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!rptHdrParam.ISCLIENTWISEPDF)
                    {
                        // Example: folder "C:\out" and file name "letters" give
                        // "C:\out_letters.pdf"; the document is built synchronously before the
                        // export.
                        string filePath = string.Format("{0}_{1}.pdf", this.paramFolderPath.Value, this.paramFileName.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(filePath);
                    }
                    else
                    {
                        this._detailList = this.DataSource as List<RptClientDematLettersSC>;
                        string exportPath = Convert.ToString(this.Parameters[ParameterConstant.PdfExportFolderPath].Value);
                        string folderName = Convert.ToString(this.paramFileName.Value);
                        // Rows are ordered by PAGENO and the first row of each branch code names
                        // the file. Example: rows (1, branch A, BOID X), (2, B, Y), (3, A, Z) give
                        // exportPath_X.pdf with rows 1 and 3 and exportPath_Y.pdf with row 2.
                        foreach (var item in (this._detailList.OrderBy(x => x.PAGENO).GroupBy(x => x.CBRANCHCODE).Select(y => y.First())).ToList<RptClientDematLettersSC>())
                        {
                            List<RptClientDematLettersSC> lstNew = this._detailList.Where(x => x.CBRANCHCODE == item.CBRANCHCODE).ToList<RptClientDematLettersSC>();
                            if (lstNew != null && lstNew.Count > 0)
                            {
                                this.DataSource = lstNew;
                                string fileName = string.Format("{0}_{1}.pdf", exportPath, item.CCLIENTBOID);
                                this.ExportToPdf(fileName);

                                // Each exported file is logged under the same folder name to
                                // exportPath plus DefaultLoggingExt.
                                BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(fileName, folderName, exportPath + ParameterConstant.DefaultLoggingExt, null);

                                // Clearing the pages means the next branch's export starts from an
                                // empty page set instead of appending to this one.
                                this.Pages.Clear();
                            }
                        }
                    }

                }
                else if (rptHdrParam.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    this.checkForDigitalSign();
                }
                else if (rptHdrParam.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                {
                    List<RptClientDematLettersSC> lstPrintData = this.DataSource as List<RptClientDematLettersSC>;
                    foreach (var item in (lstPrintData.OrderBy(x => x.PAGENO).GroupBy(x => x.CBRANCHCODE).Select(y => y.First())).ToList<RptClientDematLettersSC>())
                    {
                        // Each pass sets DataSource to one branch's rows and clears pages, so
                        // after the loop DataSource holds the rows of the last branch group.
                        List<RptClientDematLettersSC> lstNew = lstPrintData.Where(x => x.CBRANCHCODE == item.CBRANCHCODE).ToList<RptClientDematLettersSC>();

                        if (lstNew != null && lstNew.Count > 0)
                        {
                            this.DataSource = lstNew;
                            this.Pages.Clear();
                        }
                    }
                }
                // Besides the single PDF above, every output type other than PDF, EMAIL and PRINT
                // (DIRECT_PRINT, and the Email its screen shows in a tab) builds the document
                // through the base class; those three return from this call without it.
                else
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException log)
            {
                // Only the header of the custom fault detail is passed on in the message.
                throw new FaultException("An error occured: " + log.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other exception is sent as its full ToString text, including the stack
                // trace.
                throw new FaultException("" + ex);
            }
        }

        private void checkForDigitalSign()
        {
            try
            {
                this._detailList = this.DataSource as List<RptClientDematLettersSC>;
                List<string> lstLogFile = new List<string>();
                string exportPath = Convert.ToString(this.Parameters[ParameterConstant.PdfExportFolderPath].Value);

                
                // One entry per client BOID, taken from the row with the lowest PAGENO; that row's
                // firm number also filters the client's rows below.
                List<RptClientDematLettersSC> lstRematConfirmationRpt = new List<RptClientDematLettersSC>(this._detailList.OrderBy(x => x.PAGENO).GroupBy(x => x.CCLIENTBOID).Select(y => y.First()));

                // The current time, in the current culture's default format, is taken once, so
                // every client in this run is written against the same statementDate.
                string statementDate = string.Format("{0}", DateTime.Now);
                lstLogFile.Add(statementDate + ".log");
                foreach (var item in lstRematConfirmationRpt)
                {

                    // Rows with the same BOID but a different firm number from the first row are
                    // left out of that client's output.
                    List<RptClientDematLettersSC> lstNew = this._detailList.Where(x => 
                      x.CCLIENTBOID == item.CCLIENTBOID && x.NFIRMNUMBER == item.NFIRMNUMBER).ToList<RptClientDematLettersSC>();
                    if (lstNew != null && lstNew.Count > 0)
                    {

                        string pdfName = string.Empty;

                        pdfName = string.Format("{0}", exportPath);
                        // Example: exportPath "D:\mail", BOID "1203" and an output type that
                        // converts to "Email" give "D:\mail_1203_email"; pdfName below ends up
                        // with the same text.
                        string fileName = string.Format("{0}_{1}_{2}", exportPath, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        lstLogFile.Add(string.Format("{0}_{1}.pdf", item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                        pdfName = string.Format("{0}_{1}_{2}", pdfName, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // This is a reference to the report's own PDF options, so a password set
                        // here stays on the report for later clients and later exports.
                        PdfExportOptions pdfOption = this.ExportOptions.Pdf;
                        string pdfPassword = string.Empty;
                        // With type 0 the options are passed unchanged, keeping whatever password
                        // they already hold.
                        if (Convert.ToInt32(this.Parameters[ParameterConstant.PdfPasswordType].Value) != 0)
                        {
                            // The enum value is turned into a string and back to an int, so this
                            // is a plain comparison with 1.
                            if (Convert.ToInt32(this.Parameters[ParameterConstant.PdfPasswordType].Value) == ((int)PasswordType.BOID_NO).ToString().Convert<int>())
                            {
                                pdfPassword = item.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(this.Parameters[ParameterConstant.PdfPasswordType].Value) == ((int)PasswordType.DDMMYY).ToString().Convert<int>())
                            {
                                // Type 2 passes null options to the signature step, and no
                                // password is set.
                                pdfOption = null;
                            }
                            else if (Convert.ToInt32(this.Parameters[ParameterConstant.PdfPasswordType].Value) == ((int)PasswordType.PAN_NO).ToString().Convert<int>())
                            {
                                pdfPassword = item.CITPANNUMBERORIGNAL;
                            }

                            // An empty BOID or PAN clears any password left by an earlier client.
                            if (pdfOption != null)
                            {
                                pdfOption.PasswordSecurityOptions.OpenPassword = pdfPassword;
                            }
                        }

                        // The client's rows, the output path and the options are handed to the
                        // helper together.
                        ReportHelper.CreateDigitalSignature(this, fileName, pdfOption, lstNew);

                        string rptChkFilePath = string.Empty;
                        // WriteMailCheckFile is used as a format string, filled with the trimmed
                        // firm number, NBITASMASTERID and the BOID as arguments 0, 1 and 2.
                        rptChkFilePath = string.Format(ParameterConstant.WriteMailCheckFile, Convert.ToString(item.NFIRMNUMBER).Trim(),
                            this.Parameters[ParameterConstant.NBITASMASTERID].Value, item.CCLIENTBOID);
                        // Each template below wraps the result of the previous one as its first
                        // argument, so the order of these steps matters. The Trim calls need the
                        // name and the original email field to be non-null.
                        string tempCheckText = ParameterConstant.TemplateEmailDetails;
                        tempCheckText = string.Format(tempCheckText, rptChkFilePath, item.CCLIENTNAME.Trim(), DateTime.Now.ToString(ParameterConstant.DateFormatExpected), ParameterConstant.Signature_JPG);
                        tempCheckText = string.Format(ParameterConstant.TemplateEmailAddContent, tempCheckText, pdfName, string.Empty, (item.CEMAILADDRESSCC ?? string.Empty).Trim());
                        tempCheckText = string.Format(ParameterConstant.TemplateEmailAdd1Content, tempCheckText,
                             (item.CEMAILADDRESSBCC ?? string.Empty).Trim(), item.CEMAILADDRESSORIGNAL.Trim(), item.CITPANNUMBERORIGNAL, item.CBRANCHCODE);

                        // One entry is written per client, all under the shared statementDate and
                        // the log path built from exportPath plus DefaultLoggingExt.
                        ReportFileHelper.WriteFileForDigital(tempCheckText, statementDate, exportPath + ParameterConstant.DefaultLoggingExt, null);
                    }
                }
            }
            catch (Exception log)
            {
                // Only the message survives this rethrow; CreateDocument's general catch then
                // wraps it into a FaultException.
                throw new Exception(log.Message);
            }
        }

        /// <summary>
        /// The designer components are released only on an explicit dispose, and the base class
        /// always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
               this.components.Dispose();
            }
            base.Dispose(disposing);
       }

    }
}
