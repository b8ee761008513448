/*
 * Turns the report's rows into one statement file per client, plus pipe-delimited index records
 * written through ReportFileHelper. InitReport sorts the rows by firm number and picks one row per
 * client (firm number, financial year and BO ID). For each client it exports that client's rows
 * through ReportHelper.CreateDigitalSignature, using a PDF password chosen by a parameter. It then
 * builds a record line for the electronic list and, if a parameter asks for it, one for the
 * non-electronic list. InitReport2 shows or hides the interest cells from lblInterest's text, and
 * Dispose releases the designer components.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientTransactionSt : DevExpress.XtraReports.UI.XtraReport
    {
        // The RptParameterHelper names this report reads; their values are not in the source, so each member holds its own name.
        internal static class RptParameterHelper
        {
            /// <summary>
            /// Each key is looked up in the report's Parameters collection by this name.
            /// </summary>
            internal const string PARAM_EXPORT_PATH = nameof(PARAM_EXPORT_PATH);
            internal const string PARAM_ENCRIPT_PDF_DOCUMENT = nameof(PARAM_ENCRIPT_PDF_DOCUMENT);
            internal const string PARAM_NON_ELECTRONIC_STATEMENTS_EMAILS = nameof(PARAM_NON_ELECTRONIC_STATEMENTS_EMAILS);
            internal const string PARAM_SHOW_REPORT = nameof(PARAM_SHOW_REPORT);
        }
        void InitReport()
        {
            try
            {
                // If DataSource is not a List<ReportTranSC>, this yields null and the OrderBy
                // below throws, which ends in the catch block.
                ForRptData = DataSource as List<ReportTranSC>;

                List<string> FileList = new List<string>();

                string basePath = Convert.ToString(Parameters[RptParameterHelper.PARAM_EXPORT_PATH].Value);
                var orderedData = ForRptData.OrderBy(item => item.NFIRMNUMBER);

                // Keeps one representative row per client (firm number, financial year and BO ID).
                // The data is ordered by firm number first and OrderBy is stable, so this is the
                // first such row.
                var periodData = orderedData
                .GroupBy(it => new { it.NFIRMNUMBER, it.CFINANCIALYEAR, it.CCLIENTBOID })
                .Select(g => g.FirstOrDefault())
                .ToList();


                // Both names are stamped with the clock as the run starts, so every client in the
                // run writes to the same two targets.
                string zipPath = string.Format(@"{0}\Statement_{1:yyyyMMddHHmmss}.txt", basePath, DateTime.Now);
                string zipPath2 = string.Format(@"{0}\Statement_NonElectronic_{1:yyyyMMddHHmmss}.txt", basePath, DateTime.Now);

                FileList.Add(string.Format(@"{0}\digital.txt", zipPath));

                foreach (var objPeriodVarious in periodData)
                {
                    // Gathers all rows for this client from the unsorted list, so the client's
                    // statement carries every row of its group, not just the representative row.
                    var varPDFSBList = ForRptData.Where(t => t.NFIRMNUMBER == objPeriodVarious.NFIRMNUMBER && t.CFINANCIALYEAR == objPeriodVarious.CFINANCIALYEAR && t.CCLIENTBOID == objPeriodVarious.CCLIENTBOID).ToList();
                    if (varPDFSBList != null)
                    {
                        if (varPDFSBList.Count() > 0)
                        {
                            var varSBByIN = string.Empty;

                            varSBByIN = string.Format("{0}", basePath);
                            // For basePath "C:\out\stmt", BO ID "123" and output type Pdf this
                            // gives "C:\out\stmt_123.pdf". varSBByIN below is built to the same
                            // string and goes into the index records.
                            string digSignPath = string.Format(@"{0}_{1}.{2}", basePath, objPeriodVarious.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            FileList.Add(string.Format(@"{0}.{1}", objPeriodVarious.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            varSBByIN = string.Format(@"{0}_{1}.{2}", varSBByIN, objPeriodVarious.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            // This is the report's own PDF options object, shared by every pass of
                            // the loop, so each client's password overwrites the one before it.
                            PdfExportOptions ExportOptions = this.ExportOptions.Pdf;

                            string pwd = string.Empty;
                            // A null parameter value converts to 0, which leaves the options
                            // untouched. 1 uses the BO ID as the open password, 2 passes null
                            // options to the export, and 3 uses the PAN. Any other nonzero value
                            // sets an empty password.
                            if(Convert.ToInt32(Parameters[RptParameterHelper.PARAM_ENCRIPT_PDF_DOCUMENT].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters[RptParameterHelper.PARAM_ENCRIPT_PDF_DOCUMENT].Value) == 1)
                                {
                                    pwd = objPeriodVarious.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters[RptParameterHelper.PARAM_ENCRIPT_PDF_DOCUMENT].Value) == 2)
                                {
                                    ExportOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters[RptParameterHelper.PARAM_ENCRIPT_PDF_DOCUMENT].Value) == 3)
                                {
                                    pwd = objPeriodVarious.CITPANNUMBERORIGINAL;
                                }

                                // Mode 2 sets the options to null, so this guard keeps them
                                // from being dereferenced.
                                if (ExportOptions != null)
                                {
                                    ExportOptions.PasswordSecurityOptions.OpenPassword = pwd;
                                }
                                
                            }
                           

                            // Exports this client's rows to digSignPath, with the password options
                            // chosen above or with null in mode 2.
                            ReportHelper.CreateDigitalSignature(this, digSignPath, ExportOptions, varPDFSBList);

                            // Name, e-mail, city/pin and state are trimmed, so a null in
                            // any of them throws and stops the run. Files already written remain.
                            string printString = string.Empty;

                            // Only the firm number is placed here. The runs of pipes stand for
                            // empty columns, so a field's position in the record depends on the
                            // exact number of pipes before it.
                            printString = string.Format("{0}|||||||||||||||||||||||||||||||||||||",
                                Convert.ToString(objPeriodVarious.NFIRMNUMBER).Trim(),
                                 objPeriodVarious.CFINANCIALYEAR,
                                 objPeriodVarious.CCLIENTBOID

                                );


                            // The custom "/" in the format is the culture's date separator. The
                            // substrings take day, month and year by position and rejoin them with
                            // a literal "/", so the result is always dd/MM/yyyy.
                            printString = printString + "||"+ objPeriodVarious.CCLIENTNAME.Trim() +"||" + DateTime.Now.ToString("dd/MM/yyyy").Substring(0, 2) + "/" + DateTime.Now.ToString("dd/MM/yyyy").Substring(3, 2) + "/" + DateTime.Now.ToString("dd/MM/yyyy").Substring(6, 4);

                            // CC and BCC may be null and become empty, but the original e-mail
                            // address further on is trimmed without a null check.
                            printString = string.Format("{0}||||{1}||||||||||||||||||{2}||{3}||||||||||||||||||||||||||||||||||||||||",
                                printString,
                                varSBByIN,
                                objPeriodVarious.CFILENAME,
                                (objPeriodVarious.CEMAILADDRESSCC ?? string.Empty).Trim()
                                );

                            printString = string.Format("{0}|{1}||||{2}||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||{3}|{4}|||||||||||||||||||||||||||||||||||||||||||||||||||||||",
                                printString,
                                (objPeriodVarious.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                                 objPeriodVarious.CEMAILADDRESSORIGINAL.Trim(),
                                 objPeriodVarious.CITPANNUMBERORIGINAL,
                                 objPeriodVarious.CBRANCHCODE
                                );


                            // Adds this client's record to the electronic list at zipPath, with
                            // basePath plus ".txt" as the second path.
                            var varCreateFile = ReportFileHelper.WriteFileForDigital(printString,
                                                                                     zipPath,
                                                                                     string.Format("{0}.txt", basePath),
                                                                                     null);



                            // A null parameter value converts to false, which skips the
                            // non-electronic record.
                            if (Convert.ToBoolean(Parameters[RptParameterHelper.PARAM_NON_ELECTRONIC_STATEMENTS_EMAILS].Value))
                            {
                                printString = string.Empty;

                                // Only the BO ID is placed in this segment. Name and e-mail are
                                // still trimmed, so a null in either throws.
                                printString = string.Format("{0}|||||||||||||||||||||||||||||||||||||",
                                    objPeriodVarious.CCLIENTBOID,
                                     objPeriodVarious.CCLIENTNAME.Trim(),
                                     objPeriodVarious.CEMAILADDRESSORIGINAL.Trim()
                                    );

                                printString = string.Format("{0}|||||{1}||||{2}",
                                    printString,
                                    varSBByIN,
                                    objPeriodVarious.CCLIENTADDRESS1
                                     );

                                printString = string.Format("{0}||{1}||||||{2}||{3}|||||||||||||||||||||||||||||||||||||||||||||||||",
                                    printString,
                                    objPeriodVarious.CCLIENTADDRESS2,
                                    objPeriodVarious.CCLIENTADDRESS3,
                                    objPeriodVarious.CCLIENTCITYPIN.Trim()
                                     );


                                // The country is a fixed literal, and the state field is trimmed.
                                printString = string.Format("{0}|{1}||||||{2}|||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||",
                                   printString,
                                    objPeriodVarious.CCLIENTSTATECOUNTRY.Trim(),
                                    "India"
                                   );


                                // Adds the record to the non-electronic list at zipPath2. Its
                                // signature mirrors the electronic write.
                                bool varCreateNonElectronicFile = ReportFileHelper.WriteFileForDigital(printString,
                                                                                      zipPath2,
                                                                                      string.Format("{0}.txt", basePath),
                                                                                      null);
                            }

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception, so the original exception
                // type, inner exception and stack trace are lost to callers.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Has the (sender, CancelEventArgs) shape of a print-event handler. It does anything only
        /// when PARAM_SHOW_REPORT converts to 1. For any other value the interest cells keep their
        /// current text and visibility.
        /// </summary>
        private void InitReport2(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt32(Parameters[RptParameterHelper.PARAM_SHOW_REPORT].Value) == 1)
            {
                if (!string.IsNullOrWhiteSpace(lblInterest.Text))
                {
                    // For lblInterest text "12" the cell reads "Interest of 12%", and the next
                    // cell supplies the unit "months".
                    xrTableCell10.Text = string.Format(@"Interest of {0}%", lblInterest.Text);
                    xrTableCell13.Text = @"months";
                    xrTableCell10.Visible = true;
                    xrTableCell13.Visible = true;
                }
                else
                {
                    // Whitespace-only interest text counts as empty, so both cells are hidden
                    // rather than showing a blank rate.
                    xrTableCell10.Visible = false;
                    xrTableCell13.Visible = false;
                }
            }

        }

        /// <summary>
        /// Standard dispose pattern. Designer components are released only on an explicit dispose,
        /// and the base report is always disposed after them.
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


    }
}
