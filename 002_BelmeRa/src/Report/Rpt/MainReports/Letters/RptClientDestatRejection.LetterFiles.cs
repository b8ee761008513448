/*
 * Exports and signs one file per distinct client ID in the report's data rows, and appends one
 * pipe-delimited line per client to an NSE_CML.txt index under the main folder. SignReport reads
 * three report parameters through the DigSignConstants names: the root folder, the encryption mode
 * and the client type. The encryption mode chooses each client's PDF open password. The report's
 * DataSource must already hold the list of letter rows before SignReport runs.
 */
using System;
using System.Linq;
using BelmeRa.Report.Helper;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDestatRejection : XtraReport
    {
        // The DigSignConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class DigSignConstants
        {
            internal const string mainFolderName = nameof(mainFolderName);
            /// <summary>
            /// Encryption modes: 0 leaves the PDF options as they are, 1 uses the client ID as
            /// password, 2 passes null options, 3 uses the PAN number, and any other nonzero value
            /// sets an empty password.
            /// </summary>
            internal const string FileEncryption = nameof(FileEncryption);
            internal const string clientType = nameof(clientType);
        }
        private void SignReport()
        {
            try
            {
                // If the data source is not this list type, `as` yields null and the LINQ call
                // below throws inside the try.
                CRptClientMstBOList = base.DataSource as List<BelmeRa.Model.Reports.RptClientDestatLettersSC>;


                List<string> arrFileListForDigitalSign = new List<string>();
                string comMainFolderName = Convert.ToString(this.Parameters[DigSignConstants.mainFolderName].Value);
                // GroupBy keeps the order in which keys first appear, so this returns each
                // client's first row in NCLIENTPANCENTER order. For example, rows
                // (A,2),(B,1),(A,1) sort to (B,1),(A,1),(A,2) and give B, then A.
                List<Model.Reports.RptClientDestatLettersSC> finalList = CRptClientMstBOList.OrderBy(x => x.NCLIENTPANCENTER).GroupBy(x => x.CCLIENTBOID).Select(g => g.First()).ToList();

                string currentDate = string.Format("{0:MMMMyyyy}", DateTime.Now);

                arrFileListForDigitalSign.Add(currentDate + "\\NSE_CML.txt");

                foreach (var itemMst in finalList)
                {
                    // Takes every row for this client, not only the first, so the client's file is
                    // built from all of its rows.
                    var objClientMstList = CRptClientMstBOList.Where(m => m.CCLIENTBOID == itemMst.CCLIENTBOID).ToList();

                    if (objClientMstList != null && objClientMstList.Count > 0)
                    {
                        string comClientDetailsFolderName = string.Empty;
                        comClientDetailsFolderName = string.Format("{0}\\NSE_CML", comMainFolderName);
                        // With root "D:\Out", client "1201" and output type Pdf, this gives
                        // "D:\Out\NSE_CML\1201.pdf"; the extension is the lower-cased name of the
                        // output type.
                        string outputPathClientRegister = string.Format("{0}\\NSE_CML\\{1}.{2}", comMainFolderName, itemMst.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        arrFileListForDigitalSign.Add(string.Format(@"NSE_CML\{0}.{1}", itemMst.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        comClientDetailsFolderName = string.Format("{0}\\NSE_CML\\{1}.{2}", comClientDetailsFolderName, itemMst.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // This is the report's own export options object, so a password set here
                        // stays on the report for the next export.
                        DevExpress.XtraPrinting.PdfExportOptions pdfSetting = this.ExportOptions.Pdf;
                        string pwdSettings = string.Empty;
                        // When the mode is 0, password handling is skipped and the options are
                        // left as they are.
                        if (Convert.ToInt32(this.Parameters[DigSignConstants.FileEncryption].Value) != 0)
                        {
                            if (Convert.ToInt32(this.Parameters[DigSignConstants.FileEncryption].Value) == 1)
                            {
                                pwdSettings = itemMst.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(this.Parameters[DigSignConstants.FileEncryption].Value) == 2)
                            {
                                pdfSetting = null;
                            }
                            else if (Convert.ToInt32(this.Parameters[DigSignConstants.FileEncryption].Value) == 3)
                            {
                                pwdSettings = itemMst.CITPANNUMBER;
                            }

                            // An empty value clears any password left from an earlier client.
                            // Mode 2 passes null options, so they are not touched.
                            if (pdfSetting != null)
                            {
                                pdfSetting.PasswordSecurityOptions.OpenPassword = pwdSettings;
                            }
                        }

                        // Writes and signs this client's file at the output path, using the
                        // options chosen above, which may be null.
                        ReportHelper.CreateDigitalSignature(this, outputPathClientRegister, pdfSetting, objClientMstList);

                        string strLineForDigSignTxt = string.Empty;
                        // The line opens with the trimmed firm number, the client type and the
                        // client ID, then two empty fields, e.g. "12|CT|1201||".
                        strLineForDigSignTxt = string.Format("{0}|{1}|{2}||", System.Convert.ToString(itemMst.NFIRMNUMBER).Trim(), this.Parameters[DigSignConstants.clientType].Value, itemMst.CCLIENTBOID);
                        // Adds the client name and today's date as dd-MM-yyyy, then a long run of
                        // empty fields that puts the later values at fixed column positions.
                        strLineForDigSignTxt = string.Format(
                                "{0}|{1}|{2}|{3}|||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||||",
                                 new object[]{strLineForDigSignTxt, itemMst.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd-MM-yyyy"), string.Empty });

                        strLineForDigSignTxt = string.Format(
                                     "{0}|||||||||||||||||||{1}|||{2}|{3}",
                                     new object[]{ strLineForDigSignTxt, comClientDetailsFolderName, string.Empty, string.Empty });

                        // Email, PAN and branch code go into their fixed columns; Trim throws if
                        // the email or the name is null.
                        strLineForDigSignTxt = string.Format(
                                     "{0}|{1}|||||||||||{2}||{3}||{4}||",
                                     new object[]{ strLineForDigSignTxt, string.Empty,
                                     itemMst.CEMAILADDRESS.Trim(), itemMst.CITPANNUMBER, itemMst.CBRANCHCODE  });


                        // Appends this client's line to NSE_CML.txt under the root folder, so the
                        // index gets one line per client processed.
                        BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(strLineForDigSignTxt, currentDate, comMainFolderName + @"\NSE_CML.txt", null);
                    } // client not null condition
                } // client foreach
            } // try
            catch (Exception objEx)
            {

                // Callers get a plain Exception that carries only the original message.
                throw new Exception(objEx.Message);
            } // Catch
        }// signReport
    }// cls
}// nms
