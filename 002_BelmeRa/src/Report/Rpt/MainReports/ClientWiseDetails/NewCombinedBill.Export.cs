/*
 * Splits a combined-bill report's rows by client and exports each client's rows as a separate PDF.
 * One variant adds optional password protection, a digital-signature step and a text record for
 * later mailing. Both export methods run the same loop: sort rows by branch, keep one row per
 * client, point the report's DataSource at that client's rows, export, then clear the generated
 * pages. The print handlers record which page each execution id lands on, for the dual-printing
 * helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class NewCombinedBill : DevExpress.XtraReports.UI.XtraReport
    {
        private void ExportClientPdfs()
        {
            List<ReportCombBillMainXTRAClientSC> lst = new List<ReportCombBillMainXTRAClientSC>();
            lst = DataSource as List<ReportCombBillMainXTRAClientSC>;

            string strPath = Convert.ToString(Parameters["AppPath"].Value) + @"\SavePDF\";

            // GroupBy keeps the order in which clients first appear after sorting, so each group's
            // first row has that client's lowest branch code; e.g. rows A/branch 2, B/branch 1,
            // A/branch 1 sort to B1, A1, A2 and give B then A.
            var distList = lst.OrderBy(x => x.CBRANCHCODE).GroupBy(x => x.CCLIENTBOID).Select(x => x.FirstOrDefault()).ToList();

            foreach (ReportCombBillMainXTRAClientSC a in distList)
            {
                List<ReportCombBillMainXTRAClientSC> lstTemp = lst.Where(p => p.CCLIENTBOID == a.CCLIENTBOID).ToList();
                if (lstTemp != null && lstTemp.Count > 0)
                {
                    // The report's own DataSource is replaced for each client, so the full list
                    // lives only in lst and the last client's rows stay bound afterwards.
                    DataSource = lstTemp;
                    // The file name is just the client id under AppPath\SavePDF\, e.g. client 12
                    // gives ...\SavePDF\12.pdf.
                    string strPDFPath = string.Format("{0}{1}.pdf", strPath, a.CCLIENTBOID);

                    PdfExportOptions pdfExportOptions = null;
                    ExportToPdf(strPDFPath, pdfExportOptions);
                    // Generated pages are emptied so the next client's export is built from its
                    // own rows.
                    Pages.Clear();
                }
            }
        }

        private void ExportClientBills()
        {
            try
            {
                // The three detail bands are bound to their child collections on each row before
                // any client is exported.
                DetailCombBillTDPC.DataMember = "CombBillTDPC";
                DetailCombBillPC.DataMember = "CombBillPC";
                DetailCombBillSSPC.DataMember = "CombBillSSPC";

                List<ReportCombBillMainXTRAClientSC> lst = DataSource as List<ReportCombBillMainXTRAClientSC>;
                string strPath = Convert.ToString(Parameters["AppPath"].Value) + @"\SavePDF\";
                string currDate = string.Format("{0:ddMMyyyy}", DateTime.Now);

                var distList = lst.OrderBy(x => x.CBRANCHCODE).GroupBy(x => x.CCLIENTBOID).Select(x => x.FirstOrDefault()).ToList();
                foreach (ReportCombBillMainXTRAClientSC a in distList)
                {
                    List<ReportCombBillMainXTRAClientSC> lstTemp = lst.Where(p => p.CCLIENTBOID == a.CCLIENTBOID).ToList();

                    if (lstTemp != null)
                    {
                        if (lstTemp.Count > 0)
                        {
                            DataSource = lstTemp;
                            string strTempPath = strPath;
                            // Both paths are the same: folder, client id, the lower-cased output
                            // type, then ".pdf"; e.g. client 12 and type Abc give
                            // ...\SavePDF\12abc.pdf.
                            string strPDFPath = string.Format("{0}{1}{2}.pdf", strTempPath, a.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            strTempPath = string.Format("{0}{1}{2}.pdf", strTempPath, a.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            // This is the report's shared PDF options object, so a password set on
                            // it stays there for later clients unless set again.
                            PdfExportOptions _exportOptions = ExportOptions.Pdf;
                            var password = string.Empty;
                            // ProtectedPDF 0 leaves the options as they are, 1 uses the client id
                            // as open password, 3 uses the original PAN, 2 passes null options;
                            // any other non-zero value sets an empty password.
                            if (Convert.ToInt32(Parameters["ProtectedPDF"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["ProtectedPDF"].Value) == 1)
                                {
                                    password = a.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["ProtectedPDF"].Value) == 2)
                                {
                                    _exportOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters["ProtectedPDF"].Value) == 3)
                                {
                                    password = a.CITPANNUMBERORIGINAL;
                                }

                                // Mode 2 leaves the options null, so they are not touched
                                // here.
                                if (_exportOptions != null)
                                {
                                    _exportOptions.PasswordSecurityOptions.OpenPassword = password;
                                }
                            }

                            ReportHelper.CreateDigitalSignature(this, strPDFPath, _exportOptions, lstTemp);

                            string strBody = null;
                            // The financial year is taken from the first client in branch order
                            // and used in every client's line.
                            strBody = string.Format("{0}{1}{2}.pdf", System.Convert.ToString(a.NFIRMNUMBER).Trim(), distList[0].CFINANCIALYEAR, a.CCLIENTBOID);

                            // The slash in "dd/MM/yyyy" is the culture's date separator, so day,
                            // month and year are cut out and rejoined with a literal "/".
                            strBody = string.Format("{0} - {1} - {2}", strBody, a.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy").Substring(0, 2) + "/" + DateTime.Now.ToString("dd/MM/yyyy").Substring(3, 2) + "/" + DateTime.Now.ToString("dd/MM/yyyy").Substring(6, 4));
                            // The first email slot is always empty; the second holds the CC
                            // address, with a null CC treated as empty.
                            strBody = string.Format("{0}<br>{1}<br>Email: {2}<br>Email: {3}", strBody, strTempPath, string.Empty, (a.CEMAILADDRESSCC ?? string.Empty).Trim());

                            strBody = string.Format("{0}<br><br>Note: This mail is system generated. Please do not reply.<br>{1}<br><br>{2}<br><br>{3} | {4}", strBody,
                            (a.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                            a.CEMAILADDRESSORIGINAL.Trim(),
                            a.CITPANNUMBERORIGINAL,
                            a.CBRANCHCODE);

                            Pages.Clear();

                            // The assembled body goes out with the ddMMyyyy stamp and the save
                            // folder.
                            var _bReportData = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(strBody, currDate, strPath, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
        }

        private void lblQrCodeData_XRLabel_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            string strTag = Convert.ToString(((XRLabel)sender).Tag);

            // Maps the execution id held in the label's tag to the page index the label prints on.
            objDualPrintingHelper.AddInDictionary(strTag, e.PageIndex);
        }

        /// <summary>
        /// Runs before PrintOnPage for the same label and stores the current row's CEXECUTIONID in
        /// the tag that the page handler reads.
        /// </summary>
        private void lblQrCodeData_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRLabel)sender).Tag = GetCurrentColumnValue("CEXECUTIONID");
        }

        private void NewCombinedBill_BeforePrint(object sender, EventArgs e)
        {
            // Passes the whole report to the dual-printing helper before printing starts.
            objDualPrintingHelper.InsertBlankPageInDualPrinting(this);
        }
    }
}
