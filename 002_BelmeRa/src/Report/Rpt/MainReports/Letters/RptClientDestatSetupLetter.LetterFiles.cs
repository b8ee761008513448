/*
 * Splits the report's data source into one signed output file per client and appends a delimited
 * upload record for each file through the report helpers. CreateDigitalSignature reads the shared
 * lstdata list and the FirmNumber, PDFPassword and FirmName parameters, picks the rows to export,
 * sets the PDF password option, hands each client's rows to ReportHelper.CreateDigitalSignature,
 * and then writes the matching record with ReportFileHelper.WriteFileForDigital.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDestatSetupLetter : XtraReport
    {
        /// <summary>
        /// Set on each CreateDigitalSignature call from DataSource; if DataSource is not this list
        /// type, the cast gives null and the query below throws.
        /// </summary>
        private List<RptClientDestatLettersSC> lstdata;
        /// <summary>
        /// This void to generate the digital signature for letters.
        /// This method Groups the data from data source and calls the report gereration routine 
        /// and writes the pdf files into the corrospoding folders.
        /// </summary>
        private void CreateDigitalSignature()
        {
            try
            {
                // This methos Groups the data from data source and calls the report gereration routine && writes the pdf files into the corrospoding folders.

                lstdata = DataSource as List<RptClientDestatLettersSC>;
                List<string> strAllfilePath = new List<string>();
                string strFirmNumber = Convert.ToString(Parameters["FirmNumber"].Value);
                // Sorts by NFIRMNUMBER and keeps the first row of each distinct CNOTES value, so
                // the loop runs once per CNOTES value, not once per row. For example, two rows
                // with notes X and one with notes Y give two iterations.
                var query = from details in lstdata
                            orderby details.NFIRMNUMBER ascending
                            group details by details.CNOTES into g
                            select g.FirstOrDefault();

                string strFilePath = string.Format(@"Time For Zipping Start: {0}", DateTime.Now);
                strAllfilePath.Add(strFilePath + "\r\n");
                foreach (RptClientDestatLettersSC objCommon in query)
                {
                    // Collects every row for the chosen row's CCLIENTBOID, including rows whose
                    // CNOTES differs, so one file holds all of that client's lines.
                    var Clientdata = from data in lstdata
                                     where data.CCLIENTBOID == objCommon.CCLIENTBOID
                                     select data;

                    List<RptClientDestatLettersSC> lstClientData = Clientdata.ToList();

                    // Skips the client when the query returns no rows.
                    if (Clientdata != null && lstClientData.Count > 0)
                    {
                        string strFileName = string.Empty;

                        strFileName = string.Format(@"IndividualClient_{0}_", strFirmNumber);

                        // If the output type converts to "pdf", firm 123 and client ABC give
                        // "123___ABC_____pdf.pdf", because the extension appears both through {2}
                        // and after the dot.
                        string strFileNameDigital = string.Format(@"{0}___{1}_____{2}." + Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant(), strFirmNumber, objCommon.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        strAllfilePath.Add(string.Format(@"{0}.{1}", objCommon.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                        // Builds on the IndividualClient prefix, so the same example becomes
                        // "IndividualClient_123____ABC_____pdf.pdf". This name goes into the
                        // record and not into the export call.
                        strFileName = string.Format(@"{0}___{1}_____{2}." + Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant(), strFileName, objCommon.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        // This is the report's own PDF options object, so a password set for one
                        // client stays set until a later pass changes it.
                        PdfExportOptions _preportPDFExportPassword = ExportOptions.Pdf;
                        string strPDFpassword = string.Empty;
                        if (Convert.ToInt32(Parameters["PDFPassword"].Value) != 0)
                        {
                            if (Convert.ToInt32(Parameters["PDFPassword"].Value) == 1)
                            {
                                strPDFpassword = objCommon.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(Parameters["PDFPassword"].Value) == 2)
                            {
                                // A null option object is what goes to the export call for mode 2,
                                // and the checks below then leave it untouched.
                                _preportPDFExportPassword = null;
                            }
                            else if (Convert.ToInt32(Parameters["PDFPassword"].Value) == 3)
                            {
                                strPDFpassword = objCommon.CITPANNUMBERORIGNAL;
                            }

                            if (!string.IsNullOrEmpty(strPDFpassword))
                            {
                                _preportPDFExportPassword.PasswordSecurityOptions.OpenPassword = strPDFpassword;
                            }
                            else if (_preportPDFExportPassword != null)
                            {
                                // Clears any password left by an earlier client when the current
                                // mode gives an empty value.
                                _preportPDFExportPassword.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                        }

                        ReportHelper.CreateDigitalSignature(this, strFileNameDigital, _preportPDFExportPassword, lstClientData);

                        string EmailData = string.Empty;
                        EmailData = string.Format(@"1^{0}|{1}|88005555", Convert.ToString(objCommon.NFIRMNUMBER).Trim(), Parameters["FirmName"].Value, objCommon.CCLIENTBOID);
                        // The date fills two fields through the repeated {2}, and {1} places the
                        // trimmed client name.
                        EmailData = string.Format(@"{0}^CDSL^DESTAT^{2}^20231008^Detailed CDSL^1^^^No^^VIEW^^{1}^AC.pdf^Yes^^250108^^^^DESTAT^^{2}^New Document Upload^9999999999^Yes^^^^^^^^^^^{3}", EmailData, objCommon.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd-MMMM-yyyy"), "ATTCH");
                        EmailData = string.Format(@"{0}^CorpService@cdslindia.com^CDSL CORPORATE FACILITATION SERVICE^{1}^{2}^12:00:00^1^0^^^121000^^1^{3}", EmailData, strFileName, string.Empty, (objCommon.CEMAILADDRESSCC ?? string.Empty).Trim());
                        // CC and BCC fall back to empty when null, but CEMAILADDRESS is trimmed
                        // without a null check.
                        EmailData = string.Format(@"{0}^{1}^{2}^^^^^^^^^^{3}^{4}^^", EmailData, (objCommon.CEMAILADDRESSBCC ?? string.Empty).Trim(), objCommon.CEMAILADDRESS.Trim(), objCommon.CITPANNUMBERORIGNAL, objCommon.CBRANCHCODE);
                        ReportFileHelper.WriteFileForDigital(EmailData, strFilePath, strFirmNumber + "_AllFileNameForUpload.txt", null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that keeps only the original message.
                throw new Exception(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, before the base report
            // cleans up.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
