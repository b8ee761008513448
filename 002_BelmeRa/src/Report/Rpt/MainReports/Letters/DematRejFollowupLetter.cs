/*
 * Builds one export and one tilde-delimited instruction row for each distinct NRTAID in the bound
 * list of RptRTADematRejLetSC records. The client id, mail mode and version number come from
 * report parameters. For each NRTAID, ReportHelper.CreateDigitalSignature receives the report, a
 * file name, the PDF options and that NRTAID's rows. ReportFileHelper.WriteFileForDigital then
 * writes the row under a shared header keyed by the client id plus "Sor". Two PrintProgress
 * handlers share serialNo: one advances it and shows it on a label, the other resets it and sets
 * group-footer page breaks.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Summary description for DematRejFollowupLetter.
    /// </summary>
    public partial class DematRejFollowupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        void ProcessDematRejFollowupLetter() 
        {
            try
            {
                var _dataSourceValues = DataSource as List<BelmeRa.Model.Reports.RptRTADematRejLetSC>;
                List<string> lstFileFlatData = new List<string>();

                string CDSLID = Convert.ToString(Parameters["RptTempClientId"].Value);

                // Sorting before grouping makes each group's first element its lowest NRECORDORDER
                // record, and groups come out in order of first appearance. For example, (order 2,
                // RTA 7), (1, 7), (3, 9) yields RTA 7's order-1 record, then RTA 9.
                var sortedUnitize = _dataSourceValues.OrderBy(item => item.NRECORDORDER).GroupBy(item => item.NRTAID).Select(item => item.First()).ToList();
                string strFirstRow = string.Format("~R_SOR~DmtRegFU_{0}", DateTime.Now);
                lstFileFlatData.Add(strFirstRow + "~R_EOR");

                foreach (var item in sortedUnitize)
                {
                    BelmeRa.Model.Reports.RptRTADematRejLetSC rptData = item;

                    // Collects every row for this NRTAID, in source order, to pass to the export.
                    List<BelmeRa.Model.Reports.RptRTADematRejLetSC> dynField = _dataSourceValues.Where((item1) => (item1.NRTAID == rptData.NRTAID)).ToList();
                    if (dynField != null && dynField.Count > 0)
                    {
                        string strReportFoldername = string.Empty;
                        strReportFoldername = string.Format(@"{0}", CDSLID);

                        string strFilePath = string.Format(@"{0}_{1}_{2}", CDSLID, rptData.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        lstFileFlatData.Add(string.Format(@"{0}_{1}", rptData.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        strReportFoldername = string.Format(@"{0}_{1}_{2}", strReportFoldername, rptData.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // Refers to the report's own PDF options object, so a password set here
                        // stays on it for later NRTAIDs unless it is overwritten.
                        DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions = ExportOptions.Pdf;

                        string strReportPassword = string.Empty;
                        // RptSendRejectionMail modes: 0 leaves the options as they are, 1 uses the
                        // NRTAID as the open password, 2 passes null options, and 3 sets no
                        // password.
                        if (Convert.ToInt32(Parameters["RptSendRejectionMail"].Value) != 0)
                        {

                            if (Convert.ToInt32(Parameters["RptSendRejectionMail"].Value) == 1)
                            {
                                strReportPassword = rptData.NRTAID.ToString();
                            }
                            else if (Convert.ToInt32(Parameters["RptSendRejectionMail"].Value) == 2)
                            {
                                pdfExportOptions = null;
                            }
                            else if (Convert.ToInt32(Parameters["RptSendRejectionMail"].Value) == 3)
                            {
                                strReportPassword = null;
                            }

                            // In mode 2 the password is still empty, so the null options are never
                            // dereferenced here.
                            if (!string.IsNullOrEmpty(strReportPassword))
                            {
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = strReportPassword;
                            }
                        }
                        ReportHelper.CreateDigitalSignature(
                            this,
                            strFilePath,
                            pdfExportOptions, dynField);

                        string strDynTemp = string.Empty;
                        strDynTemp = string.Format(@"DS_{0}~{1}~{2}", Convert.ToString(rptData.NFIRMNUMBER).Trim(),
                            Parameters["ReportVersionNumber"].Value,
                            rptData.NRTAID
                            );

                        // Format index 3 comes before index 2, so the row reads
                        // "~DS_...~name~SOR_DATE~ddMMyyyy".
                        string strSecondRow = string.Format("~{0}~{1}~{3}~{2}", strDynTemp, rptData.CRTAFIRSTNAME.Trim(), DateTime.Now.ToString("ddMMyyyy"), "SOR_DATE");
                        // The TO slot is left empty, and the CC address follows TO_NAME.
                        strSecondRow = string.Format("{0}~{1}~TO~{2}~TO_NAME~{3}", strSecondRow, strReportFoldername, string.Empty, (rptData.CEMAILADDRESSCC ?? string.Empty).Trim());

                        strSecondRow = string.Format("{0}~CC~{1}~BCC~{2}~EMAIL~{3}~ND~~{4}", strSecondRow, (rptData.CEMAILADDRESSBCC ?? string.Empty).Trim(), rptData.CEMAILADDRESSORIGNAL.Trim(), rptData.CITPANNUMBERORIGNAL, "R_EOR");

                        bool isFileWritten = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(strSecondRow, strFirstRow, CDSLID + "Sor", null);
                    }
                }

            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }


        private void DematRejFollowupLetter_PrintProgress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            serialNo++;
            // The label shows the counter twice, so the third call displays "3/3".
            xrLabelInstructionNo.Text = string.Format("{0}/{0}", serialNo);
        }

        private void DematRejFollowupLetter_PrintProgress_1(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            serialNo = 0;
            // Resets the shared counter and breaks the page before every GroupFooter1 except the
            // first.
            GroupFooter1.Band.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
        }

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
