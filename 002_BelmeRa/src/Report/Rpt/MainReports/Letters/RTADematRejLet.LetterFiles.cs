/*
 * Exports one signed PDF per RTA ID found in the report's data and writes a matching tab-separated
 * record for each into IdraFileData.txt, with every record sharing one date header line.
 * FilePasswordEncyption picks one representative row per RTA ID, sets the PDF open password from
 * the FilePasswordType parameter, and hands the export to ReportHelper.CreateDigitalSignature
 * before building the record. Two print handlers share groupRowCount: a cell handler numbers rows
 * and the group footer resets the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematRejLet:DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Running row number within the current group; it rises in xrTableCell2_BeforePrint and is
        /// set back to zero in GroupFooter1_BeforePrint.
        /// </summary>
        private int groupRowCount;
        void FilePasswordEncyption()
        {
            try
            {
                // DataSource must be a List<RptRTADematRejLetSC>; any other type gives null here,
                // and the LINQ call below then throws, which the catch rethrows.
                List<RptRTADematRejLetSC>lstDetailAll=DataSource as List<RptRTADematRejLetSC>;
                List<string> lstStringStore = new List<string>();
                string stempfolderPath = Convert.ToString(this.Parameters["E_Signed_File_Output_Path"].Value);

                // Rows are ordered by NDPMID first, so each RTA ID's representative is its row
                // with the lowest NDPMID.
                List<RptRTADematRejLetSC> lstDetailGroup= lstDetailAll.OrderBy(x => x.NDPMID).GroupBy(x => x.NRTAID).Select(objA => objA.First()).ToList();
                
                //First String as Date
                string sCurrentDateTest =string.Format("{0:dd/MM/yyyy hh:mm:ss}", System.DateTime.Now);
                // The header is built once, and every record written below is passed this same
                // timestamp string.
                lstStringStore.Add(sCurrentDateTest + "\t" + "\t" + "CDSL1\t" + "RTA 9698\t" + "RTA-900001031\t" + "\t" + "CDSL" + "\n\n");

                foreach (var objBusi in lstDetailGroup)
                {
                    List<RptRTADematRejLetSC> lstDetail1 = lstDetailAll.Where(w => w.NRTAID == objBusi.NRTAID).ToList();
                    if (lstDetail1 != null)
                    {
                        if (lstDetail1.Count > 0)
                        {
                            string sGuID=string.Empty;

                            // The folder path is joined without a separator, so the parameter must
                            // end with one: "C:\out\" and ID 55 give
                            // "C:\out\55.rtgeneratedpassword.pdf".
                            string sFilePath = string.Format(@"{0}{1}.rtgeneratedpassword.pdf", stempfolderPath, objBusi.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            lstStringStore.Add(string.Format("{0}.rtgeneratedpassword.pdf\t{0}.PDF\t1\n", objBusi.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            sGuID= string.Format(@"{0}.rtgeneratedpassword.pdf", objBusi.NRTAID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            PdfExportOptions objPdfExportOptions = this.ExportOptions.Pdf;
                            string sFilePassword = string.Empty;
                            // Type 0 keeps the options as they are, 1 uses the RTA ID as the open
                            // password, 2 passes null options to the export, and 3 or any other
                            // value sets no password.
                            if (Convert.ToInt32(this.Parameters["FilePasswordType"].Value) != 0)
                            {
                                if (Convert.ToInt32(this.Parameters["FilePasswordType"].Value) == 1)
                                {
                                    sFilePassword = objBusi.NRTAID.ToString();
                                }
                                else if (Convert.ToInt32(this.Parameters["FilePasswordType"].Value) == 2)
                                {
                                    objPdfExportOptions = null;
                                }
                                else if (Convert.ToInt32(this.Parameters["FilePasswordType"].Value) == 3) //NONE
                                {
                                    sFilePassword = null;
                                }
                                if (!string.IsNullOrEmpty(sFilePassword))
                                {
                                    // This writes into the report's own PDF options, so with type
                                    // 1 each group replaces the previous group's password before
                                    // its export.
                                    objPdfExportOptions.PasswordSecurityOptions.OpenPassword = sFilePassword; ;
                                }
                            }
                            ReportHelper.CreateDigitalSignature(this, sFilePath, objPdfExportOptions, lstDetail1);

                            string sIDRAString = string.Empty;

                            // Firm number " 12 ", DP ID "IN300" and RTA ID 55 give
                            // "C\t12IN300\tIN30055".
                            sIDRAString = string.Format("C\t{0}{1}\t{0}{2}", Convert.ToString(objBusi.NFIRMNUMBER).Trim(), this.Parameters["DPId_ValueMember"].Value, objBusi.NRTAID);

                            // The record's second E line carries the primary address, the PAN and
                            // the salutation. The E line here carries the file name, an empty
                            // field, CC and BCC. The address fields are trimmed; a null CC or BCC
                            // is written as empty, the others must not be null.
                            sIDRAString = string.Format("IDRA\t" + "{0}\t{1}\tEmail Address for Depository Communication :- {2}\t{3}",
                                        sIDRAString, objBusi.CRTAFIRSTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy"), "\n");
                            sIDRAString = string.Format("{0}E\t{1}\t{2}\t{3}\t", sIDRAString, sGuID, string.Empty, (objBusi.CEMAILADDRESSCC ?? string.Empty).Trim());
                            sIDRAString = string.Format("{0}{1}\nE\t{2}\t{3}\tDear Sir,{4}", sIDRAString,
                                (objBusi.CEMAILADDRESSBCC ?? string.Empty).Trim(), objBusi.CEMAILADDRESSORIGNAL.Trim(), objBusi.CITPANNUMBERORIGNAL, "\n");

                            // Runs once per RTA ID, always targeting the same IdraFileData.txt
                            // path in the output folder.
                            BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(sIDRAString, sCurrentDateTest, stempfolderPath + @"IdraFileData.txt", null);
                        }
                    }
                }
            }
            catch (Exception rEx)
            {
                // Only the message is kept, so callers see a plain Exception without the inner
                // type or stack trace.
                throw new Exception(rEx.Message);
            }
        }

        private void xrTableCell2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            groupRowCount += 1;
            // Shows the running number, so the third row of a group prints "Email Sent on : 3".
            xrTableCell11.Text = string.Format("Email Sent on : {0}", groupRowCount);
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            groupRowCount = 0;
            // Resetting here starts the next group's numbering at 1, and the page break starts
            // that group on a fresh page.
            GroupFooter1.Band.PageBreak = PageBreak.AfterBand;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container is disposed only on explicit disposal and only when it
                // exists, and the base report is disposed after it in both cases.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
