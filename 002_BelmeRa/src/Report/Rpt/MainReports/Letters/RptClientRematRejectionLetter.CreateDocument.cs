/*
 * Builds the client remat-rejection letter and sends it to screen, PDF, email or per-client signed
 * files, depending on the output type in the report's parameter object. CreateDocument first sets
 * up the header for the Demo or non-Demo case and sets the footer and e-signature text. It then
 * branches on the output type: one PDF, one PDF per client, one email per client, or ExportToExcel
 * for signed per-client files. For the per-client paths it reassigns DataSource to one client's
 * rows at a time and clears Pages after each. ExportToExcel reads the
 * dsRptClientRematSetupAndRejectionSC field that CreateDocument fills, so it only works when
 * called from there.
 */
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematRejectionLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the raw footer template (CFooterMsg) so its placeholder checks run against the
        /// unedited text, not the label text that is rewritten later.
        /// </summary>
        private string stringValueOfFooter;
        /// <summary>
        /// Every output type other than EXPORTTOPDF, EMAIL and EXPORTTOREXCEL (PRINT, and the N
        /// its screen shows) builds the on-screen document through the base class. PDF export,
        /// email and the per-client signed files produce their output here instead. Any failure
        /// reaches the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The same parameter object serves as the letter settings and, in the Demo case,
                // as a CompanySC, so both casts act on one instance.
                var parameters = this.Parameters["paragrmReportBaseSC"].Value as RptClientRematSetupAndRejectionParamSC;
                subReport = this;
                dsRptClientRematSetupAndRejectionSC = this.DataSource as List<RptClientRematSetupAndRejectionSC>;
                if (Convert.ToString(Parameters["paragrmReportBaseSC"].Value) == "Demo")
                {

                    // For this one NDPID the logo gets a fixed position, a fixed size and zoom
                    // sizing in place of its designed layout.
                    if (((CompanySC)parameters).NDPID == 48800)
                    {
                        picLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        picLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }

                    picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // E-signing stays on only when the flag is exactly "Y"; "y", "Yes" or blank
                    // turn it off and clear the signature image. With "Y" the field keeps whatever
                    // value it already held.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["paragrmIsESignRemat"].Value)) ||
                        Convert.ToString(this.Parameters["paragrmIsESignRemat"].Value) != "Y")
                    {
                        _isESignEnable = false;
                        imageESignature.ImageUrl = string.Empty;
                    }

                }
                else
                {
                    // Outside Demo the letter prints without the company block: every company
                    // label and the logo are blanked and e-signing is forced off.
                    _isESignEnable = false;
                    lblCMPName.Value = string.Empty;
                    lblCMPAddressLine1.Value = string.Empty;
                    lblCMPAddressLine2.Value = string.Empty;
                    lblCMPAddressLine3.Value = string.Empty;
                    lblCMPRD.Value = string.Empty;
                    lblCMPDP.Value = string.Empty;
                    lblCMPDepositoryName.Value = string.Empty;
                    lblCMPDepositoryAddress.Value = string.Empty;
                    picLogo.ImageUrl = null;
                    // A positive parameter sets the stamp spacer's height directly; for example 40
                    // gives a height of 40. Zero or a negative value keeps the designed height.
                    if (Convert.ToInt32(this.Parameters["paragrmStampimunebottom"].Value) > 0)
                    {
                        this.stampimunedown.HeightF = (System.Single)Convert.ToInt32(this.Parameters["paragrmStampimunebottom"].Value);
                     }
                }

                // The cast throws if the parameter is null or not a bool, and the outer catch
                // turns that into a FaultException.
                if (!(bool)this.Parameters["IsEmailperiodically"].Value)
                {
                    this.xrRichText2.Visible = false;
                    this.xrRichText5.Visible = false;
                    this.lbllineSeparator.Visible = false;
                    this.lbllineSeparatorl.Visible = false;
                }

                this.lblDetailsMsg.Text = parameters.CDetailsMsg;
                this.xrRematRejectionTextBox3.Text = "";
                this.xrRichText6.Text = "";
                this.richtextesign.Text = string.Empty;

                stringValueOfFooter = parameters.CFooterMsg;

                // A null footer message throws here. "[SIGNATURES]" takes the stored report
                // signature text, and "$$Signatures$$" does so only while e-signing is on.
                if (stringValueOfFooter.Contains("[SIGNATURES]"))
                {
                    this.richtextesign.Text = (this.Parameters["ReportSignature"].Value).ToString();
                }
                if (stringValueOfFooter.Contains("$$Signatures$$") && _isESignEnable)
                {
                    if (stringValueOfFooter.Contains("$$Signatures$$"))
                    {
                        this.richtextesign.Text = "Singed By : " + Convert.ToString(this.Parameters["paragrmESigner"].Value).Trim() + ", Date : " + "$$SIGNDATENOW$$";
                    }

                    // The signature image path is built from the application base directory, and a
                    // non-empty ImageUrl is what the footer split below tests for.
                    imageESignature.ImageUrl = string.Format(@"{0}.\GenImages\SignatureESign\eSign.PNG", System.AppDomain.CurrentDomain.BaseDirectory);
                }

                // Both placeholders are swapped for the signature text; if neither branch above
                // set it, they are removed because the text is empty.
                this.lblFooterMessage.Text = parameters.CFooterMsg;
                this.lblFooterMessage.Text = this.lblFooterMessage.Text.Replace("[SIGNATURES]", this.richtextesign.Text);
                this.lblFooterMessage.Text = this.lblFooterMessage.Text.Replace("$$Signatures$$", this.richtextesign.Text);
                this.richtextEsignDate.Text = string.Empty;
                int index;
                if (!string.IsNullOrWhiteSpace(imageESignature.ImageUrl))
                {
                    index = this.lblFooterMessage.Text.IndexOf("$$Signatures$$");
                    // The footer is only split when the marker sits after position 0. Text from
                    // index+16 goes into the date box and the text before the marker stays in the
                    // footer label.
                    if (index > 0)
                    {
                        this.imageESignature.Visible = true;
                        this.richtextEsignDate.Text = this.lblFooterMessage.Text.Substring(index + 16);
                        this.lblFooterMessage.Text = this.lblFooterMessage.Text.Substring(0, index);
               }
                }
                else
                {
                    // With no signature image, any marker left over is stripped so it never shows
                    // on the letter.
                    this.lblFooterMessage.Text = this.lblFooterMessage.Text.Replace("$$Signatures$$", "");
                }

                if (parameters.REPORTOUTPUTTYPE == ReportOutputType.EXPORTTOPDF)
                {
                    if (!parameters.ISCLIENTWISEPDF)
                    {
                        // The path is the report path and name label values joined, e.g. "C:\out"
                        // and "Rej" give "C:\out\Rej.pdf". The document is built synchronously
                        // first so the export has pages.
                        var reportName = string.Format(@"{0}\{1}.pdf", lblReportPath.Value, lblReportName.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(reportName);
                    }
                    else
                    {
                        dsRptClientRematSetupAndRejectionSC = this.DataSource as List<RptClientRematSetupAndRejectionSC>;

                        //start client wise seperate file
                          var exportTo = Convert.ToString(this.Parameters["paragrmReportPath"].Value);
                        var reportFolderPath = Convert.ToString(lblReportName.Value);
                        // Sorting by NSLNO before grouping keeps one row per client BOID. Rows
                        // (1,B),(2,A),(3,A) give B first, then A with NSLNO 2 as its row.
                        var exportList = dsRptClientRematSetupAndRejectionSC.OrderBy(client => client.NSLNO).GroupBy(client => client.CCLIENTBOID).
                            Select(cltgrp => cltgrp.First()).ToList();
                        foreach (var objScClientRematSetupAndRejection in exportList)
                        {
                            var clientWiseDefaultRecords =
                                 dsRptClientRematSetupAndRejectionSC.Where(client =>
                                    client.CCLIENTBOID == objScClientRematSetupAndRejection.CCLIENTBOID).
                                    ToList();
                            if (clientWiseDefaultRecords == null) continue;
                            if (clientWiseDefaultRecords.Count <= 0) continue;

                            // DataSource is narrowed to one client's rows so each PDF holds only
                            // that client. It is not put back after the loop.
                            this.DataSource = clientWiseDefaultRecords;

                            // create document for after filtering data.
                            string reportName = string.Format(@"{0}/{1}.pdf",
                            exportTo, objScClientRematSetupAndRejection.CCLIENTBOID);

                            this.ExportToPdf(reportName);

                            // Each client PDF goes into the archive named after the report path
                            // plus ".zip", under a folder taken from the report name label.
                            var isSuccess = ReportFileHelper.WriteFileForDigital(reportName, reportFolderPath,
                                       exportTo + ".zip", null);

                            // Clearing the built pages makes the next client's export build from
                            // its own rows, not the previous client's.
                            this.Pages.Clear();

                        }
                        //end client wise seperate file

                    }
                }
                else
                {
                    if (parameters.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                    {
                        var exportClientEmailList = this.DataSource as List<RptClientRematSetupAndRejectionSC>;
                        var basePath = Convert.ToString(this.Parameters["paragrmReportPath"].Value);
                        var reportFolder = Convert.ToString(lblReportName.Value);

                        var exportList =
                            exportClientEmailList.OrderBy(client => client.NSLNO).
                            GroupBy(client => client.CCLIENTBOID).Select(cltgrp => cltgrp.First()).ToList();
                        foreach (var emailRecord in exportList)
                        {
                            var emails = exportClientEmailList.Where(client => client.CCLIENTBOID == emailRecord.CCLIENTBOID).ToList();
                            if (emails == null) continue;
                            if (emails.Count <= 0) continue;
                            this.DataSource = emails;
                            // Each client gets one email at the address on its first row by NSLNO,
                            // with a body naming the BOID. The narrowed DataSource decides what
                            // the attached report holds.
                            ReportFileHelper.SendEmail(this, emailRecord.CEMAILADDRESS, "",
                                                       "Client Report", "", string.Format(@"Dear {0}<br/><br/>Kindly find the attached report.", emailRecord.CCLIENTBOID));
                            this.Pages.Clear();
                        }
                        // Returning here skips the build below, so the email path never builds a
                        // preview.
                        return;
                    }
                    else if (parameters.REPORTOUTPUTTYPE == ReportOutputType.EXPORTTOREXCEL)
                    {
                        // Signed per-client output comes from ExportToExcel, and the final base
                        // build below is skipped for this type.
                        ExportToExcel();
                    }
                }


                if (parameters.REPORTOUTPUTTYPE != ReportOutputType.EXPORTTOPDF && parameters.REPORTOUTPUTTYPE != ReportOutputType.EXPORTTOREXCEL)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ceException)
            {
                // Errors raised as CustomException reach the caller with their FaultDetail header
                // added to a fixed message.
                throw new FaultException(String.Format("Error executing query, please contact support.{0}", ceException.FaultDetail.Header));
            }
            catch (Exception ex)
            {
                // Any other error, including those rethrown by ExportToExcel, travels as the
                // exception's full text inside a FaultException.
                throw new FaultException(string.Empty + ex);
            }
        }

        private void ExportToExcel()
        {
            try
            {
                object exportDs = this.DataSource;
               var clientBoidList = new List<string>();
                var basePath = Convert.ToString(this.Parameters["paragrmReportPath"].Value);

                // Uses the same one-row-per-client grouping as the PDF path, over the field
                // CreateDocument set from the data source.
                var exportExcelList = dsRptClientRematSetupAndRejectionSC.OrderBy(client => client.NSLNO).GroupBy(client => client.CCLIENTBOID).Select(cltgrp => cltgrp.First()).ToList();

                // The folder name includes the current date and time in the default string format,
                // so each run writes to its own folder.
                var reportFolderPath = string.Format(@"./RPTGeneratedLetters/RematRejection/{0}", DateTime.Now);

                clientBoidList.Add(reportFolderPath + ". zip");


                foreach (var clientDataRecord in exportExcelList)
                {
                    var excelExportRecord = dsRptClientRematSetupAndRejectionSC.Where(client => client.CCLIENTBOID == clientDataRecord.CCLIENTBOID).ToList();
                    if (excelExportRecord == null) continue;
                    if (excelExportRecord.Count <= 0) continue;

                    string reportName = string.Format(@"{0}", basePath);
                    clientBoidList.Add(string.Format(@"{0}/{1}.pdf", clientDataRecord.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                    // The output type name is lowercased into the file name. For client 1203 and
                    // type PDF this gives "<basePath>/1203/pdf_export_detailed.pdf"; the next line
                    // builds the same path for signing.
                    reportName = string.Format(@"{0}/{1}/{2}_export_detailed.pdf", reportName, clientDataRecord.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                    var pdfExportReportFilePath = string.Format(@"{0}/{1}/{2}_export_detailed.pdf", basePath, clientDataRecord.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                    // The report's shared PDF options object is changed in place, so a password
                    // set for one client stays until the next client overwrites it.
                    PdfExportOptions exportToPdfOptions = this.ExportOptions.Pdf;
                    string numberToStoreAsOpenPassword = string.Empty;
                    // Protection modes: 0 leaves the options as they are, 1 sets the client BOID
                    // as the open password, 2 passes no options at all, and 3 sets the client's
                    // original PAN. Any other non-zero value sets an empty password.
                    if (Convert.ToInt32(this.Parameters["paragrmIsProtect"].Value) != 0)
                    {
                        if (Convert.ToInt32(this.Parameters["paragrmIsProtect"].Value) == 1)
                        {
                            numberToStoreAsOpenPassword =clientDataRecord.CCLIENTBOID;
                        }
                        else if (Convert.ToInt32(this.Parameters["paragrmIsProtect"].Value) == 2)
                        {
                            exportToPdfOptions = null;
                        }
                        else if (Convert.ToInt32(this.Parameters["paragrmIsProtect"].Value) == 3)
                        {
                            numberToStoreAsOpenPassword =clientDataRecord.CITPANNUMBERORIGNAL;
                        }
                        if (exportToPdfOptions != null)
                        {
                            exportToPdfOptions.PasswordSecurityOptions.OpenPassword = numberToStoreAsOpenPassword;
                        }

                    }
                    // Signing gets this report, the client's file path, the chosen options (null
                    // in mode 2) and only that client's rows.
                    ReportHelper.CreateDigitalSignature(this, pdfExportReportFilePath, exportToPdfOptions, excelExportRecord);


                    var memoText = string.Empty;
                    // The Trim calls here and below, except on CC and BCC, throw on null client
                    // fields. That aborts the whole run.
                    memoText = string.Format(@"Dear sir/madam,<br/><br/>CDSL DP Client Beneficiary :{0} {1} {2}", System.Convert.ToString(clientDataRecord.NFIRMNUMBER).Trim(), this.Parameters["paragrmESigner"].Value, clientDataRecord.CCLIENTBOID);
                    // The login time uses a compact custom format with a 12-hour clock, e.g.
                    // "05Mar202402:15:30", with no AM/PM marker.
                    memoText = string.Format(@"{0} {1}<br/>Login Date and Time :{2}<br/>{3}", memoText, clientDataRecord.CCLIENTNAME.Trim(), DateTime.Now.ToString("ddMMMyyyyhh:mm:ss"), @"</b><br/>");

                    // The memo names the client's file path and adds the CC address; a null CC
                    // becomes empty before trimming.
                    memoText = string.Format(@"{0} <p style=""line-height: 1.5"">We enclose herewith a safe online copy of your client statement of holdings in CDSL DP Client Beneficiary account <b> {1}{2}<br/>{3}</p>", memoText, reportName, string.Empty, (clientDataRecord.CEMAILADDRESSCC ?? string.Empty).Trim());
                    // A fixed closing block is added after the BCC address, the original email
                    // address, the PAN and the branch code.
                    memoText = string.Format(@"{0}<br/><br/>Total File size:<br/><p style=""font-size:11px""> Website Access (PDF) will not exceed 70 KB.</p>{1}{2}{3}{4}<p style=""color:#646464; font-size:10px; line-height:15px;line-height: 0.1;"">Regards,<br/>Example Broking Co.<br/> Customer Service - CDSL Division.<br/> Tel:+ 00-00-0000-0000<br/>Fax:+ 00-00-00000000<br/>Email:dpsupport@broker.example<br/>Website: www.broker.example<br/> Time Schedule for CDSL online Services:<br/> Working days of the CDSL Branch (Mon-Fri): Everyday from<br/> Monday to Friday will be treated as normal working days for<br/> CDSL services provided the Depository is functional that day.<br/> All online Services: 7 am  9pm (IST),<br/> Saturday All online Services: 7 am  7pm (IST),<br/> NSDL Only Services (instructions): 10 am  5pm (IST)<br/> NSDL Only Services (enquiries): 7 am  10pm (IST) </p>", memoText, (clientDataRecord.CEMAILADDRESSBCC ?? string.Empty).Trim(), clientDataRecord.CEMAILADDRESSORIGNAL.Trim(), clientDataRecord.CITPANNUMBERORIGNAL, clientDataRecord.CBRANCHCODE);
                    // The memo text, not a file path, is handed to WriteFileForDigital, which
                    // places it under the run's dated folder in the archive named after the base
                    // path plus ".zip".
                    var isSuccess = ReportFileHelper.WriteFileForDigital(memoText, reportFolderPath,
                                          basePath + ".zip", null);

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept here, so the outer handler's FaultException carries
                // this message with no inner exception.
                throw new Exception(ex.Message);
            }
        }
    }
}
