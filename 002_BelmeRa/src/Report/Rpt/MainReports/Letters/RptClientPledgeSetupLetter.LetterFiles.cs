/*
 * For each firm in the report's data source, exports one letter file and writes a mail instruction
 * entry for it; a print handler then hides the second- and third-pledgor name tables on rows that
 * lack those names. The field pledgeSetupLetterInfo is filled in
 * RptClientPledgeSetupLetter_DataSourceDemanded and read in Detail2_BeforePrint, so the former
 * must run before printing. The PDF password set for one firm lives on the report's shared export
 * options.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientPledgeSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {

        private void RptClientPledgeSetupLetter_DataSourceDemanded()
        {
            try
            {
                // The "as" cast gives null when DataSource is not this list type.
                pledgeSetupLetterInfo = (this.DataSource as List<RptPledgeSetupLetterSC>);

                List<string> mailInfo = new List<string>();
                var mainName = Convert.ToString(this.Parameters["pMainName"].Value);
                // Sorting by branch before grouping by firm keeps, per firm, the row with the
                // lowest NBRANCHID, since GroupBy keeps source order; rows (firm 7, branch 3) and
                // (firm 7, branch 1) keep the branch 1 row.
                var filterByData = pledgeSetupLetterInfo.OrderBy(m => m.NBRANCHID).GroupBy(m => m.NFIRMID).Select(m => m.FirstOrDefault()).ToList();

                // The same time-stamped key is passed to every WriteFileForDigital call in this
                // run.
                string hashKey = string.Format("hashKey {0}", DateTime.Now);
                mailInfo.Add(hashKey + "needMail");

                foreach (var item in filterByData)
                {
                    // Every row of the firm, not only the representative, goes to
                    // CreateDigitalSignature below.
                    var checkRow = pledgeSetupLetterInfo.Where(m => m.NFIRMID == item.NFIRMID).ToList();

                    if (checkRow != null && checkRow.Count > 0)
                    {
                        string reportPath = string.Empty;
                        reportPath = string.Format("{0}//pledgesetuporder//", @mainName);

                        // The file sits directly under mainName, while reportPath adds a
                        // pledgesetuporder folder; mainName "C:\out\", BOID "1234", output type
                        // Pdf gives "C:\out\1234.pdf".
                        string filePath = string.Format("{0}{1}.{2}", @mainName, item.CPLEDGORBOID, System.Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        mailInfo.Add(string.Format("{0}.{1}", item.CPLEDGORBOID, System.Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                        reportPath = string.Format("{0}{1}.{2}", reportPath, item.CPLEDGORBOID, System.Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                        // This is a reference to the report's own PDF options, so a password set
                        // here stays for later firms unless changed.
                        DevExpress.XtraPrinting.PdfExportOptions pdfOptionForDP = this.ExportOptions.Pdf;

                        // A type of 0 skips this block and leaves the options untouched.
                        if (Convert.ToInt32(this.Parameters["pPdfIDType"].Value) != 0)
                        {
                            string pass = string.Empty;

                            if (Convert.ToInt32(this.Parameters["pPdfIDType"].Value) == (int)EnuPasswordType.DPID)
                            {
                                pass = item.CPLEDGORBOID;
                            }
                            else if (Convert.ToInt32(this.Parameters["pPdfIDType"].Value) == (int)EnuPasswordType.NoPassward)
                            {

                                // Null options are handed to CreateDigitalSignature for this firm.
                                pdfOptionForDP = null;
                            }
                            else if (Convert.ToInt32(this.Parameters["pPdfIDType"].Value) == (int)EnuPasswordType.PANNumber)
                            {
                                pass = item.CITPANNUMBERORIGNAL;
                            }

                            if (!string.IsNullOrEmpty(pass))
                            {
                                pdfOptionForDP.PasswordSecurityOptions.OpenPassword = pass;
                            }
                            else if (pdfOptionForDP != null)
                            {
                                pdfOptionForDP.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                        }

                        // Exports the report for this firm's rows to filePath with the chosen
                        // options.
                        ReportHelper.CreateDigitalSignature(this, filePath, pdfOptionForDP, checkRow);

                        string mailBody = string.Empty;
                        // The mail entry is one string of '#'-separated fields: client code,
                        // header title and BOID first, then HTML body parts carrying reportPath
                        // and the CC, BCC and original e-mail addresses.
                        mailBody = string.Format("ClientCode : {0}#{1}#{2}", Convert.ToString(item.NFIRMNUMBER).Trim(), this.Parameters["pHeaderTitle"].Value, item.CPLEDGORBOID);
                        mailBody = string.Format("{0}{1}#<html><head></head><body><p style='font-family:Calibri; font-size: 10pt'>Dear {1},<br/><br/>Date of SC Generation : {2}{3}", mailBody, item.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd MMMM, yyyy"), "<br/> E-statement of Holdings for the Period of: 03-01-2018 To 15-05-2023<br/><br/>");
                        mailBody = string.Format("{0}{1}#Please find corresponding CDSL Pledge SC attached with the mail.<br/><br/>{2}<br/><br/>{3}<br/><br/>Statement of Holding has been sent to District Magistrate letter number REF/0000/00-00/0000 dated 01/01/2000.<br/><br/>", mailBody, reportPath, string.Empty, (item.CEMAILADDRESSCC ?? string.Empty).Trim());
                        mailBody = string.Format("{0}{1}#<p style='font-family:Calibri; font-size: 10pt'>EMAIL IDs:{2}BOID DP: {3}<br/><br/>Client Code: {4}(Sample Custody Services)<br/> Do not reply back to this system generated email. If there is any Query, Please Email to <a href='mailto:grievance@custody.example' style='color: #668cff; text-decoration: none'>grievance@custody.example</a> or call at 24 * 7 Customer Care Number <a href='tel:+910000000000' style='color: #668cff; text-decoration: none'>+91 0000000000.</a><br/>Sample Custody Services Firm.No(s)-NSDL-IN-DP-000-0000 CDSL-000-00<br/> Regd. Off. : 1, Sample Street, Sample City-000000", mailBody, (item.CEMAILADDRESSBCC ?? string.Empty).Trim(), item.CEMAILADDRESSORIGNAL.Trim(), item.CPLEDGORBOID, Convert.ToString(item.NFIRMNUMBER).Trim());

                        // Each firm's entry goes to the same needMail.txt file under mainName,
                        // tagged with the run's hashKey.
                        bool status = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(mailBody, hashKey, mainName + "needMail.txt", null);


                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception.
                throw new Exception(ex.Message);
            }
        }

        private void Detail2_BeforePrint(object sender, EventArgs e)
        {

            // The two name cells together form the full pledgor name used to look up the matching
            // row.
            string sN = this.cPledgorName1.Text + this.cPledgorName2.Text;

            RptPledgeSetupLetterSC chkVallue = pledgeSetupLetterInfo.Where(m => m.CPLEDGORNAME == sN).FirstOrDefault();

            // Resetting visibility first keeps one row's hiding from carrying over to the next
            // detail row.
            cPledgorNameTable2.Visible = true;
            fatherNameTable2.Visible = true;
            cPledgorNameRow2.Visible = true;

            // A blank second-holder name hides the second pledgor's name and father-name tables.
            if (string.IsNullOrWhiteSpace(chkVallue.CCLIENTSHNAME))
            {
                cPledgorNameTable2.Visible = false;
                fatherNameTable2.Visible = false;
                cPledgorNameRow2.Visible = false;
            }
            cPledgorNameTable1.Visible = true;
            cPledgorNameTableThird.Visible = true;
            cPledgorNameRow1.Visible = true;
            // A blank third-holder name hides the tables for the third pledgor.
            if (string.IsNullOrWhiteSpace(chkVallue.CCLIENTTHNAME))
            {
                cPledgorNameTable1.Visible = false;
                cPledgorNameTableThird.Visible = false;
                cPledgorNameRow1.Visible = false;
            }

        }

        /// <summary>
        /// Releases the designer's components container before the base report's own disposal.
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
    }
}
