/*
 * Exports one password-controlled PDF per client from a shared report and records each export as a
 * line in a single upload file. The method binds the detail bands to their lists, splits the bound
 * records by client BO id, and for each client rebinds the report, sets the PDF open password from
 * the Change_Password parameter, and hands the export to ReportHelper.CreateDigitalSignature.
 * After the export it builds a pipe-separated line, clears the rendered pages and passes the line
 * to ReportFileHelper.WriteFileForDigital. All clients share one upload file name, fixed once per
 * run.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalBill : XtraReport
    {
        /// <summary>
        /// Each of these bands is given a DataMember naming a list on the bound records before any
        /// client is exported.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand c10d21e182b2f6e4e59d3b1d8967fb063;
        private DevExpress.XtraReports.UI.DetailReportBand c26c329a3a6a7b6e90b4ff23715f72302;
        private DevExpress.XtraReports.UI.XRLabel components;
        private DevExpress.XtraReports.UI.DetailReportBand c72f6bb8dcf29fdf8d928a04d67bd8b28;
        private DevExpress.XtraReports.UI.DetailReportBand c791efe3d81991663e7d985cb86518d5f;
        private DevExpress.XtraReports.UI.DetailReportBand c986bb2c648ebd0ed68337dc33d72d2c9;
        private DevExpress.XtraReports.UI.DetailReportBand ccd0e2972972aa3ea444f51280afdcdd7;
        private DevExpress.XtraReports.UI.DetailReportBand cdef147e2418927e83ad3ef1d0027b559;

        private void GetDefaultFileName()
        {
            try
            {
                // The members are set before DataSource is swapped per client, so every per-client
                // export sees the same band bindings.
                c986bb2c648ebd0ed68337dc33d72d2c9.DataMember = "HoldingList";
                c72f6bb8dcf29fdf8d928a04d67bd8b28.DataMember = "TransactionList";
                c26c329a3a6a7b6e90b4ff23715f72302.DataMember = "CapitalGainList";
                c10d21e182b2f6e4e59d3b1d8967fb063.DataMember = "BalanceList";
                cdef147e2418927e83ad3ef1d0027b559.DataMember = "DividendList";
                c791efe3d81991663e7d985cb86518d5f.DataMember = "CorporateActionListOfficeUse";
                ccd0e2972972aa3ea444f51280afdcdd7.DataMember = "TurnoverList";
                List<GlobalBillMainSC> oRecords = DataSource as List<GlobalBillMainSC>;
                string sDownloadPath = string.Empty;
                sDownloadPath = Convert.ToString(Parameters["ParameterPath"].Value) + "/";
                // The timestamp is taken once, so every client line of this run goes to the same
                // upload file.
                string fileName = string.Format("_UPLOAD_TO_EBILL_{0}.qf77", DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss"));

                // Sorting by entry number before grouping makes each kept record the client's
                // lowest-numbered entry, and clients follow the order of their first entry. A null
                // DataSource fails here and surfaces through the catch below.
                List<GlobalBillMainSC> CCLIENTBOIDList = oRecords
                                    .OrderBy(c => c.NENTRYNUMBER)
                                    .GroupBy(c => c.CCLIENTBOID)
                                    .Select(c => c.First())
                                    .ToList();

                foreach (GlobalBillMainSC currentGlobalBillMainSC in CCLIENTBOIDList)
                {
                    string sCLINetBO = currentGlobalBillMainSC.CCLIENTBOID;


                    List<GlobalBillMainSC> oRecordsBasedOnClient = oRecords.Where(c => c.CCLIENTBOID == sCLINetBO).ToList();
                    if (oRecordsBasedOnClient != null && oRecordsBasedOnClient.Count > 0)
                    {

                        // The report is rebound to this client's subset only; after the loop it
                        // stays bound to the last client's records.
                        DataSource = oRecordsBasedOnClient;

                        string UserSavePath = sDownloadPath;
                        string PDFFileName = string.Format("{0}{1}_{2}_TO_EMAIL.pdf", UserSavePath, currentGlobalBillMainSC.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // Holds the same full PDF path as PDFFileName and is written into the
                        // upload line below.
                        UserSavePath = string.Format("{0}{1}_{2}_TO_EMAIL.pdf", UserSavePath, currentGlobalBillMainSC.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        PdfExportOptions pdfExportOptions = ExportOptions.Pdf;
                        string timestr = string.Empty;
                        // 0 leaves the export options untouched, 1 uses the BO id, 3 uses the tax
                        // number, and 2 drops the options so the export gets null.
                        if (Convert.ToInt32(Parameters["Change_Password"].Value) != 0)
                        {
                            if (Convert.ToInt32(Parameters["Change_Password"].Value) == 1)
                            {
                                timestr = currentGlobalBillMainSC.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(Parameters["Change_Password"].Value) == 2)
                            {
                                // timestr stays empty on this branch, so the null check below
                                // keeps the password lines from running.
                                pdfExportOptions = null;
                            }
                            else if (Convert.ToInt32(Parameters["Change_Password"].Value) == 3)
                            {
                                timestr = currentGlobalBillMainSC.CITPANNUMBER;
                            }
                            // An empty BO id or tax number leaves the PDF without a password,
                            // clearing any set for an earlier client.
                            if (String.IsNullOrEmpty(timestr) == false)
                            {
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = timestr;
                            }
                            else if (pdfExportOptions != null)
                            {
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                        }

                        ReportHelper.CreateDigitalSignature(this, PDFFileName, pdfExportOptions, oRecordsBasedOnClient);

                        string resultstr = null;
                        // The financial year is always taken from the first client in the list,
                        // not the current one.
                        resultstr = string.Format("{0}_TO_EMAIL__{1}_{2}",
                            Convert.ToString(currentGlobalBillMainSC.NFIRMNUMBER).Trim(),
                            CCLIENTBOIDList[0].CFINANCIALYEAR, currentGlobalBillMainSC.CCLIENTBOID);

                        // The three substrings rebuild the date in the same dd-MM-yyyy order.
                        resultstr = String.Format("{0}_{1}_{2}.qf", resultstr, currentGlobalBillMainSC.CCLIENTNAME.Trim(),
                            string.Concat(DateTime.Now.ToString("dd-MM-yyyy").Substring(0, 2), "-",
                            DateTime.Now.ToString("dd-MM-yyyy").Substring(3, 2), "-",
                            DateTime.Now.ToString("dd-MM-yyyy").Substring(6, 4)));
                        // With the empty third field this yields "name.qf|path|||cc|", and the
                        // next step appends "bcc|email|pan|branch|", giving nine fields, each
                        // followed by a pipe.
                        resultstr = String.Format("{0}|{1}|{2}||{3}|", resultstr, UserSavePath, string.Empty, (currentGlobalBillMainSC.CEMAILADDRESSCC ?? string.Empty).Trim());
                        resultstr = String.Format("{0}{1}|{2}|{3}|{4}|", resultstr, (currentGlobalBillMainSC.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                            currentGlobalBillMainSC.CEMAILADDRESS.Trim(), currentGlobalBillMainSC.CITPANNUMBER, currentGlobalBillMainSC.CBRANCHCODE);

                        // Clearing the rendered pages lets the next client's export render from
                        // its own records.
                        Pages.Clear();

                        // Each client adds a line to the one upload file named above.
                        bool IsWrited = ReportFileHelper.WriteFileForDigital(resultstr, fileName, sDownloadPath, null);
                    }

                   
                }
            }
            catch (Exception ex)
            {
                // Only the original message is carried into the new exception.
                throw new Exception(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components label only when called from Dispose rather than a finalizer,
            // then always lets the base report release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
