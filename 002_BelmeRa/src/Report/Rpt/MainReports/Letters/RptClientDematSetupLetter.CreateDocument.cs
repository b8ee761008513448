/*
 * Builds a client demat setup letter from a parameter object and a list of client rows. It first
 * sets the logo, signature and labels according to whether the run is a back-date run. Next it
 * fills the footer text by replacing placeholder tokens and splits the text around the signature
 * image. Last, it routes by output type: one combined PDF or one PDF per client BO id, a digitally
 * signed file per client through CreateClientWisePDF (which also logs a line per client), an
 * email, or plain page building. Layout and footer text must be settled before the export step,
 * because every export renders with them, and every failure reaches the caller as a
 * FaultException.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using System.Linq;
using System.ServiceModel;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematSetupLetter : XtraReport
    {
        #region Databind And Layout

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Holds the messages and output settings read below; the data rows come from
                // DataSource, which must be a List of RptClientDematLettersSC or the list stays
                // null.
                RptClientDematLetterParamSC _reportParameter = this.Parameters[Constants.REPORT_PARAMETER].Value as RptClientDematLetterParamSC;

                _subReport = this;
                _List_Clients = DataSource as List<RptClientDematLettersSC>;

                // Convert.ToString returns an empty string for a null value, so only "N" or
                // "False" count as a normal run; empty or any other text takes the back-date
                // branch.
                string fromBackDate = Convert.ToString(this.Parameters[Constants.IS_FROM_BACK_DATE].Value);
                bool notFromBackDate = fromBackDate == "N" || fromBackDate == bool.FalseString;
                if (notFromBackDate)
                {
                    // For this one NDPID value the logo is moved and zoomed before its image is
                    // set.
                    if (_reportParameter.NDPID == 48800)
                    {
                        pcCompanyLogoDP.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        pcCompanyLogoDP.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        pcCompanyLogoDP.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    pcCompanyLogoDP.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // Unless the encryption type parameter equals CONST_3, the default signature
                    // flag is turned off and the image cleared, so the token handling below drops
                    // the image from the footer.
                    if (String.IsNullOrWhiteSpace(Convert.ToString(this.Parameters[Constants.PDF_ENCRYPTION_TYPE].Value)) || Convert.ToString(this.Parameters[Constants.PDF_ENCRYPTION_TYPE].Value) != Constants.CONST_3)
                    {
                        _isDefaultDigitalSign = false;
                        pcSignatureDP.ImageUrl = String.Empty;
                    }
                }
                else
                {
                    // Back-date runs blank the PAN, TAN and payment cells and drop the logo.
                    xrTableLabelPT.Value = String.Empty;
                    xrTableLabelPanNo.Value = String.Empty;
                    xrTableLabelPANNOVALUE.Value = String.Empty;
                    xrTableLabelATPaymentDate.Value = String.Empty;
                    xrxtblcPaymentAmountValue.Value = String.Empty;
                    xrxtblcPaymentModeValue.Value = String.Empty;
                    xrxtblcCompanyTANNO.Value = String.Empty;
                    xrxtblcDpTANNO.Value = String.Empty;
                    pcCompanyLogoDP.ImageUrl = null;

                    // A positive page height becomes the top margin height, so 120 gives a 120
                    // margin; zero or less keeps the designer value, and text that is not a number
                    // throws and ends up as a FaultException.
                    if (Convert.ToInt32(Parameters[Constants.PageHeightParameter].Value) > 0)
                        this.TopMargin.HeightF = Convert.ToInt32(Parameters[Constants.PageHeightParameter].Value);
                }

                if (notFromBackDate)
                {

                    // Normal runs hide the script, voucher, payment mode and payable labels.
                    xrlScriptsValueDP.Visible = false;
                    xrlPassbokkPaymentPassVoucherLabelDP.Visible = false;
                    xrlPaymentModeVoucherText.Visible = false;
                    xrlDDChequePayableLabelDP.Visible = false;

                }


                xrlDetailsMsCDP.Text = _reportParameter.CDetailsMsg;
                xrlTakeNoticeDP.Text = string.Empty;
                string chkValue = _reportParameter.CFooterMsg;


                // When the footer holds the passbook token, the label takes the passbook parameter
                // text, and that text replaces the token at the first Replace below.
                if (_reportParameter.CFooterMsg.Contains(Constants.passBookValueParamter))
                {
                    xrlPassbookPaymentAmountVoucherLabelDP.Text = this.Parameters[Constants.PassbookValuePassVoucher].Value.ToString();
                }
                // The take-notice text and the signature image are set only when the footer holds
                // the image token and the default signature is still on; otherwise xrlTakeNoticeDP
                // stays empty, so the take-notice token is removed from the footer.
                if (chkValue.Contains(Constants.IS_IMAGE_PARAMETER) && _isDefaultDigitalSign)
                {
                    if (chkValue.Contains(Constants.TAKE_NOTICE_PARAMETER))
                    {
                        xrlTakeNoticeDP.Text = "Please Take Note That " + Convert.ToString(this.Parameters[Constants.COMPANY_FIRM_NAME].Value).Trim() + "  ";
                    }
                    pcSignatureDP.ImageUrl = String.Format("{0}Images\\DigitalSignature.jpg", AppDomain.CurrentDomain.BaseDirectory);
                }
                xrlFooterMsgDP.Text = _reportParameter.CFooterMsg;

                // Both replacements run before the image split, so text on either side of the
                // image token is already substituted.
                xrlFooterMsgDP.Text = xrlFooterMsgDP.Text.Replace(Constants.passBookValueParamter, xrlPassbookPaymentAmountVoucherLabelDP.Text);
                xrlFooterMsgDP.Text = xrlFooterMsgDP.Text.Replace(Constants.TAKE_NOTICE_PARAMETER, xrlTakeNoticeDP.Text);

                xrlSignatureMsgLabelDP.Text = String.Empty;

                // A set signature image path means the footer is split around the image token.
                if (!String.IsNullOrWhiteSpace(pcSignatureDP.ImageUrl))
                {

                    // The split happens only when the token is found past index 0: at index 40 the
                    // footer keeps characters 0 to 39 and the signature label takes the text from
                    // index 56 on; at index 0 or when missing (-1) the text is left whole.
                    int imagePosition = xrlFooterMsgDP.Text.IndexOf(Constants.IS_IMAGE_PARAMETER);
                    if (imagePosition > 0)
                    {
                        pcSignatureDP.Visible = true;
                        xrlSignatureMsgLabelDP.Text = xrlFooterMsgDP.Text.Substring(imagePosition + 16).ToString();
                        xrlFooterMsgDP.Text = xrlFooterMsgDP.Text.Substring(0, imagePosition).ToString();
                    }

                }
                else
                {
                    // Without a signature image the token becomes two spaces, so no marker shows
                    // in the footer.
                    xrlFooterMsgDP.Text = xrlFooterMsgDP.Text.Replace(Constants.IS_IMAGE_PARAMETER, "  ");
                }

                if (_reportParameter.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {


                    if (!_reportParameter.ISCLIENTWISEPDF)
                    {
                        // The combined file is pdfPath\reportName.PDF; pages are built
                        // synchronously (false) so they all exist when ExportToPdf runs.
                        string fileName = string.Format(@"{0}\{1}.PDF", pdfPath.Value, reportName.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(fileName);
                    }
                    else
                    {
                        _List_Clients = DataSource as List<RptClientDematLettersSC>;
                        string filepath = Convert.ToString(this.Parameters[Constants.REPORT_PDF_FOLDER_PATH].Value);
                        string outputFileName = Convert.ToString(reportName.Value);
                        // Grouping by CCLIENTBOID after sorting by NFIRMNUMBER gives one row per
                        // client, in firm-number order; duplicate BO ids yield one file.
                        foreach (var rptLetters in _List_Clients.OrderBy(a => a.NFIRMNUMBER).GroupBy(i => i.CCLIENTBOID).Select(a => a.FirstOrDefault()).ToList())
                        {
                            var lstData = _List_Clients.Where(rpt => rpt.CCLIENTBOID == rptLetters.CCLIENTBOID).ToList();
                            if (lstData != null && lstData.Count > 0)
                            {
                                // Swapping DataSource to one client's rows makes each export hold
                                // only that client; the file is named after the BO id, and
                                // DataSource ends on the last client's rows.
                                DataSource = lstData;
                                string actualFile = string.Format(@"{0}\{1}.pdf", filepath, rptLetters.CCLIENTBOID);
                                this.ExportToPdf(actualFile);
                                // The exported file is handed to the helper together with the
                                // report name and the Temp folder under the output path.
                                Boolean isSuccess = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(actualFile, outputFileName, filepath + "\\" + Constants.Temp, null);
                                // Clearing pages makes the next client's export start from an
                                // empty document.
                                Pages.Clear();
                            }
                        }

                    }

                }
                else if (_reportParameter.REPORTOUTPUTTYPE == ReportOutputType.DigitallySignedPDF)
                {
                    // The signed output builds its own per-client files, so base.CreateDocument is
                    // not called here.
                    CreateClientWisePDF();
                }
                else if (_reportParameter.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    string result = ReportHelper.SendEmail(this, this.Parameters[Constants.EMAIL_ATTACHMENT_FILENAME].Value.ToString());
                }
                // Every other output (PRINT, and the Preview its screen shows) builds pages here.
                // The outputs above export or send from here.
                else
                    base.CreateDocument(buildPagesInBackground);
            }

            catch (BelmeRa.Model.CustomException ex)
            {
                // CustomException keeps only its header after CUSTOM_ERROR_STRING; any other error
                // carries its full ToString text to the service caller.
                throw new FaultException(Constants.CUSTOM_ERROR_STRING + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new FaultException(string.Empty + ex.ToString());
            }
        }



        /// <summary>
        /// Writes one signed file per client BO id and appends a caret-separated record of it to a
        /// log named by the day, using the encryption type parameter to pick the open password.
        /// </summary>
        private void CreateClientWisePDF()
        {
            try
            {
                _List_Clients = DataSource as List<RptClientDematLettersSC>;
                List<string> lstScript = new List<string>();
                string filepath = Convert.ToString(this.Parameters[Constants.REPORT_PDF_FOLDER_PATH].Value);
                List<RptClientDematLettersSC> rptData = _List_Clients.OrderBy(a => a.NFIRMNUMBER).GroupBy(i => i.CCLIENTBOID).Select(a => a.FirstOrDefault()).ToList();
                // The log folder name carries the current date as ddMMyyyy, so all runs on one day
                // write to the same log.
                string logDirectoryName = string.Format(@"DigitalSignLogs\{0:ddMMyyyy}", DateTime.Now);
                lstScript.Add(logDirectoryName + @"\LogFile.txt");
                foreach (var rptLetters in rptData)
                {
                    var lstData = _List_Clients.Where(rpt => rpt.CCLIENTBOID == rptLetters.CCLIENTBOID).ToList();
                    if (lstData != null && lstData.Count > 0)
                    {
                        string actualFile = string.Empty;
                        actualFile = string.Format("{0}", filepath);
                        // Files are named folder\BOID.ext, with ext the lowercase name of
                        // ReportHelper.GetReportOutputType(); actualFile ends up with this same
                        // path for the log record.
                        string reportDestinationPath = string.Format(@"{0}\{1}.{2}", filepath, rptLetters.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        lstScript.Add(string.Format(@"{0}.{1}", rptLetters.CCLIENTBOID,Convert.ToString( ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        actualFile = string.Format(@"{0}\{1}.{2}", actualFile, rptLetters.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                       
                        var exportOptions = this.ExportOptions.Pdf;

                        string pdfPassword = String.Empty;

                        // Type 0 leaves the export options as they are; 1 uses the BO id as the
                        // open password, 3 uses CITPANNUMBERORIGNAL, and 2 passes null options to
                        // the helper; any other nonzero type sets an empty password.
                        if (Convert.ToInt32(Parameters[Constants.PDF_ENCRYPTION_TYPE].Value) != 0)
                        {
                            if (Convert.ToInt32(Parameters[Constants.PDF_ENCRYPTION_TYPE].Value) == 1)
                            {
                                pdfPassword = rptLetters.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(Parameters[Constants.PDF_ENCRYPTION_TYPE].Value) == 2)
                            {
                                exportOptions = null;
                            }
                            else if (Convert.ToInt32(Parameters[Constants.PDF_ENCRYPTION_TYPE].Value) == 3)
                            {
                                pdfPassword = rptLetters.CITPANNUMBERORIGNAL;
                            }

                            // Type 2 leaves the password empty and the options null, so the null
                            // check keeps it from being touched.
                            if (!string.IsNullOrEmpty(pdfPassword))
                            {
                                exportOptions.PasswordSecurityOptions.OpenPassword = pdfPassword;
                            }
                            else if (exportOptions != null)
                            {
                                exportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                        }
                        // The helper receives only this client's rows, so each signed file holds
                        // one client.
                        ReportHelper.CreateDigitalSignature(this, reportDestinationPath, exportOptions, lstData);

                        string strcol = String.Empty;
                        // The record fields, split by '^', are: firm number with folder\BOID,
                        // client name, today as dd/MM/yyyy, "1", file path, an empty field, CC,
                        // BCC, email, PAN and branch code; null CC or BCC become empty.
                        strcol = string.Format(@"{0} {1}\{2}",System.Convert.ToString(rptLetters.NFIRMNUMBER).Trim() , this.Parameters[Constants.REPORT_PDF_FOLDER_NAME].Value , rptLetters.CCLIENTBOID);
                        strcol = string.Format(@"{0}^{1}^{2}^{3}", strcol, rptLetters.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy"), "1");
                        strcol = string.Format(@"{0}^{1}^{2}^{3}", strcol, actualFile, string.Empty, (rptLetters.CEMAILADDRESSCC ?? string.Empty).Trim());
                        strcol = string.Format(@"{0}^{1}^{2}^{3}^{4}", strcol, (rptLetters.CEMAILADDRESSBCC ?? string.Empty).Trim(), rptLetters.CEMAILADDRESSORIGNAL.Trim(), rptLetters.CITPANNUMBERORIGNAL, rptLetters.CBRANCHCODE);
                        
                        // Each record is written to the day's log folder under Temp in the output
                        // path.
                        var writeAccess = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(strcol,logDirectoryName, filepath + "\\" + Constants.Temp , null);

                    }

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept here; CreateDocument's general catch then wraps it in a
                // FaultException.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Disposes the designer's component container when disposing is true before the base
        /// report releases its own resources.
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

        #endregion
    }
}
