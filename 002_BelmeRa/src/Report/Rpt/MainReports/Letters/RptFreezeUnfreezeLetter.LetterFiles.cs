/*
 * For each firm number in the report's rows, this produces a digitally signed PDF through
 * ReportHelper and writes a tilde-separated descriptor record to a ".fdi" file named after the
 * pdfPass parameter. Rows are sorted by branch code and grouped by firm number. The first row of
 * each group supplies the client fields, while all of that firm's rows go to the signing call. The
 * pdfPass, pdfPassOption and FinancialYear values and the report's shared PDF export options drive
 * every iteration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Summary description for RptFreezeUnfreezeLetter.
    /// </summary>
    public partial class RptFreezeUnfreezeLetter : DevExpress.XtraReports.UI.XtraReport
	{
        // The CommonConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class CommonConstants
        {
            internal const string CurrentDateFormat = nameof(CurrentDateFormat);
            internal const string CurrentDateFormat23 = nameof(CurrentDateFormat23);
        }
        private void CreatePDFForDigitalSign()
        {
            try
            {
                // The "as" cast gives null when the data source is not this list type, and the
                // LINQ call below then throws inside the try.
                reportData = this.DataSource as List<Model.Reports.RptDormantCommonDebitDISCloseNoteLetterSC>;
                List<string> FileContents = new List<string>();
                string pdfPass = Convert.ToString(this.Parameters["pdfPass"].Value);

                // GroupBy keeps the order in which keys first appear, so firms follow their lowest
                // branch code: branches B2 (firm 7) and B1 (firm 9) yield firm 9 first.
                List<RptDormantCommonDebitDISCloseNoteLetterSC> fminfo = reportData.OrderBy(x => x.CBRANCHCODE).GroupBy(z => z.NFIRMNUMBER).Select(r => r.FirstOrDefault()).ToList();
                // One timestamp is taken per run, so every firm's PDF name and file write share
                // the same stamp.
                string Now = "CDAS_" + string.Format("{0:" + CommonConstants.CurrentDateFormat + "}", DateTime.Now);
                FileContents.Add(Now + ".001~");
                foreach (var item in fminfo)
                {
                    List<RptDormantCommonDebitDISCloseNoteLetterSC> itemList = reportData.Where(x => x.NFIRMNUMBER == item.NFIRMNUMBER).ToList();
                    if (itemList != null)
                    {
                        if (itemList.Count > 0)
                        {
                            string pdfname = string.Empty;
                            pdfname = string.Format("{0}_" + Now, pdfPass);
                            string pdfsignname = string.Format("{0}_{1}_{2}", pdfPass, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            FileContents.Add("letter" + '~' + item.CCLIENTBOID + '~' + Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            // With pdfPass "P", Now "CDAS_X", client "C1" and output type Pdf,
                            // this gives "P_CDAS_X_C1_pdf", while pdfsignname is "P_C1_pdf" with
                            // no timestamp.
                            pdfname = string.Format("{0}_{1}_{2}", pdfname, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
                            string password = string.Empty;
                            // Option 0 leaves the export options as they are, and any value other
                            // than 1, 2 or 3 sets an empty open password.
                            if (Convert.ToInt32(this.Parameters["pdfPassOption"].Value) != 0)
                            {
                                if (Convert.ToInt32(this.Parameters["pdfPassOption"].Value) == 1) password = item.CCLIENTBOID;
                                else if (Convert.ToInt32(this.Parameters["pdfPassOption"].Value) == 2) pdfOptions = null;
                                else if (Convert.ToInt32(this.Parameters["pdfPassOption"].Value) == 3) password = item.citpannumber;

                                // Option 2 has no options to touch here. This writes onto the
                                // report's shared export options, so every firm sets its own value.
                                if (pdfOptions != null) pdfOptions.PasswordSecurityOptions.OpenPassword = password;
                            }
                            // Only this firm's rows are signed, under the name without the
                            // timestamp.
                            ReportHelper.CreateDigitalSignature(this, pdfsignname, pdfOptions, itemList);

                            string Newstringbirn = string.Empty;
                            Newstringbirn = string.Format("{0}~{1}~{2}", Convert.ToString(item.NFIRMNUMBER).Trim(), FinancialYear, item.CCLIENTBOID);
                            // The first record line is "0053~firm~year~client~name~time".
                            // CCLIENTNAME is trimmed without a null check, unlike the email
                            // fields.
                            string recordFirstLine = "0053" + '~' + Newstringbirn + '~' + item.CCLIENTNAME.Trim() + '~' + DateTime.Now.ToString(CommonConstants.CurrentDateFormat23);
                            // string.Format writes null arguments as empty text, so absent email
                            // addresses leave empty fields between the tildes.
                            Newstringbirn = string.Format("{0}\n" + "{1}~" + "{2}~" + "1~" + "{3}", recordFirstLine, pdfname, string.Empty, item.CEMAILADDRESSCC == null ? null : item.CEMAILADDRESSCC.Trim());
                            Newstringbirn = string.Format("{0}~{1}~{2}~{3}~{4}~", Newstringbirn, item.CEMAILADDRESSBCC == null ? null : item.CEMAILADDRESSBCC.Trim(), item.CEMAILADDRESS == null ? null : item.CEMAILADDRESS.Trim(), item.citpannumber, item.cbranchcode);
                            // One write is made per firm, under the run's timestamp and the
                            // pdfPass-based ".fdi" name.
                            bool isWritten = Helper.ReportFileHelper.WriteFileForDigital(Newstringbirn, Now, pdfPass + ".fdi", null);
                        }
                    }
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #region ///Designer

        protected override void Dispose(bool disposing)
        {
            // Designer components exist only when the designer created them, hence the null check
            // before base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion
    }
}
