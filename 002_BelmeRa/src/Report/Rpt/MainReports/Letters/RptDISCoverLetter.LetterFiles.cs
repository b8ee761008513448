/*
 * Splits the report's bound rows by client, exporting one PDF per client and writing one
 * pipe-delimited record per client to a shared text file. ReportDataRead takes rows from the
 * report's data source and settings from its parameters. It groups the rows by citpannumber and
 * picks the PDF password from iEncryptFile. It then passes each client's rows to
 * ReportHelper.CreateDigitalSignature and hands the record to
 * ReportFileHelper.WriteFileForDigital. Dispose frees the designer components before the base
 * report.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptDISCoverLetter : DevExpress.XtraReports.UI.XtraReport
    {
        private void ReportDataRead() 
        {
            try
            {

                DISCoverLetterList = this.DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;
                var clntList = new List<string>();
                string lstAccountNo = Convert.ToString(this.Parameters["SevenRptDIS"].Value);

                // Sorting before grouping makes each group's First() the row with the lowest
                // CORGNUMBER for that citpannumber, e.g. rows (P1, 5) and (P1, 2) give the row
                // with 2.
                var distinctClients = DISCoverLetterList.OrderBy(q => q.CORGNUMBER).GroupBy(c => c.citpannumber).Select(group => group.First()).ToList();

                // DateTime.Now uses the current culture's default format, so the name varies with
                // machine settings.
                var FileName = string.Format("Digital_DIS_{0}", DateTime.Now);

                clntList.Add(FileName + ".txt");

                foreach (var dClient in distinctClients)
                {
                    // All rows sharing the client's citpannumber go into that client's PDF.
                    var lilstData = DISCoverLetterList.Where(q => q.citpannumber == dClient.citpannumber).ToList();
                    if (lilstData != null && lilstData.Count > 0)
                    {
                        string attachmentPath = string.Empty;
                        attachmentPath = string.Format("{0}IntimationPdf", lstAccountNo);
                        // The PDF is written under the lstAccountNo folder, while PdfFileName
                        // below, under the IntimationPdf folder, only appears inside the text
                        // record.
                        string strPdfFileName = string.Format("{0}\\{1}_{2}.Pdf", lstAccountNo, dClient.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        clntList.Add(string.Format("{0}_{1}.Pdf", dClient.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                        string PdfFileName = string.Format("{0}\\{1}_{2}.Pdf", attachmentPath, dClient.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        PdfExportOptions expt = ExportOptions.Pdf;
                        string CCLIENTBOID = string.Empty;

                        // Value 0 leaves the options unchanged, 1 uses CCLIENTBOID as the open
                        // password, 2 exports with null options, 3 uses citpannumber, and any
                        // other value sets an empty password.
                        if (Convert.ToInt32(this.Parameters["iEncryptFile"].Value) != 0)
                        {
                            if (Convert.ToInt32(this.Parameters["iEncryptFile"].Value) == 1)
                                CCLIENTBOID = dClient.CCLIENTBOID;
                            else if (Convert.ToInt32(this.Parameters["iEncryptFile"].Value) == 2)
                                expt = null;
                            else if (Convert.ToInt32(this.Parameters["iEncryptFile"].Value) == 3)
                                CCLIENTBOID = dClient.citpannumber;
                            if (expt != null)
                                expt.PasswordSecurityOptions.OpenPassword = CCLIENTBOID;
                        }

                        ReportHelper.CreateDigitalSignature(this, strPdfFileName, expt, lilstData);
                        string contentinFile = string.Empty;
                        // The record is assembled in four appends of fixed pipe-separated fields,
                        // so the order of these statements sets the field positions.
                        contentinFile = string.Format("{0}|{1}|{2}|3|43|20|#", Convert.ToString(dClient.NFIRMNUMBER).Trim(), this.Parameters["nALERTNO"].Value, dClient.CCLIENTBOID);
                        contentinFile = string.Format("{0}WEALTH|{1}|{2}|TXN|{3}||||||||||||||||||", contentinFile, dClient.CCLIENTNAME.Trim(), DateTime.Now.ToString("yyyy-MM-dd"), "BULK INTIMATE OF NO COMMON BO IDS/ PHYSICAL FOLIOS FOR DECAMLATION OF FOREIGNERS");
                        contentinFile = string.Format("{0}|RPT{1}|@aPdfAudLogPath={2}|PDF||||||||||||||{3}/", contentinFile, PdfFileName, string.Empty, (dClient.CEMAILADDRESSCC ?? string.Empty).Trim());
                        contentinFile = string.Format("{0}|{1}{2}|Y{3}{4}|||||||||||", contentinFile, (dClient.CEMAILADDRESSBCC ?? string.Empty).Trim(), dClient.CEMAILADDRESS.Trim(), dClient.citpannumber, dClient.cbranchcode);
                        
                        // Every client's record goes through the same FileName and
                        // lstAccountNo-based name, so one text file is built up across the loop.
                        bool IsCreated = ReportFileHelper.WriteFileForDigital(contentinFile, FileName, lstAccountNo + ".txt", null);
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
            // Designer components are released only on explicit disposal, not from a finalizer.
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
