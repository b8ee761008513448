/*
 * For each distinct RTA id in the report's data source that has records at 30 days with
 * surveillance status 1, exports a letter file through ReportHelper.CreateDigitalSignature and
 * writes a matching text message through ReportFileHelper.WriteFileForDigital. Data moves from the
 * DataSource list through a distinct-id pass and a per-id filter, then into both helpers. The
 * report parameters pSCMASTERTEMPID, pSIGNOROPEN and pLETTERNO must be set before the method runs.
 * Component disposal for the partial report class also lives here.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptRTARematRejectionLetter : DevExpress.XtraReports.UI.XtraReport
    {
        private void GenerateRejectionLetters()
        {
            try
            {
                // If DataSource is not this list type, the cast gives null, and the OrderBy below
                // then throws into the catch.
                EntityList = DataSource as List<RptRTARematSetupAndRejectionLetterSC>;
                List<string> fileListing = new List<string>();

                //1)RTARemat Rejection Letter
                string strSCMASTERTEMPID = Convert.ToString(Parameters["pSCMASTERTEMPID"].Value);
                // This keeps one record per id, in ascending id order. For example, ids 5, 3, 5
                // become records for 3 and then 5, each being the first record seen with that id.
                var groupedDataRTARNRATMRejectionLetter = EntityList.OrderBy(x => x.NRTAID)
                                               .GroupBy(x => x.NRTAID)
                                               .Select(g => g.FirstOrDefault())
                                               .ToList();

                // The day-month-year date of the run names the folder that WriteFileForDigital
                // receives.
                string folderDate = string.Format("{0:dd-MM-yyyy}", DateTime.Now);


                fileListing.Add(folderDate + "\r\n");
                foreach (var item in groupedDataRTARNRATMRejectionLetter)
                {
                    List<RptRTARematSetupAndRejectionLetterSC> currentRecords = EntityList
                        .Where(x => x.NRTANOOFDAYS == 30 && x.NSURVEILLANCESTATUS == 1 && x.NRTAID == item.NRTAID).ToList();

                    if (currentRecords != null)
                    {
                        // An id with no record matching 30 days and status 1 gets no letter and no
                        // message.
                        if (currentRecords.ToList().Count > 0)
                        {
                            string folderName = string.Empty;

                            folderName = string.Format("SCMASTERTEMPID-{0}", strSCMASTERTEMPID);

                            // With temp id 77, RTA id 1234 and an output type that prints as Pdf,
                            // this gives 77\MESSAGES\OUTPUT\1234.pdf. folderName gives
                            // SCMASTERTEMPID-77\MESSAGES\OUTPUT\1234.pdf, which is only quoted in
                            // the message text.
                            string filePath = String.Format(@"{0}\MESSAGES\OUTPUT\{1}.{2}", strSCMASTERTEMPID, item.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            fileListing.Add(String.Format(@"{0}.{1}", item.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            folderName = String.Format(@"{0}\MESSAGES\OUTPUT\{1}.{2}", folderName, item.NRTAID.ToString(), Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            var pdfOptions = ExportOptions.Pdf;
                            string password = string.Empty;

                            // Mode 1 protects the file with the RTA id as its open password. Mode
                            // 2 passes no PDF options. Mode 3 and any other value keep the default
                            // options with no password.
                            if (Convert.ToInt32(Parameters["pSIGNOROPEN"].Value) == 1) { password = item.NRTAID.ToString(); } else if (Convert.ToInt32(Parameters["pSIGNOROPEN"].Value) == 2) { pdfOptions = null; } else if (Convert.ToInt32(Parameters["pSIGNOROPEN"].Value) == 3) { password = null; }


                            // This is skipped in modes 2 and 3, so the null options of mode 2 are
                            // never dereferenced.
                            if (!String.IsNullOrEmpty(password))
                            {
                                pdfOptions.PasswordSecurityOptions.OpenPassword = password;
                            }

                            ReportHelper.CreateDigitalSignature(this, filePath, pdfOptions, currentRecords);

                            string MESSAGEBODY = string.Empty;
                            // Placeholder {1} takes the letter number and {0} takes the trimmed
                            // firm number. The header is then nested into the letter template
                            // below.
                            MESSAGEBODY = String.Format(@"
                            ~NO      : {1}
                            ~DATE    : {0}
                            
                            ~o        
                            
                            ", Convert.ToString(item.NFIRMNUMBER).Trim(), Parameters["pLETTERNO"].Value, item.NRTAID.ToString());

                            MESSAGEBODY = string.Format(@"
                            To,
                            
                            {0}
                            OM : {1}
                            DATE     : {2:dd-MM-yyyy}
                            RE    CC : {3} LETTERS UNDER ACT/RULES
                            
                            
                            Dear Sir,
                            

                            Thanking you,
                            
                            Yours faithfully,
                            
                            ALEX MORGAN
                            HEAD - DOCUMENTATION", MESSAGEBODY, item.CRTAFIRSTNAME.Trim(), DateTime.Now.ToString("dd-MM-yyyy"), "COMPLIANCE");

                            // The whole letter built so far is inserted after "attached cc letter
                            // on", followed by the path-style folderName.
                            MESSAGEBODY = String.Format(@"~Please find the attached cc letter on {0}
                            The Cc letter issued against {1} by name by Way of Official Letter No : {2}",
                            MESSAGEBODY,
                            folderName,
                            string.Empty,
                            "\r\n");

                            // This appends a "---" separator and the trimmed email address. Each
                            // letter in the run is then written under the same temp-id .txt name
                            // in the date folder.
                            MESSAGEBODY = String.Format("{0}\r\n\r\n{1}\r\n\r\n---\r\n{2}\r\n{3}",
                            MESSAGEBODY,
                            "\r\n",
                            item.CEMAILADDRESS.Trim(),
                            "\r\n",
                            "\r\n");

                            // Call WriteFileForDigital
                            bool isWritten = ReportFileHelper.WriteFileForDigital(MESSAGEBODY, folderDate, strSCMASTERTEMPID + ".txt", null);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so callers get a plain Exception without the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The designer container is disposed only on an explicit dispose. The base report is
        /// always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
