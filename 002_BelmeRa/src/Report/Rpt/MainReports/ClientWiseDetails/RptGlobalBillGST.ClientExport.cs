/*
 * Turns one list of GlobalBillMainSC rows into per-client output. The two data-source handlers
 * bind eight report members and keep the full list in billMainList. They then repeatedly narrow
 * DataSource to one client's rows, produce that client's file and clear the generated pages before
 * moving on. For each client they also build a pipe-delimited record for
 * ReportFileHelper.WriteFileForDigital, whose layout depends on the CSERVEASEMAIL parameter. The
 * second handler picks a PDF open password from CEMAILPASSWORDSETTING and exports through
 * ReportHelper.CreateDigitalSignature, while the BeforePrint handlers use billMainList and report
 * parameters to toggle visibility and page breaks.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalBillGST : DevExpress.XtraReports.UI.XtraReport
    {
        // The AppControlConstants names this report reads; their values are not in the source, so each member holds its own name.
        internal static class AppControlConstants
        {
            /// <summary>
            /// Both handlers assign these eight names, in the same order, as the DataMember of the
            /// same eight report members.
            /// </summary>
            internal static class ReportColumnNames
            {
                internal const string CGLOBALBILLSNAPSHOTSC = nameof(CGLOBALBILLSNAPSHOTSC);
                internal const string CGLOBALBILLDETAIL = nameof(CGLOBALBILLDETAIL);
                internal const string CGLOBALBILLTRANSACTION = nameof(CGLOBALBILLTRANSACTION);
                internal const string CGLOBALBILLMSTMISCCHARGES = nameof(CGLOBALBILLMSTMISCCHARGES);
                internal const string CGLOBALBILLYEARDETAIL = nameof(CGLOBALBILLYEARDETAIL);
                internal const string CGLOBALBILLMSTMTF = nameof(CGLOBALBILLMSTMTF);
                internal const string CGLOBALBILLMSTNSDL = nameof(CGLOBALBILLMSTNSDL);
                internal const string CGLOBALBILLMSTCDSL = nameof(CGLOBALBILLMSTCDSL);
            }
            /// <summary>
            /// Used as keys into Parameters, so each must equal a declared report parameter name
            /// for the lookups below to find it.
            /// </summary>
            internal static class ReportColumnParameters
            {
                internal const string CREPORTPATH = nameof(CREPORTPATH);
                internal const string CSERVEASEMAIL = nameof(CSERVEASEMAIL);
                internal const string CEMAILPASSWORDSETTING = nameof(CEMAILPASSWORDSETTING);
            }
        }
        #region reportevent
        /// <summary>
        /// Exports once per distinct CREPORTBY value: it takes the first row of each group by
        /// INORDERByID and exports every row sharing that row's CCLIENTBOID, so a client id is
        /// exported only if it belongs to the first row of some group.
        /// </summary>
        private void XtraReport1_DataSourceChanged()
        {
            c986bb2c648ebd0ed68337dc33d72d2c9.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLSNAPSHOTSC;
            c72f6bb8dcf29fdf8d928a04d67bd8b28.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLDETAIL;
            c26c329a3a6a7b6e90b4ff23715f72302.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLTRANSACTION;
            c10d21e182b2f6e4e59d3b1d8967fb063.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTMISCCHARGES;
            cdef147e2418927e83ad3ef1d0027b559.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLYEARDETAIL;
            c791efe3d81991663e7d985cb86518d5f.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTMTF;
            ccd0e2972972aa3ea444f51280afdcdd7.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTNSDL;
            ce962f2b793f909ba1a0d62cccd408893.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTCDSL;
            // DataSource is overwritten with per-client subsets inside the loop, so billMainList
            // stays the only reference to all rows; a DataSource of any other type gives null
            // here.
            billMainList = DataSource as List<BelmeRa.Model.Reports.GlobalBillMainSC>;

            string objSourcePathArchive = Convert.ToString(Parameters[AppControlConstants.ReportColumnParameters.CREPORTPATH].Value);
            // Taken once before the loop, so every record written in this run goes to the same
            // GlobalBill_yyyyMMddHHmmss.pdf name.
            string fileName = string.Format("GlobalBill_{0:yyyyMMddHHmmss}.pdf", DateTime.Now);
            // Example rows as (INORDERByID, CREPORTBY, BOID): (1,A,X), (2,A,Y), (3,B,Y) give
            // groups A and B with first rows X and Y, so X is exported, then Y.
            foreach (var item in billMainList.OrderBy(m => m.INORDERByID).GroupBy(m => m.CREPORTBY).Select(m => m.FirstOrDefault()).ToList())
            {
                // Filters the full list rather than the group, so the file holds every row of that
                // client whatever its CREPORTBY.
                List<BelmeRa.Model.Reports.GlobalBillMainSC> result = this.billMainList.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();
                if (result != null && result.Count > 0)
                {

                    DataSource = result;
                    // Builds directory\BOID.ext with the output type lower-cased as the extension,
                    // so output type Pdf and client 123 give directory\123.pdf; ExportToPdf writes
                    // PDF whatever the extension.
                    string reportfilename = string.Format("{0}\\{1}.{2}", objSourcePathArchive, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                    ExportToPdf(reportfilename, null);
                    if (Convert.ToBoolean(Parameters[AppControlConstants.ReportColumnParameters.CSERVEASEMAIL].Value))
                    {
                        string emailresult = string.Empty;
                        // Ten pipe-separated fields result: BOID, name, email, file path, three
                        // address lines, city/PIN, state/country and an empty last field, so the
                        // record ends with a pipe.
                        emailresult = string.Format("{0}|{1}|{2}", item.CCLIENTBOID, item.CCLIENTNAME.Trim(), item.CEMAILADDRESSORIGINAL.Trim());
                        emailresult = string.Format("{0}|{1}|{2}", emailresult, reportfilename, item.CCLIENTADDRESS1);
                        emailresult = string.Format("{0}|{1}|{2}|{3}", emailresult, item.CCLIENTADDRESS2, item.CCLIENTADDRESS3, item.CCLIENTCITYPIN.Trim());
                        emailresult = string.Format("{0}|{1}|{2}", emailresult, item.CCLIENTSTATECOUNTRY.Trim(), string.Empty);
                        BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(emailresult, fileName, objSourcePathArchive + "\\", null);
                    }

                    // Discards the pages generated for this client before DataSource is switched
                    // to the next one.
                    Pages.Clear();

                }
            }
        }
        /// <summary>
        /// Keys on CCLIENTBOID, so each distinct client, in order of its lowest INORDERByID, is
        /// exported once with an optional open password, and one record is written for it.
        /// </summary>
        private void XtraReport1_DataSourceChanged1()
        {
            try
            {
                c986bb2c648ebd0ed68337dc33d72d2c9.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLSNAPSHOTSC;
                c72f6bb8dcf29fdf8d928a04d67bd8b28.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLDETAIL;
                c26c329a3a6a7b6e90b4ff23715f72302.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLTRANSACTION;
                c10d21e182b2f6e4e59d3b1d8967fb063.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTMISCCHARGES;
                cdef147e2418927e83ad3ef1d0027b559.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLYEARDETAIL;
                c791efe3d81991663e7d985cb86518d5f.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTMTF;
                ccd0e2972972aa3ea444f51280afdcdd7.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTNSDL;
                ce962f2b793f909ba1a0d62cccd408893.DataMember = AppControlConstants.ReportColumnNames.CGLOBALBILLMSTCDSL;
                billMainList = DataSource as List<BelmeRa.Model.Reports.GlobalBillMainSC>;

                // The trailing backslash added here makes objReportPath1 the directory for both
                // the client files and the record file.
                string objReportPath1 = Convert.ToString(Parameters[AppControlConstants.ReportColumnParameters.CREPORTPATH].Value) + "\\";
                // fileNameG receives email-mode records and fileName the others; each reads
                // DateTime.Now separately.
                string fileNameG = string.Format("GlobalBill_{0:yyyyMMddHHmmss}.pdf", DateTime.Now);
                string fileName = string.Format("GlobalBill_{0:yyyyMMddHHmmss}.pdf", DateTime.Now);
                // Rows (INORDERByID, BOID) of (1,X), (2,Y), (3,X) give listdata X then Y, each
                // kept as the first row of its client.
                List<BelmeRa.Model.Reports.GlobalBillMainSC> listdata = billMainList.OrderBy(m => m.INORDERByID).GroupBy(m => m.CCLIENTBOID).Select(m => m.FirstOrDefault()).ToList();
                foreach (var item in listdata)
                {
                    List<BelmeRa.Model.Reports.GlobalBillMainSC> result = billMainList.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (result != null && result.Count > 0)
                    {
                        DataSource = result;
                        string objSourcePathNew = objReportPath1;

                        string objSourcePath = string.Format("{0}{1}", objSourcePathNew, string.Empty);
                        // filePath, objSourcePath and objSourcePathNew all end up as the same
                        // directory\BOID.ext string; filePath goes to the export, objSourcePath to
                        // the email record and objSourcePathNew to the plain record.
                        string filePath = string.Format("{0}\\{1}.{2}", objSourcePathNew, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        objSourcePath = string.Format("{0}\\{1}.{2}", objSourcePath, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        objSourcePathNew = string.Format("{0}\\{1}.{2}", objSourcePathNew, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        PdfExportOptions exportOptions = ExportOptions.Pdf;
                        // Reset for every client, so the only password applied is what this
                        // client's setting yields below.
                        exportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
                        string pdfPasword = string.Empty;
                        // A setting of 0 skips the switch and leaves no password, and a value that
                        // matches no case does the same.
                        if (Convert.ToInt32(Parameters[AppControlConstants.ReportColumnParameters.CEMAILPASSWORDSETTING].Value) != 0)
                        {
                            switch (Convert.ToInt32(Parameters[AppControlConstants.ReportColumnParameters.CEMAILPASSWORDSETTING].Value))
                            {
                                case (int)Model.ORS.BelmeRaEmailPasswordSettingType.NONE:
                                    // Passes null options to CreateDigitalSignature; pdfPasword
                                    // stays empty, so the guarded assignment below is skipped and
                                    // the null is never used here.
                                    exportOptions = null;
                                    break;
                                case (int)Model.ORS.BelmeRaEmailPasswordSettingType.BOID:
                                    // With BOID the client's own id opens the file, and with
                                    // PANNUMBER its PAN does; an empty value sets no password.
                                    pdfPasword = item.CCLIENTBOID;
                                    break;
                                case (int)Model.ORS.BelmeRaEmailPasswordSettingType.PANNUMBER:
                                    pdfPasword = item.CITPANNUMBERORIGINAL;
                                    break;
                            }
                            if (!string.IsNullOrEmpty(pdfPasword))
                            {
                                exportOptions.PasswordSecurityOptions.OpenPassword = pdfPasword;
                            }
                        }
                        // Receives the report, the target path, the options or null, and this
                        // client's rows.
                        ReportHelper.CreateDigitalSignature(this, filePath, exportOptions, result);

                        string emailresult = null;
                        // CFINANCIALYEAR always comes from listdata[0], the first client in order,
                        // for every client's record.
                        emailresult = string.Format("{0}|{1}|{2}", Convert.ToString(item.NFIRMNUMBER).Trim(), listdata[0].CFINANCIALYEAR, item.CCLIENTBOID);
                        // The first field is SBID joined to the firm number. The dd/MM/yyyy text
                        // is cut at 0–1, 3–4 and 6–9 and rejoined with hyphens as dd-MM-yyyy,
                        // which relies on the culture's date separator being one character.
                        string DataRefCV = string.Format("SBID{0}|{1}|{2}", emailresult, item.CCLIENTNAME.Trim(), string.Concat(DateTime.Now.ToString("dd/MM/yyyy").Substring(0, 2), "-", DateTime.Now.ToString("dd/MM/yyyy").Substring(3, 2), "-", DateTime.Now.ToString("dd/MM/yyyy").Substring(6, 4)));
                        emailresult = string.Format("{0}|{1}|{2}|{3}", DataRefCV, objSourcePathNew, string.Empty, (item.CEMAILADDRESSCC ?? string.Empty).Trim());
                        // Twelve fields in all: SBID+firm, year, BOID, name, date, path, empty,
                        // CC, BCC, email, PAN and branch code; a null CC or BCC becomes empty.
                        emailresult = string.Format("{0}|{1}|{2}|{3}|{4}", emailresult, (item.CEMAILADDRESSBCC ?? string.Empty).Trim(), item.CEMAILADDRESSORIGINAL.Trim(), item.CITPANNUMBERORIGINAL, item.CBRANCHCODE);

                        // In email mode the record above is replaced by the address layout and
                        // written to fileNameG instead of fileName below.
                        if (Convert.ToBoolean(Parameters[AppControlConstants.ReportColumnParameters.CSERVEASEMAIL].Value))
                        {
                            emailresult = string.Empty;
                            emailresult = string.Format("{0}|{1}|{2}", item.CCLIENTBOID, item.CCLIENTNAME.Trim(), item.CEMAILADDRESSORIGINAL.Trim());
                            emailresult = string.Format("{0}|{1}|{2}", emailresult, objSourcePath, item.CCLIENTADDRESS1);
                            emailresult = string.Format("{0}|{1}|{2}|{3}", emailresult, item.CCLIENTADDRESS2, item.CCLIENTADDRESS3, item.CCLIENTCITYPIN.Trim());
                            emailresult = string.Format("{0}|{1}|{2}", emailresult, item.CCLIENTSTATECOUNTRY.Trim(), string.Empty);
                            bool isresultemail = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(emailresult, fileNameG, objReportPath1 + "\\", null);
                        }
                        else
                        {
                            // Non-email records go to fileName in objReportPath1.
                            bool isresultemailfile = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(emailresult, fileName, objReportPath1, null);
                        }
                        // Clears this client's pages before DataSource moves to the next client,
                        // as in the first handler.
                        Pages.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers see only a plain Exception carrying the message, without the original
                // exception type or stack trace.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region controlevent


        /// <summary>
        /// Shows the two controls only when the first billMainList row whose CGROUPDATA equals this
        /// label's text has a non-empty ReportGlobalBillFirstPageSC. When there is no matching row,
        /// or billMainList is null or empty, visibility stays as the previous print left it.
        /// </summary>
        private void cell_1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRLabel label = (sender as XRLabel);
            string groupValue = label.Text;
            if (billMainList != null)
            {
                if (billMainList.Count > 0)
                {
                    // Searches billMainList, which still holds every client's rows rather than the
                    // current DataSource subset.
                    if (billMainList.Any(x => x.CGROUPDATA == groupValue))
                    {
                        BelmeRa.Model.Reports.GlobalBillMainSC groupRow = billMainList.Where(x => x.CGROUPDATA == groupValue).ElementAtOrDefault(0);
                        if (groupRow.ReportGlobalBillFirstPageSC != null && groupRow.ReportGlobalBillFirstPageSC.Count > 0)
                        {
                            cce5180148d7f7cb6bbb96eca0d90e817.Visible = true;
                            c7b1dc9c81b60a706f7f4cdee4d6ef89d.Visible = true;
                        }
                        else
                        {
                            cce5180148d7f7cb6bbb96eca0d90e817.Visible = false;
                            c7b1dc9c81b60a706f7f4cdee4d6ef89d.Visible = false;
                        }
                    }
                }
            }
        }

        private void cell_2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cGroupValue = xrcGroupValue.Text;
        }

        private void xrPageInfo2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the current text of ce3b28e07a15e87862c16a61c338b3916 into
            // ca5e08785e3fcde222cc6838e344d7672 each time this control prints.
            ca5e08785e3fcde222cc6838e344d7672 = ce3b28e07a15e87862c16a61c338b3916.Text;
        }

        #endregion

        private void DetailReport5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // IsPageBreakPerClient.Value must hold a boxed bool; true removes the break on
            // c7c2e7e3776f12a485092fbf9f3647cce, and false starts a new page before that band.
            if ((bool)IsPageBreakPerClient.Value)
            {
                c7c2e7e3776f12a485092fbf9f3647cce.PageBreak = PageBreak.None;
            }
            else
            {
                c7c2e7e3776f12a485092fbf9f3647cce.PageBreak = PageBreak.BeforeBand;
            }
        }

    }
}
