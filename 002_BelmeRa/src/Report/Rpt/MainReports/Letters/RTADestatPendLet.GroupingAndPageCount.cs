/*
 * Builds one digitally signed export per distinct NRTAID in the bound list of ReportRTAPendingSC
 * rows, and writes a tilde-separated mail record for each export. Those records go into a batch
 * keyed by a shared timestamp. DoChangeDetailSecondaryGrouping sets the nesting order of
 * emailGroupHeader's group fields. The page events keep two counters: _firstCounter is set to zero
 * by ResetPageCounter and then numbers each printed page-count cell, while _secondCounter grows
 * each time xrtPage prints.
 */
#region BDS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

#endregion

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADestatPendLet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Group band whose GroupFields are replaced as a whole by DoChangeDetailSecondaryGrouping.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand emailGroupHeader;
        #region "Events"
        
        private void RTADestatPendLet_DataSourceDemanded()
        {
            try
            {
                // If DataSource is not a List<ReportRTAPendingSC>, this is null and the LINQ call
                // below throws, which the catch block rewraps.
                _reportData = DataSource as List<ReportRTAPendingSC>;
                List<string> strContentItemsDigital = new List<string>();
                string strParam = Convert.ToString(Parameters["prmNSCBROKERAGEID"].Value);
                // Keeps the first row of each NRTAID, sorted ascending, so the loop runs once per
                // distinct NRTAID and not once per row.
                List<ReportRTAPendingSC> templstDeptPending = _reportData.OrderBy(x => x.NRTAID).GroupBy(x => x.NRTAID).Select(x => x.FirstOrDefault()).ToList();
                // The timestamp is taken once so every file and mail record in this run shares the
                // same batch key; the first content line is this key.
                string stuniquedatetime = string.Format("{0:ddMMMyyyyhmmtt}", DateTime.Now);
                strContentItemsDigital.Add(stuniquedatetime + "\r\n");

                #region Digital Sign
                
                // Each pass selects all rows of one NRTAID and hands them to the signing helper,
                // so each document contains only that NRTAID's rows.
                foreach (ReportRTAPendingSC objReport in templstDeptPending)
                {
                    //OrderBy should be in the same order as report layout group by. If group by is not there then dont use group by or use group by on OrderBy
                    List<ReportRTAPendingSC> templstDeptPendingNew = _reportData.Where(x => x.NRTAID == objReport.NRTAID)
                                                                                    .ToList();

                    if (templstDeptPendingNew != null)
                    {
                        if (templstDeptPendingNew.Count > 0)
                        {
                            string strFileName = string.Empty;

                            strFileName = string.Format("{0}", strParam);
                        
                            // Output path pattern is parameter_NRTAID_type; for example, a
                            // parameter of B1, an NRTAID of 42 and an output type that lowercases
                            // to pdf give B1_42_pdf.
                            string strPDFPath = string.Format("{0}_{1}_{2}", strParam, objReport.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            strContentItemsDigital.Add(string.Format("{0}.{1}", objReport.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                            strFileName = string.Format("{0}_{1}_{2}", strFileName, objReport.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            // Starts from the report's own PDF options, so any open password set
                            // below is applied to those options.
                            PdfExportOptions stremExportOptions = ExportOptions.Pdf;
                            string strUserPassword = string.Empty;
                            // PDF_Encrypt 0 keeps the default options. A value of 1 uses the
                            // NRTAID as the open password. A value of 2 passes no options at all.
                            // A value of 3 leaves the password null, so none is applied.
                            if (Convert.ToInt32(Parameters["PDF_Encrypt"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["PDF_Encrypt"].Value) == 1)
                                {
                                    strUserPassword = objReport.NRTAID.ToString();
                                }
                                else if (Convert.ToInt32(Parameters["PDF_Encrypt"].Value) == 2)
                                {
                                    stremExportOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters["PDF_Encrypt"].Value) == 3)
                                {
                                    strUserPassword = null;
                                }

                                // A password is set only when one was chosen, so modes 2 and 3
                                // never reach this assignment with a value.
                                if (!string.IsNullOrEmpty(strUserPassword))
                                {
                                    stremExportOptions.PasswordSecurityOptions.OpenPassword = strUserPassword;
                                }
                            }
                            // Produces the signed file at strPDFPath from only this NRTAID's rows.
                            ReportHelper.CreateDigitalSignature(this, strPDFPath, stremExportOptions, templstDeptPendingNew);
                          
                            string strMailSMSContentForDigital = string.Empty;
                            // Attachment name is the trimmed firm number, the REPORTNAME parameter
                            // value and the NRTAID joined by underscores, with a .PDF suffix.
                            strMailSMSContentForDigital = string.Format("{0}_{1}_{2}.PDF", Convert.ToString(objReport.NFIRMNUMBER).Trim(), Parameters["REPORTNAME"].Value, objReport.NRTAID.ToString());

                            // Fields are joined with "~" in a fixed order: attachment name,
                            // recipient first name, send time, then the body text. The body text
                            // itself ends in "~", so the next append leaves an empty field after
                            // it.
                            string strMailContentForDigital = string.Format("{0}~{1}~{2}~{3}", strMailSMSContentForDigital,
                                                                           objReport.CRTAFIRSTNAME.Trim(),
                                                                           DateTime.Now.ToString("d MMM yyyy hh:mmtt"),
                                                                           "Dear Sir/Madam, Please find enclosed herewith above mentioned files earmarked to your office.A printed copy of the same will be sent to your office.Please acknowledge the file upon receipt of the same.In case you have any further clarification, please feel free to contact us.\r\n\r\nThanking you,\r\n\r\n Contoso Corporation~");

                            // Appends the export file name, an empty field and the trimmed CC
                            // address; a null CC becomes an empty field and does not throw.
                            strMailContentForDigital = string.Format("{0}~{1}~{2}~{3}", strMailContentForDigital,
                                                                                        strFileName,
                                                                                         string.Empty,
                                                                                          (objReport.CEMAILADDRESSCC ?? string.Empty).Trim());

                            // Appends the BCC address followed by a line break, then the original
                            // email address, the PAN value and the literal None.
                            // CEMAILADDRESSORIGNAL is trimmed without a null guard, unlike CC and
                            // BCC.
                            strMailContentForDigital = string.Format("{0}~{1}\r\n~{2}~{3}~{4}", strMailContentForDigital,
                                                                                                (objReport.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                                                                                                 objReport.CEMAILADDRESSORIGNAL.Trim(),
                                                                                                  Convert.ToString(objReport.CITPANNUMBERORIGNAL),
                                                                                                   "None");

                            //Write TXT File to Create Mail Content
                            bool blnFileWritten = ReportFileHelper.WriteFileForDigital(strMailContentForDigital, stuniquedatetime, strParam + ".pdf", null);
                        }
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                // Only the message is carried forward in a new plain Exception.
                throw new Exception(exp.Message);
            }
        }

        /// <summary>
        /// Rebuilds the group fields from scratch on each call, so repeated calls replace the
        /// fields and never add to them.
        /// </summary>
        private void DoChangeDetailSecondaryGrouping(int iSortIndex)
        {
            switch (iSortIndex)
            {
                // Sort index 0 nests by email address first, then RTA type, then NRTAID.
                case 0:
                    {
                        DevExpress.XtraReports.UI.GroupField groupFieldcEMAILADDRESSORIGNAL = new DevExpress.XtraReports.UI.GroupField("CEMAILADDRESSORIGNAL");
                        DevExpress.XtraReports.UI.GroupField groupFieldcRTATYPE = new DevExpress.XtraReports.UI.GroupField("CRTATYPE");
                        DevExpress.XtraReports.UI.GroupField groupFieldNRTAID = new DevExpress.XtraReports.UI.GroupField("NRTAID");
                        this.emailGroupHeader.GroupFields.Clear();
                        this.emailGroupHeader.GroupFields.Add(groupFieldcEMAILADDRESSORIGNAL);
                        this.emailGroupHeader.GroupFields.Add(groupFieldcRTATYPE);
                        this.emailGroupHeader.GroupFields.Add(groupFieldNRTAID);
                        break;
                    }
                // Index 1 nests by RTA type first, then email address, then NRTAID.
                case 1:
                    {
                        DevExpress.XtraReports.UI.GroupField groupFieldcRTATYPE = new DevExpress.XtraReports.UI.GroupField("CRTATYPE");
                        DevExpress.XtraReports.UI.GroupField groupFieldcEMAILADDRESSORIGNAL = new DevExpress.XtraReports.UI.GroupField("CEMAILADDRESSORIGNAL");
                        DevExpress.XtraReports.UI.GroupField groupFieldNRTAID = new DevExpress.XtraReports.UI.GroupField("NRTAID");
                        this.emailGroupHeader.GroupFields.Clear();
                        this.emailGroupHeader.GroupFields.Add(groupFieldcRTATYPE);
                        this.emailGroupHeader.GroupFields.Add(groupFieldcEMAILADDRESSORIGNAL);
                        this.emailGroupHeader.GroupFields.Add(groupFieldNRTAID);
                        break;
                    }
                // Any other index, including negatives, uses the same order as index 1.
                default:
                    {
                        DevExpress.XtraReports.UI.GroupField groupFieldcRTATYPE = new DevExpress.XtraReports.UI.GroupField("CRTATYPE");
                        DevExpress.XtraReports.UI.GroupField groupFieldcEMAILADDRESSORIGNAL = new DevExpress.XtraReports.UI.GroupField("CEMAILADDRESSORIGNAL");
                        DevExpress.XtraReports.UI.GroupField groupFieldNRTAID = new DevExpress.XtraReports.UI.GroupField("NRTAID");
                        this.emailGroupHeader.GroupFields.Clear();
                        this.emailGroupHeader.GroupFields.Add(groupFieldcRTATYPE);
                        this.emailGroupHeader.GroupFields.Add(groupFieldcEMAILADDRESSORIGNAL);
                        this.emailGroupHeader.GroupFields.Add(groupFieldNRTAID);
                        break;
                    }
            }
        }

        //Document Report Events
        private void ResetPageCounter(object sender, EventArgs e)
        {
            // Restarts page numbering so the next page-count cell prints as page 1.
            this._firstCounter = 0;
        }

        private void xrtcPageCount_BeforePrint(object sender, CancelEventArgs e)
        {
            // Increments before formatting, so after a reset the first cell reads "Page 1 of ".
            this._firstCounter = this._firstCounter + 1;
            // Only the "Page N of " prefix is written here; the text shows no total.
            this.xrTableCell12.Text = string.Format("Page {0} of ", _firstCounter);
        }

        private void xrtAllRecCount_PrintOnPage(object sender, PrintEventArgs e)
        {
        }

        private void xrtPage_BeforePrint(object sender, EventArgs e)
        {
            // Counts the pages printed; this counter is never reset in these methods.
            _secondCounter = _secondCounter + 1;

        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Releases the designer components container before the base report is disposed.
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

        #endregion
    }




}
