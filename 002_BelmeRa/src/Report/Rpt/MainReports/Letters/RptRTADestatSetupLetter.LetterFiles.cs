/*
 * Builds one output per distinct NRTAID found in the report's data source. For each ID, it gathers
 * that ID's rows and sets PDF options according to the cOutputFile parameter. It then passes the
 * rows to ReportHelper.CreateDigitalSignature and writes a small CSV manifest through
 * ReportFileHelper.WriteFileForDigital. A single timestamped header string is shared by every
 * manifest written in one pass.
 */
using DevExpress.XtraPrinting;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTADestatSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {

        private void RptRemat1_BeforePrint()
        {
            try
            {
                dsList = DataSource as List<RptRTADestatLettersSC>;
                List<string> arrayFileData = new List<string>();
                string strCUSTODIANCODE = Convert.ToString(Parameters["cCUSTODIANCODE"].Value);
                #region Get Full List
                // Ordering and then grouping by NRTAID keeps only the first record for each ID, so
                // the loop runs once per ID in ascending order, however many rows each ID has.
                var lstInputs1 = dsList.OrderBy(x => x.NRTAID).GroupBy(x => x.NRTAID).Select(x => x.FirstOrDefault()).ToList();
                string arrayFileDataHeadder = string.Format("Start LetterPrinting,{0}", DateTime.Now);
                arrayFileData.Add(arrayFileDataHeadder + ",&pib=N");
                foreach (var line in lstInputs1)
                {
                    // This collects every row for the current ID, not just the first, so all of
                    // them reach CreateDigitalSignature.
                    List<RptRTADestatLettersSC> lstBranch = dsList.Where(x => x.NRTAID == line.NRTAID).ToList();
                    if (lstBranch != null && lstBranch.Count > 0)
                    {
                        string filenameBranch = string.Empty;
                        filenameBranch = string.Format("{0}", strCUSTODIANCODE);

                        // The name is custodian, ID and lower-cased output type; for example,
                        // custodian C1, ID 42 and type Pdf give C1_42_pdf.
                        string printFilename = string.Format("{0}_{1}_{2}", strCUSTODIANCODE, line.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        arrayFileData.Add(string.Format("{0}_{1}", line.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        filenameBranch = string.Format("{0}_{1}_{2}", filenameBranch, line.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        PdfExportOptions pdfOpt = this.ExportOptions.Pdf;
                        string passwordReport = string.Empty;
                        // The parameter is re-read on every branch test; values outside 0–3 leave
                        // the default export options and no password.
                        if (Convert.ToInt32(Parameters["cOutputFile"].Value) == 0)
                        {

                        }
                        else if (Convert.ToInt32(Parameters["cOutputFile"].Value) == 1)
                        {
                            passwordReport = line.NRTAID.ToString();
                        }
                        else if (Convert.ToInt32(Parameters["cOutputFile"].Value) == 2)
                        {
                            // With mode 2 the password stays empty, so the null options object is
                            // never dereferenced below.
                            pdfOpt = null;
                        }
                        else if (Convert.ToInt32(Parameters["cOutputFile"].Value) == 3)
                        {
                            passwordReport = "";

                        }
                        // An open password is applied only in mode 1, where it is the NRTAID
                        // itself.
                        if (!string.IsNullOrEmpty(passwordReport))
                        {
                            pdfOpt.PasswordSecurityOptions.OpenPassword = passwordReport;
                        }

                        ReportHelper.CreateDigitalSignature(this, printFilename, pdfOpt, lstBranch);

                        string digipassfilename = string.Empty;
                        digipassfilename = string.Format("{0}_{1}_{2}", Convert.ToString(line.NFIRMNUMBER).Trim(), Parameters["cEnvelop"].Value, line.NRTAID.ToString());

                        string contentStr = "file_name,delivery_url,customer_name,customer_email,sms_text\r\n{0},{1},{2},{3}";
                        // The fourth argument is a literal comma, so the first data row ends with
                        // two commas after the date.
                        contentStr = string.Format(contentStr, digipassfilename, line.CRTAFIRSTNAME.Trim(), (DateTime.Now).ToString("dd/MM/yyyy"), ",");

                        contentStr = string.Format("{0}\r\n{1},{2},{3},,", contentStr, filenameBranch, string.Empty, "");
                        // Argument order is deliberate: {3} precedes {2}, giving a row of empty,
                        // empty, email and branch code.
                        contentStr = string.Format("{0}\r\n,{1},{3},{2},{4}", contentStr, "", line.CEMAILADDRESSORIGNAL.Trim(), "", line.CBRANCHCODE);

                        var isFileCreated = ReportFileHelper.WriteFileForDigital(contentStr, arrayFileDataHeadder, strCUSTODIANCODE + ".csv", null);
                    }
                }
                #endregion Get Full List
            }
            catch (Exception ex)
            {

                // Rethrowing with only the message discards the original exception type and stack
                // trace.
                throw new Exception(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
