/*
 * Produces one letter export per distinct file name in the report's data source, and records each
 * letter's client and delivery details as a header line written through ReportFileHelper. Rows are
 * sorted by firm number and grouped by file name, and the first row of each group supplies the
 * client fields. All rows sharing that file name go to ReportHelper.CreateDigitalSignature. The
 * "Option" parameter decides whether the export gets an open password. The partial class also
 * releases its designer components on disposal.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Reports;
using System.Windows.Forms;
using Ionic.Zip;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptInternalRejectionRestatLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region Methods

        private void PrintClientDetailsRejectionLetterOnly()
        {
            try
            {
                dtRpt = this.DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                List<string> erroFile = new List<string>();
                string outputFolderpath = Convert.ToString(Parameters["OutputFolderPath"].Value);
                // Example: rows with file names A, A, B give two groups, and after the firm-number
                // sort the first A row and the B row stand for their letters.
                var lstInternalRejectionLetterGroup = dtRpt.OrderBy(x => x.NFIRMNUMBER).GroupBy(x => x.CFILENAME).Select(y => y.FirstOrDefault()).ToList();
                string errorFilePath = string.Format(@"D:\ImportErrorFile_{0:dd_MM_yyyy}.txt", DateTime.Now);
                erroFile.Add(errorFilePath + "Sr.No.,Filename,Client ID,Error Message");
                foreach (var lstInternal in lstInternalRejectionLetterGroup)
                {
                    // Collects every row for this letter, including the representative row, so the
                    // whole set reaches the signing helper.
                    var lstData = dtRpt.Where(x => x.CFILENAME == lstInternal.CFILENAME).ToList();
                    if (lstData != null)
                    {
                        if (lstData.Count > 0)
                        {
                            string outputPath = string.Empty;
                            outputPath = string.Format(@"{0}\Letters", outputFolderpath);
                            // Two paths are built. With folder C:\Out, client 123 and output type
                            // Pdf, the export path is C:\Out\123\pdf, while the header's
                            // OUT_LOCATION is C:\Out\Letters\123\pdf.
                            string outputPdfPath = string.Format(@"{0}\{1}\{2}", outputFolderpath, lstInternal.CCLIENTBOID, Convert.ToString(BelmeRa.Report.ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            erroFile.Add(string.Format(@"{0}\{1}", lstInternal.CCLIENTBOID, Convert.ToString(BelmeRa.Report.ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            outputPath = string.Format(@"{0}\{1}\{2}", outputPath, lstInternal.CCLIENTBOID, Convert.ToString(BelmeRa.Report.ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            var exportOptions = ExportOptions.Pdf;
                            // ExportOptions.Pdf returns the same options object on every pass, so
                            // clearing the password stops one client's password carrying over to
                            // the next letter.
                            exportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                            string password = string.Empty;
                            // Option 1 uses the client BO id as password and option 3 the IT PAN.
                            // Option 2 drops the export options, and 0 or any other value leaves
                            // no password.
                            if (Convert.ToInt32(Parameters["Option"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["Option"].Value) == 1)
                                {
                                    password = lstInternal.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["Option"].Value) == 2)
                                {
                                    exportOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters["Option"].Value) == 3)
                                {
                                    password = lstInternal.CITPANNUMBER;
                                }
                                // Option 2 always leaves the password empty, so the nulled options
                                // object is never touched here.
                                if (!string.IsNullOrEmpty(password))
                                {
                                    exportOptions.PasswordSecurityOptions.OpenPassword = password;
                                }
                            }
                            ReportHelper.CreateDigitalSignature(this, outputPdfPath, exportOptions, lstData);
                            string postDataHeader = string.Empty;
                            // The header is a space-separated list of KEY="value" pairs. PROC_FILE
                            // takes FinancialYear and e_mail is always empty.
                            postDataHeader = string.Format("FIRM_NUM=\"{0}\" PROC_FILE=\"{1}\" CLIENT_BO_NUM =\"{2}\"", Convert.ToString(lstInternal.NFIRMNUMBER).Trim(), FinancialYear, lstInternal.CCLIENTBOID);
                            postDataHeader = string.Format("{0} BO_NAME=\"{1}\" PROC_DATE =\"{2}\"", postDataHeader, lstInternal.CCLIENTNAME.Trim(), DateTime.Now.ToString("yyyyMMdd"));
                            // A null CC, BCC or main email address formats as an empty value
                            // rather than being trimmed.
                            postDataHeader = string.Format("{0} OUT_LOCATION=\"{1}\" e_mail=\"{2}\" BO_CC_EMAIL=\"{3}\"", postDataHeader, outputPath, string.Empty, lstInternal.CEMAILADDRESSCC == null ? null : lstInternal.CEMAILADDRESSCC.Trim());
                            postDataHeader = string.Format("{0} BCC_EMAIL=\"{1}\" BO_EMAIL1=\"{2}\" ITPAN=\"{3}\" BRANCH =\"{4}\"", postDataHeader, lstInternal.CEMAILADDRESSBCC == null ? null : lstInternal.CEMAILADDRESSBCC.Trim(), lstInternal.CEMAILADDRESS == null ? null : lstInternal.CEMAILADDRESS.Trim(), lstInternal.CITPANNUMBER, lstInternal.CBRANCHCODE);
                            // The header goes to the path formed by appending ".csf" to the output
                            // folder path, with the dated error file path passed alongside.
                            bool isSliptFile = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(postDataHeader, errorFilePath, outputFolderpath + ".csf", null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried forward, so the original exception type and stack
                // trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Designer components are released only when disposing is true, and base disposal runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
