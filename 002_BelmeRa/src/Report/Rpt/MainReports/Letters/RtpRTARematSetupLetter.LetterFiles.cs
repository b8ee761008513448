/*
 * Builds one output per firm for a letter batch. Rows are ordered by category priority and grouped
 * by firm number. Each firm's rows go to the report helper along with a per-RTA output folder and
 * PDF options. A pipe-delimited record for that firm is then written through the file helper to a
 * CSV named after the batch. The PDFAcceptPassword parameter decides whether the PDF options carry
 * an open password. A single timestamp, taken before the loop, is shared by every record written
 * in the run.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RtpRTARematSetupLetter : XtraReport
    {
        private void RtpRTARematSetupLetter_BeforePrint()
        {
            try
            {
                listSC = this.DataSource as List<RptRTARematSetupAndRejectionLetterSC>;

                List<string> ReportOwnerIds = new List<string>();

                string batchName = Convert.ToString(this.Parameters["BatchName"].Value);

                // Sorting before grouping makes First() return each firm's row with the lowest
                // CATEGORY_PRIORITY_NUMBER, so that row's NRTAID, name and email drive the firm's
                // folder and record.
                var GroupBY_NFIRMNumber = listSC.OrderBy(x => x.CATEGORY_PRIORITY_NUMBER).GroupBy(x => x.NFIRMNUMBER)
                                                .Select(x => x.First()).ToList();

                // This value is taken once, so every firm's CSV write in this run receives the
                // same time value.
                var time = $"{DateTime.Now}";
                ReportOwnerIds.Add(time + ".Pdf");

                foreach (var item in GroupBY_NFIRMNumber)
                {
                    var ListItem = listSC.Where(x => x.NFIRMNUMBER == item.NFIRMNUMBER)?.ToList();

                    if (ListItem ?.Count > 0)
                    {
                        string rptPdfGenFolder = string.Empty;
                        rptPdfGenFolder = $"{batchName}";

                        #region Set the AES Pdf
                        // For BatchName "B1", NRTAID 42 and an output type that converts to "PDF",
                        // this gives "B1//42/pdf". rptPdfGenFolder below is built to the same
                        // string for the CSV record.
                        string newFolderPath = $"{batchName}" + $"//{item.NRTAID.ToString()}/{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}";

                        ReportOwnerIds.Add($"{item.NRTAID.ToString()}/{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}");

                        rptPdfGenFolder = $"{rptPdfGenFolder}" + $"//{item.NRTAID.ToString()}/{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}";

                        var pdfExportOptions = ExportOptions.Pdf;

                        var Password = String.Empty;

                        // A value of 0 leaves the export options untouched. 1 sets the open
                        // password to the NRTAID, 2 passes null options, and 3 leaves no password.
                        if (Convert.ToInt32(this.Parameters["PDFAcceptPassword"].Value) != 0)
                        {
                            if (Convert.ToInt32(this.Parameters["PDFAcceptPassword"].Value) == 1)
                            {
                                Password = item.NRTAID.ToString();
                            }
                            else if (Convert.ToInt32(this.Parameters["PDFAcceptPassword"].Value) == 2)
                            {
                                pdfExportOptions = null;
                            }
                            else if (Convert.ToInt32(this.Parameters["PDFAcceptPassword"].Value) == 3)
                            {
                                Password = null;
                            }

                            // Only value 1 reaches here with a non-empty password, so the null
                            // options of value 2 are never dereferenced.
                            if (string.IsNullOrEmpty(Password) == false)
                            {
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = Password;
                            }
                        }
                        ReportHelper.CreateDigitalSignature(this, newFolderPath, pdfExportOptions, ListItem);
                        #endregion

                        #region Write the data files 
                        var rptDataFile = string.Empty;

                        // Empty slots between pipes keep later fields at fixed column positions,
                        // and the date uses day-month-year order.
                        rptDataFile = $"{System.Convert.ToString(item.NFIRMNUMBER).Trim()}" + $"|{this.Parameters["PolicyNumber"].Value}" + $"|{item.NRTAID.ToString()}";
                        rptDataFile = $"{rptDataFile}|{item.CRTAFIRSTNAME.Trim()}" + $"|{DateTime.Now.ToString("dd-MM-yyyy")}" + $"||P";
                        rptDataFile = $"{rptDataFile}|{rptPdfGenFolder}" + $"|{string.Empty}" + $"|";
                        rptDataFile = $"{rptDataFile}|Yes|||{item.CEMAILADDRESS.Trim()}" + $"||||||||||";

                        var fileName = $"{batchName}" + ".csv";
                        ReportFileHelper.WriteFileForDigital(rptDataFile, time, fileName, null);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
