/*
 * Once the report has printed, this code writes one PDF per tax number and adds a matching
 * tilde-separated record to the day's digital index list. Rows from the data source are sorted by
 * document key and grouped by tax number. The first row of each group supplies the client id,
 * addresses and branch used in the file name and the index record. The whole group is passed to
 * ReportHelper.CreateDigitalSignature as that letter's content. Report parameters give the output
 * folder and the password mode.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using BelmeRa.Report.Helper;

    public partial class RptInternalRejectionDISLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Method(s)"

        private void RptInternalRejectionDISLetter_PrintingSystem_AfterPrint()
        {
            try
            {
                listRptInternalRejectionDISLetter = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                List<string> fileNameDIS = new List<string>();
                string outputFilePath = Convert.ToString(Parameters[ReportFileHelper.OutputFileDisPath].Value);
                // Grouping runs after the NDOCKEY sort, so each tax number is represented by its
                // row with the lowest document key; for rows with keys 5 and 2 under one tax
                // number, the key-2 row is chosen.
                var letters = listRptInternalRejectionDISLetter.OrderBy(m=> m.NDOCKEY).GroupBy(m => Convert.ToString(m.CITPANNUMBER)).Select(m => m.FirstOrDefault()).ToList();
                string CurrentFileName = string.Format(ReportFileHelper.TodayFolderDIG, DateTime.Now);
                fileNameDIS.Add(CurrentFileName + "INDEX.LST");
                foreach (var letter in letters)
                {
                    // Rows are matched by plain equality, so every row sharing the tax number goes
                    // into the same letter.
                    List<RptInternalRejectionAndClientModifyLetterSC> letterList = listRptInternalRejectionDISLetter.Where(m => m.CITPANNUMBER == letter.CITPANNUMBER).ToList();
                    if (letterList != null && letterList.Count > 0)
                    {
                        string filepath = string.Empty;
                        filepath = string.Format("{0}", outputFilePath);
                        // digitalBrowseFile and filepath use the same format and arguments, so the
                        // PDF that is written and the path recorded in the index record name the
                        // same file.
                        string digitalBrowseFile = string.Format(ReportFileHelper.BrowseDIS, outputFilePath, letter.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        fileNameDIS.Add(string.Format(ReportFileHelper.DigitalBrowse, letter.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        filepath = string.Format(ReportFileHelper.BrowseDIS, filepath, letter.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        PdfExportOptions options = ExportOptions.Pdf;
                        string password = string.Empty;
                        // Password modes: 0 leaves the report's PDF options as they are, 1 uses
                        // the client id, 3 uses the tax number, and 2 passes null options to the
                        // export.
                        if (Convert.ToInt32(Parameters[ReportFileHelper.PDFPassword].Value) != 0)
                        {
                            if (Convert.ToInt32(Parameters[ReportFileHelper.PDFPassword].Value) == 1)
                                password = letter.CCLIENTBOID;
                            else if (Convert.ToInt32(Parameters[ReportFileHelper.PDFPassword].Value) == 2)
                                options = null;
                            else if (Convert.ToInt32(Parameters[ReportFileHelper.PDFPassword].Value) == 3)
                                password = letter.CITPANNUMBER;

                            // An empty account or tax number clears any earlier open password. This
                            // guard also keeps the null options of value 2 from being touched.
                            if (options != null)
                            {
                                options.PasswordSecurityOptions.OpenPassword = password;
                            }
                        }

                        ReportHelper.CreateDigitalSignature(this, digitalBrowseFile, options, letterList);
                        string info = string.Empty;
                        // The index record is built in four steps into one tilde-separated line.
                        // The empty fields between tildes hold each value at a fixed position, so
                        // adding or removing a tilde shifts every later field.
                        info = string.Format("{0}~{1}~~~", Convert.ToString(letter.NFIRMNUMBER).Trim(), FinancialYear, letter.CCLIENTBOID);
                        // The client name is trimmed without a null check, so a null name throws
                        // and ends the run through the catch below.
                        info = string.Format("{0}{1}~{2}~~", info, letter.CCLIENTNAME.Trim(), DateTime.Now.ToString("MM/dd/yyyy"));
                        info = string.Format("{0}~~~{1}~{2}~~{3}~~NORMAL~1~", info, filepath, string.Empty, letter.CEMAILADDRESSCC == null ? null : letter.CEMAILADDRESSCC.Trim());
                        info = string.Format("{0}~~{1}~{2}~{3}~{4}~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~Y~1~~~~N~~", info, letter.CEMAILADDRESSBCC == null ? null : letter.CEMAILADDRESSBCC.Trim(), letter.CEMAILADDRESS == null ? null : letter.CEMAILADDRESS.Trim(), letter.CITPANNUMBER, letter.CBRANCHCODE);
                        // Each record is handed to WriteFileForDigital with the day's file name
                        // and the index list path under the output folder.
                        ReportFileHelper.WriteFileForDigital(info, CurrentFileName, outputFilePath + ReportFileHelper.INDEXList, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception that carries only the
                // original message.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer,
            // and the base report is disposed in both cases.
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
