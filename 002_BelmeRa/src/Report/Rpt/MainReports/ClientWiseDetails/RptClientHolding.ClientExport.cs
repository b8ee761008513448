/*
 * Exports a client holding report as one output file per depository client ID, with an optional
 * open password for each PDF, and writes a delimited record for each file through
 * ReportFileHelper. CreateRptClientHolding reads the report's DataSource, picks one representative
 * row per CDPID, and passes that client's rows to ReportHelper.CreateDigitalSignature. The PDF
 * export options it changes are the report's own shared ExportOptions.Pdf, so each client
 * overwrites the previous client's password. The BeforePrint and PrintOnPage handlers control
 * label visibility, group page breaks and the temporary consumption footer, and pass label tags
 * and page indexes to _dualPrintingHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientHolding : DevExpress.XtraReports.UI.XtraReport
    {
        // What opens the PDF (the ParamIs_BOIDPassword parameter: 0 not set, 1 the BOID, 2 no options, 3 the PAN).
        internal static class Enums
        {
            internal enum Password
            {
                BOID = 1,
                NoPassword = 2,
                PAN = 3
            }
        }
        // The ParametersNames names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ParametersNames
        {
            /// <summary>
            /// base.Parameters is looked up with these strings, so renaming a member changes the
            /// parameter key it reads.
            /// </summary>
            internal const string Paramcredit = nameof(Paramcredit);
            internal const string ParamIs_BOIDPassword = nameof(ParamIs_BOIDPassword);
            internal const string ParamNeedDispalyHeaderFooter = nameof(ParamNeedDispalyHeaderFooter);
        }
        private void CreateRptClientHolding()
        {
            try
            {
                // If DataSource is not a List<ReportHoldingSC>, the as-cast yields null and the
                // LINQ call below throws, which the catch rethrows.
                this.holdings = (base.DataSource as List<ReportHoldingSC>);
                List<string> files = new List<string>();
                string FileName = Convert.ToString(base.Parameters[ParametersNames.Paramcredit].Value);
                // GroupBy keeps keys in order of first appearance, so the result has one row per
                // CDPID, namely its lowest-SEQ row, ordered by that SEQ.
                List<ReportHoldingSC> distinctDpId = holdings.OrderBy(arg => arg.SEQ).GroupBy(r => r.CDPID).Select(grp => grp.FirstOrDefault()).ToList();
                // Both keys come from separate DateTime.Now reads formatted to the second, so they
                // normally match but can differ across a second boundary.
                var key = string.Format("{0:ddMMyyHHmmss}", DateTime.Now);
                var Ukey = string.Format("{0:ddMMyyHHmmss}", DateTime.Now);
                string FullFilekey = string.Format("{0}-Print Option.txt", key);
                files.Add(FullFilekey);
                foreach (ReportHoldingSC objreptholding in distinctDpId)
                {
                    // The client's rows come from the unsorted holdings list, so they keep
                    // DataSource order rather than SEQ order.
                    var holdingDpClient = holdings.Where(arg => arg.CDPID == objreptholding.CDPID).ToList();
                    if (holdingDpClient != null)
                    {
                        if (holdingDpClient.Count > 0)
                        {
                            string tempPassword = String.Empty;
                            tempPassword = string.Format("{0}", FileName);
                            // The output name is the credit parameter, the BOID and the lowercased
                            // output type, so "ABC", "123" and Pdf give "ABC_123.pdf".
                            string outputfilename = string.Format("{0}_{1}.{2}", FileName, objreptholding.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            files.Add(string.Format("{0}_{1}.{2}", objreptholding.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            tempPassword = string.Format("{0}_{1}.{2}", tempPassword, objreptholding.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            PdfExportOptions pdfOpt = base.ExportOptions.Pdf;
                            string Password = string.Empty;
                            // A value of 0 leaves the options untouched. A nonzero value outside 1
                            // to 3 keeps pdfOpt but leaves Password empty, so the open password is
                            // cleared.
                            if (Convert.ToInt32(base.Parameters[ParametersNames.ParamIs_BOIDPassword].Value) != 0)
                            {
                                if (Convert.ToInt32(base.Parameters[ParametersNames.ParamIs_BOIDPassword].Value) == (int)Enums.Password.BOID)
                                {
                                    Password = objreptholding.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(base.Parameters[ParametersNames.ParamIs_BOIDPassword].Value) == (int)Enums.Password.NoPassword)
                                {
                                    // With NoPassword, null rather than the report's PDF options
                                    // is passed to CreateDigitalSignature for this client.
                                    pdfOpt = null;
                                }
                                else if (Convert.ToInt32(base.Parameters[ParametersNames.ParamIs_BOIDPassword].Value) == (int)Enums.Password.PAN)
                                {
                                    Password = objreptholding.CITPANNUMBERORIGINAL;
                                }

                                // The open password is set for every client, so an empty BOID or
                                // PAN clears the one left by the previous client. For NoPassword
                                // pdfOpt is null and is not dereferenced.
                                if (pdfOpt != null) pdfOpt.PasswordSecurityOptions.OpenPassword = Password;
                            }

                            ReportHelper.CreateDigitalSignature(this, outputfilename, pdfOpt, holdingDpClient);

                            string sb = string.Empty;
                            // The record fields are separated by '~', and each group of fields
                            // ends with a backtick.
                            sb = string.Format("{0}~{1}~{2}", Convert.ToString(objreptholding.NFIRMNUMBER).Trim(),
                                objreptholding.CFINANCIALYEAR, objreptholding.CCLIENTBOID);
                            // Characters 0–1, 3–4 and 6–9 of the short date string are joined with
                            // commas, so a ten-character form of two digits, two digits and four
                            // digits with one-character separators becomes three comma-separated
                            // fields.
                            sb = string.Format("{0}~{1}~{2}`", sb, objreptholding.CCLIENTNAME.Trim(),
                                DateTime.Now.ToString(Constants.ShortDateFormat).Substring(0, 2) + "," + DateTime.Now.ToString(Constants.ShortDateFormat).Substring(3, 2) + "," + DateTime.Now.ToString(Constants.ShortDateFormat).Substring(6, 4));

                            // An empty field sits between the output file name and the CC address.
                            // CC and BCC are null-guarded, but the original email and CCLIENTNAME
                            // are trimmed without a guard and throw if null.
                            sb = string.Format(@"{0}~{1}~{2}~{3}`", sb, outputfilename, "", (objreptholding.CEMAILADDRESSCC ?? string.Empty).Trim());
                            sb = string.Format(@"{0}~{1}~{2}~{3}~{4}`", sb, (objreptholding.CEMAILADDRESSBCC ?? string.Empty).Trim(), objreptholding.CEMAILADDRESSORIGINAL.Trim(), objreptholding.CITPANNUMBERORIGINAL, objreptholding.CBRANCHCODE);

                            bool WriteFile = ReportFileHelper.WriteFileForDigital(sb, key, FileName + ".txt", null);

                            // For UPC companies a second record with the address fields and a
                            // fixed country is written under Ukey, after the main record for the
                            // same client.
                            if (loComp.IsUPC)
                            {
                                sb = string.Empty;
                                sb = string.Format("{0}~{1}~{2}", objreptholding.CCLIENTBOID, objreptholding.CCLIENTNAME.Trim(), objreptholding.CEMAILADDRESSORIGINAL.Trim());
                                sb = string.Format(@"{0}~{1}~{2}", sb, outputfilename, objreptholding.CCLIENTADDRESS1);
                                sb = string.Format(@"{0}~{1}~{2}~{3}", sb, objreptholding.CCLIENTADDRESS2, objreptholding.CCLIENTADDRESS3, objreptholding.CCLIENTCITYPIN.Trim());
                                sb = string.Format(@"{0}~{1}~{2}`", sb, objreptholding.CCLIENTSTATECOUNTRY.Trim(), "INDIA");
                                bool Writeupc = ReportFileHelper.WriteFileForDigital(sb, Ukey, FileName + ".txt", null);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Visibility is reset to true on every print, because the cell is reused across rows and
        /// would otherwise stay hidden after the first row showing "HIDE".
        /// </summary>
        private void ChecklistValueCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ChecklistValueCell.Visible = true;
            if (Convert.ToString(ChecklistValueCell.Text) == "HIDE")
            {
                ChecklistValueCell.Visible = false;
            }
        }

        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The GroupPageBreak parameter decides, on each print of the group header, whether
            // every group starts on a new page.
            if (Convert.ToBoolean(GroupPageBreak.Value))
            {
                GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            }
            else
            {
                GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }

        private void neetdisplaytempmessageconsumption_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Only a value of exactly 1 changes the footer labels; any other value leaves their
            // text and visibility as they were.
            if (Convert.ToInt32(base.Parameters[ParametersNames.ParamNeedDispalyHeaderFooter].Value) == 1)
            {
                if (!string.IsNullOrWhiteSpace(TempMessageFooterConsumption.Text))
                {
                    HeaderFooterConsumptiblataseettext.Text = string.Format("{0}", TempMessageFooterConsumption.Text);
                    HeaderFooterConsumptiblatasee.Text = "Temporary Consumption";
                    HeaderFooterConsumptiblataseettext.Visible = true;
                    HeaderFooterConsumptiblatasee.Visible = true;
                }
                else
                {

                    // The labels are both cleared and hidden, so no text carries over from an
                    // earlier group.
                    HeaderFooterConsumptiblataseettext.Text = null;
                    HeaderFooterConsumptiblatasee.Text = null;
                    HeaderFooterConsumptiblataseettext.Visible = false;
                    HeaderFooterConsumptiblatasee.Visible = false;
                }

            }

        }
        private void rptDebitStatement_BeforePrint(object sender, EventArgs e)
        {
            // The subReport instance is passed to _dualPrintingHelper before the report prints.
            this._dualPrintingHelper.InsertBlankPageInDualPrinting(subReport);
        }


        /// <summary>
        /// Copies the current row's HeaderFooterTag column into the label's Tag, where a
        /// PrintOnPage handler can later read it. The cast throws if the column value is not a
        /// string or null.
        /// </summary>
        private void label19_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRLabel)sender).Tag = (string)this.GetCurrentColumnValue("HeaderFooterTag");
        }



        private void xrPageInfo10_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // Convert.ToString turns a null Tag into an empty string, and each printed page's
            // index is then recorded under that tag.
            var PrintingTag = Convert.ToString(((XRLabel)sender).Tag);
            this._dualPrintingHelper.AddInDictionary(PrintingTag, e.PageIndex);
        }

        private void xrLabel3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty or whitespace footer text is left as it is, so no blank line is added to an
            // empty footer.
            if (!string.IsNullOrWhiteSpace(GrpFooter.Text))
            {
                GrpFooter.Text = "\n" + GrpFooter.Text;
            }
        }

        private void ChecklistFields_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is the container for design-time components; it is disposed only on an
            // explicit Dispose call, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
