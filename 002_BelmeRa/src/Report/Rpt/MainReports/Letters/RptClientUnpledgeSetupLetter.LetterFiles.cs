/*
 * Produces a digitally signed letter file for each pledgor in the report's data rows, and appends
 * a mail record for each one to a shared trail file. GenerateClientLetters orders the rows and
 * keeps one representative row per CPLEDGORBOID. It builds file names and mail text by formatting
 * table strings with client fields and report parameters, and it chooses the PDF open-password
 * behaviour from a numeric parameter. It then passes the report and that client's rows to
 * ReportHelper.CreateDigitalSignature, and passes the composed text to
 * ReportFileHelper.WriteFileForDigital. Dispose releases the designer components before the base
 * report.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Report.Helper;

using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientUnpledgeSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        // Ice5dp14fbadckMzOK9V stands for the string table that this letter's texts are stored in (each passed in its stored
        // form). The table is not in the source, so the accessor returns a key of its own form.
        internal static class Ice5dp14fbadckMzOK9V
        {
            /// <summary>
            /// Prefixes the passed text with "#", so "ab" comes back as "#ab".
            /// </summary>
            internal static string pny7ck1NPwS06eiAXLg6(string value)
            {
                return "#" + value;
            }
        }
        void GenerateClientLetters()
        {
            try
            {
                // Any data source that is not a List<RptPledgeSetupLetterSC> leaves objRptList
                // null, so the OrderBy below throws and the catch handles it.
                objRptList = this.DataSource as List<RptPledgeSetupLetterSC>;
                List<string> logMistakes = new List<string>();
                string sEmailSubject = Convert.ToString(Parameters[Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("丄覎谯髻伢鞉")].Value);

                // client's order should be same
                List<RptPledgeSetupLetterSC> lstGroups = objRptList.OrderBy(i => i.SRNO).GroupBy(p => p.CPLEDGORBOID).Select(s => s.FirstOrDefault()).ToList();

                // DateTime.Now is the only format argument, and the resulting name is reused for
                // every client's record in this run.
                string sLogTrailName = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("绎丆签碙撍抽纷覎嘖弶帹髻伢鞉昄噘飑诂壢詵弰鞛扚绎丆签碙"), DateTime.Now);
                
                // The first entry in logMistakes is the trail name followed by a fixed suffix.
                logMistakes.Add(sLogTrailName + Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("却脖绱牠躋"));

                if (lstGroups != null) {
                    // lstGroups holds the first row of each CPLEDGORBOID after sorting by SRNO, so
                    // clients run in order of their lowest SRNO; for rows 1:A, 2:B, 3:A, client A
                    // runs before B.
                    foreach (RptPledgeSetupLetterSC objClient in lstGroups) {
                        // Gathers every row for this pledgor in the data source's own order, not
                        // SRNO order. The list always contains at least the representative row, so
                        // the Count check never skips a client.
                        List<RptPledgeSetupLetterSC> lstPledgeSetup = objRptList.Where(p => p.CPLEDGORBOID == objClient.CPLEDGORBOID).ToList();

                        string sNsdlEntryAmt = string.Empty;
                        if (lstPledgeSetup != null && lstPledgeSetup.Count > 0)
                        {
                            sNsdlEntryAmt = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾绽抟纉抟絯"), sEmailSubject);

                            string sRptFileName = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾绽抟纉抍紷抑絧拔拁缏抳鏰詵鈮絃拁缏抳鏰詵鏇絃抾绽抟纉抛絯"), sEmailSubject, objClient.CPLEDGORBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                              
                            logMistakes.Add(string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾绽抝缕択絪詵鏧絃拁缏抳鏰詵鈮絃拁缏抳鏰詵鏇絃"), objClient.CPLEDGORBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            
                            // Formats sNsdlEntryAmt again with the same pattern as sRptFileName,
                            // but its previous value takes the place of the subject.
                            sNsdlEntryAmt = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾绽抟纉抍紷抑絧拔拁缏抳鏰詵鈮絃拁缏抳鏰詵鏇絃抾绽抟纉抛絯"), sNsdlEntryAmt, objClient.CPLEDGORBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            

                            PdfExportOptions pdfExportOption = this.ExportOptions.Pdf;
                            

                            string strPwd = string.Empty;
                            // Mode 1 uses the pledgor id as the password, mode 3 uses the original
                            // PAN value, and mode 2 drops the PDF options. Mode 0 and any other
                            // value leave strPwd empty.
                            if (Convert.ToInt32(Parameters[Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("纈絳泺细綁絽")].Value) == 0)
                            {
                                
                            }
                            else if (Convert.ToInt32(Parameters[Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("纈絳泺细綁絽")].Value) == 1)
                                strPwd = objClient.CPLEDGORBOID;
                            else if (Convert.ToInt32(Parameters[Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("纈絳泺细綁絽")].Value) == 2)                            
                                pdfExportOption = null;
                            else if (Convert.ToInt32(Parameters[Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("纈絳泺细綁絽")].Value) == 3)
                                strPwd = objClient.CITPANNUMBERORIGNAL;

                            // A non-empty password only arises in modes 1 and 3, where
                            // pdfExportOption is still set. In every other case the shared report
                            // options get an empty password, so one client's password does not
                            // carry over to the next.
                            if (!string.IsNullOrEmpty(strPwd))
                                pdfExportOption.PasswordSecurityOptions.OpenPassword = strPwd;
                            else if (pdfExportOption != null)
                                pdfExportOption.PasswordSecurityOptions.OpenPassword = string.Empty;


                            // Receives null options in mode 2, together with only this client's
                            // rows.
                            ReportHelper.CreateDigitalSignature(this, sRptFileName, pdfExportOption, lstPledgeSetup);

                            
                            string sMailBody = string.Empty;
                            sMailBody = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾绽抺絳抰毿抑拹缻抳鏰詵鈪抝絯"), Convert.ToString(objClient.NFIRMNUMBER).Trim(), Parameters[Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾绽抺絳抰毿抑拹缻抳鏧")].Value, objClient.CPLEDGORBOID);

                            // Each step passes the previous body as the first format argument. A
                            // null name or original address throws here, which ends the run for all
                            // remaining clients.
                            sMailBody = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("鏄絮鏽絮詵鈕抭缕抷緷抾绽抝缕抽絯鏧絯抝缕抽絯鏙絯詵鏪絯抭缕抽絯鏕絯抭缕抽絯鏬絯鏭絯抾绽抝缕抸絯鏽絯詵鏝絯抭缕択絯抾绽抝缕抰絯抾绽抝缕抽絯詵紷纉"), sMailBody, objClient.CCLIENTNAME.Trim(), DateTime.Now.ToString(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("鏍絮扄没挓鐕")), Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("译抪詵鏿絃詵鏧絃詵鏧絃詵鏧絮抙詵鏧絧詵鏄絔抳鏢絃詵鏧絃詵鐗絯"));
                            
                            // Adds to the body the derived entry name, an empty slot, the CC and
                            // BCC addresses (a null counts as empty), the trimmed original
                            // address, the PAN and the branch code.
                            sMailBody = string.Format(Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("抾絟採絔詵鏿絧詵鏄絯綂绱抾绽抸絯鏐絃詵鏫絃抾绽抝缕抰絯鏉絯詵鏐絧抾绽抸絯鏐絃詵鏪絧抾绽抸絯鏐絃詵鏡絛詵鏎絔抭缕抸絯鏭絯抾绽抝缕抰絯詵鏚絯抾绽抸絯鏯絧詵鏬絃抾绽抸絯鏐絃详抭缕抷緷"), sMailBody, sNsdlEntryAmt, string.Empty, (objClient.CEMAILADDRESSCC ?? string.Empty).Trim(), (objClient.CEMAILADDRESSBCC ?? string.Empty).Trim(), objClient.CEMAILADDRESSORIGNAL.Trim(), objClient.CITPANNUMBERORIGNAL, objClient.CBRANCHCODE);
                            
                            // Writes to the trail named by sLogTrailName under a subject-based
                            // file name, with null as the last argument.
                            bool bStatus = ReportFileHelper.WriteFileForDigital(sMailBody, sLogTrailName, sEmailSubject + Ice5dp14fbadckMzOK9V.pny7ck1NPwS06eiAXLg6("颎紛纉"), null);  
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure for any client stops the loop, and callers receive only the message
                // text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Releases components only on explicit disposal, and always disposes the base report.
        /// </summary>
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
