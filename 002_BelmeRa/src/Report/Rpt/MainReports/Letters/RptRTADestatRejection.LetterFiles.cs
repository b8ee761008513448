/*
 * Produces one signed export and one message block per registrar in the report's data. The method
 * groups the bound rows by NRTAID and exports each group through
 * ReportHelper.CreateDigitalSignature, with the open password chosen by the FileDownLoadSecurity
 * parameter. It then appends an HTML-formatted text block to a file named after the HeaderText
 * parameter, passing the run's timestamp line as the header. EncodeScriptArgument prepares the
 * firm name for use inside the block's inline script call.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using DevExpress.XtraRichEdit;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTADestatRejection : DevExpress.XtraReports.UI.XtraReport
    {
        private void RptRTADestatRejection_DataSourceRowChanged()
        {
            try
            {
                _datasource = this.DataSource as List<RptRTADestatLettersSC>;
                List<string> lstTrxLog = new List<string>();
                string FirmName = Convert.ToString(Parameters["HeaderText"].Value);
                // Keeps the first row of each NRTAID in ascending order, so rows for registrars 7,
                // 3, 7 yield one pass for 3 and then one for 7.
                List<RptRTADestatLettersSC> lstRTA = _datasource.OrderBy(x => x.NRTAID).GroupBy(w => w.NRTAID).Select(fc => fc.First()).ToList();
                string TRXLOGTIME = string.Format("RTA Rejection Letter generated at {0}", DateTime.Now);
                lstTrxLog.Add(TRXLOGTIME + "\n");
                foreach (var item in lstRTA)
                {
                    List<RptRTADestatLettersSC> lstRTADestat = _datasource.Where(x => x.NRTAID == item.NRTAID).ToList();
                    if (lstRTADestat != null && lstRTADestat.Count > 0)
                    {
                        string RemarkHtmlValue = string.Empty;
                        // The firm name is escaped for a single-quoted script argument inside an
                        // HTML attribute, and the file name is added to this string below.
                        RemarkHtmlValue = string.Format("<span class=TrxFileLinks  onclick=\"FileLinkPopupOnClick('{0}','", EncodeScriptArgument(FirmName));
                        string NewFileName = string.Format("<span class=TrxFileLinks  onclick=\"FileLinkPopupOnClick('{0}','{1}_{2}.pdf','", FirmName, item.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        lstTrxLog.Add(string.Format("{0}_{1}.pdf", item.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        RemarkHtmlValue = string.Format("{0}{1}_{2}.pdf','", RemarkHtmlValue, item.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        DevExpress.XtraPrinting.PdfExportOptions PdfExportOptions = ExportOptions.Pdf;
                        string Password = string.Empty;
                        // 0 sets no password, 1 uses the NRTAID as the open password, 2 passes
                        // null options, and 3 sets a null password.
                        if (Convert.ToInt32(Parameters["FileDownLoadSecurity"].Value) != 0)
                        {
                            if (Convert.ToInt32(Parameters["FileDownLoadSecurity"].Value) == 1)
                            {
                                Password = item.NRTAID.ToString();
                            }
                            else if (Convert.ToInt32(Parameters["FileDownLoadSecurity"].Value) == 2)
                            {
                                PdfExportOptions = null;
                            }
                            else if (Convert.ToInt32(Parameters["FileDownLoadSecurity"].Value) == 3)
                            {
                                Password = null;
                            }
                            // Modes 2 and 3 leave the password null or empty, so the null options
                            // in mode 2 are never dereferenced here.
                            if (!String.IsNullOrEmpty(Password))
                                PdfExportOptions.PasswordSecurityOptions.OpenPassword = Password;
                        }
                        // The export holds every row of this registrar, not only the
                        // representative row.
                        ReportHelper.CreateDigitalSignature(this, NewFileName, PdfExportOptions, lstRTADestat);
                        string OutWordString = string.Empty;
                        OutWordString = string.Format("Firm Name : {0}, RTA File Name : {1}, RTA ID : {2} ", Convert.ToString(item.NFIRMNUMBER).Trim(), Parameters["PdfFileName"].Value, item.NRTAID.ToString());
                        OutWordString = string.Format("{0}Dear {1}({2}){3}", OutWordString, WebUtility.HtmlEncode(item.CRTAFIRSTNAME.Trim()), DateTime.Now.ToString("MM/dd/yyyy"), ",<br/>");
                        OutWordString = string.Format("{0}{3}Pls findattached your DESTAT File {1}.{3}Thanks&Regards,{3}{2}ExampleCapitalFirm", OutWordString, RemarkHtmlValue, string.Empty, "<br/>");
                        // Appends the e-mail, then the branch code, each after a line break,
                        // followed by a separator line that closes this registrar's block.
                        OutWordString = string.Format("{0}{1}{2}{1}{4}{3}===========================================", OutWordString, "<br/>", WebUtility.HtmlEncode(item.CEMAILADDRESSORIGNAL.Trim()), "<br/>", WebUtility.HtmlEncode(Convert.ToString(item.CBRANCHCODE)));
                        // Each registrar adds one block to the same FirmName.txt file, with
                        // TRXLOGTIME as the header text.
                        ReportFileHelper.WriteFileForDigital(OutWordString, TRXLOGTIME, FirmName + ".txt", null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the original exception type and stack trace are
                // lost.
                throw new Exception(ex.Message);
            }
        }
        private static string EncodeScriptArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            // Backslashes are doubled first so that the ones added for quotes and line breaks are
            // not doubled again. For example, O'Neil becomes O\'Neil, and HTML encoding then turns
            // the quote into &#39;, which the browser decodes back before the script reads it.
            string escaped = value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
            return WebUtility.HtmlEncode(escaped);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
