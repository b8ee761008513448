/*
 * Splits the report's bound rows by client, has a signed output file made for each client, and
 * writes a matching notice line for each one to a shared CSV file named after the run. Before each
 * export it can set an open password on the report's PDF export options, or pass no options at
 * all, depending on the pPassword parameter. The file also controls when the cumulative
 * inactive-quantity cell is shown, and it releases designer components on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System.ComponentModel.DataAnnotations;
using BelmeRa.Report.Helper;
using Newtonsoft.Json;
using BelmeRa.Model;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptExceptionHoldingReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void ExportClientWiseSignedReports()
        {
            try
            {
                // If the data source is not a list of these rows, reportRows is null and the query
                // below throws; the catch turns that into a plain Exception.
                this.reportRows = base.DataSource as List<ExceptionHoldTransSC>;
                List<string> fileNames = new List<string>();
                string accessName = Convert.ToString(base.Parameters["pAccess"].Value);
                // Rows are sorted by firm number before grouping, so each client's representative
                // row is its row with the lowest firm number, and clients come out in the order
                // they first appear in that sort.
                List<ExceptionHoldTransSC> firstRowPerClient = (from item in this.reportRows orderby item.NFIRMNUMBER
                                                    group item by item.CCLIENTBOID into clientGroup
                                                    select clientGroup.FirstOrDefault<ExceptionHoldTransSC>()).ToList<ExceptionHoldTransSC>();
                // "D" followed by fourteen digits for the current date and time, down to the
                // second; every client line in this run shares this name.
                string runFileName = string.Format("D{0:yyyyMMddHHmmss}", DateTime.Now);
                fileNames.Add(runFileName + ".csv");
                foreach (ExceptionHoldTransSC clientFirstRow in firstRowPerClient)
                {
                    // Gathers all of this client's rows again, in their original order; this set
                    // is what gets exported and signed.
                    List<ExceptionHoldTransSC> clientRows = (from item in this.reportRows
                                                        where item.CCLIENTBOID == clientFirstRow.CCLIENTBOID
                                                        select item).ToList<ExceptionHoldTransSC>();
                    if (clientRows != null && clientRows.Count > 0)
                    {
                        string password = string.Empty;
                        password = string.Format("s{0}", accessName);
                        string outputSignedFileName = string.Format("{0}_{1}.{2}", accessName, clientFirstRow.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        fileNames.Add(string.Format("{0}_{1}.txt", clientFirstRow.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                        // With access name AB, client 123 and output type Pdf, this gives
                        // "sAB_123.pdf", which is also the report name in the notice text.
                        password = string.Format("{0}_{1}.{2}", password, clientFirstRow.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                        // This is the report's own PDF options object, so a password set here
                        // stays on it for later clients and exports until it is overwritten.
                        PdfExportOptions options = base.ExportOptions.Pdf;
                        string cpassword = string.Empty;
                        // pPassword 0 leaves the options untouched, 1 uses the client ID, 3 uses
                        // the PAN, and 2 sends null options to the signing call.
                        if (Convert.ToInt32(base.Parameters["pPassword"].Value) != 0)
                        {
                            if (Convert.ToInt32(base.Parameters["pPassword"].Value) == 1)
                            {
                                cpassword = clientFirstRow.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(base.Parameters["pPassword"].Value) == 2)
                            {
                                options = null;
                            }
                            else if (Convert.ToInt32(base.Parameters["pPassword"].Value) == 3)
                            {
                                cpassword = clientFirstRow.CITPANNUMBER;
                            }
                            // The null options of choice 2 are left as they are; an empty value
                            // clears the password set for an earlier client.
                            if (options != null)
                            {
                                options.PasswordSecurityOptions.OpenPassword = cpassword;
                            }
                        }
                        ReportHelper.CreateDigitalSignature(this, outputSignedFileName, options, clientRows);
                        string digididata = string.Empty;
                        // Starts the notice key from the firm number, financial year and client
                        // ID, each followed by a dot.
                        digididata = string.Format("NEWNSDLCDSL.REP.{0}.{1}.{2}.", Convert.ToString(clientFirstRow.NFIRMNUMBER).Trim(), clientFirstRow.CFINANCIALYEAR, clientFirstRow.CCLIENTBOID);
                        string salutation = "Dear Sir/Madam,";
                        // Rebuilds today's date as dd/MM/yyyy from pieces of the same formatted
                        // string.
                        string[] todayParts = new string[]
                        {
                            DateTime.Now.ToString("dd/MM/yyyy").Substring(0, 2),
                            "/",
                            DateTime.Now.ToString("dd/MM/yyyy").Substring(3, 2),
                            "/",
                            DateTime.Now.ToString("dd/MM/yyyy").Substring(6, 4)
                        };
                        digididata = string.Format(salutation, digididata, clientFirstRow.CCLIENTNAME.Trim(), string.Concat(todayParts));
                        // Trim throws if the e-mail or name is null; a null CC or BCC is written empty.
                        digididata = string.Format("{0}Enclosed {1} Report based on Data as on {2}. EMAIL CC - {3}", new object[]
                        {
                            digididata,
                            password,
                            string.Empty,
                            (clientFirstRow.CEMAILADDRESSCC ?? string.Empty).Trim()
                        });
                        digididata = string.Format("{0} EMAIL BCC - {1} {2} | PAN : {3} | BO DP ID : {4}.", new object[]
                        {
                            digididata,
                            (clientFirstRow.CEMAILADDRESSBCC ?? string.Empty).Trim(),
                            clientFirstRow.CEMAILADDRESS.Trim(),
                            clientFirstRow.CITPANNUMBER,
                            clientFirstRow.CBRANCHCODE
                        });
                        // Called once per client, with the same run name and target file, so each
                        // client's notice goes to that one file.
                        bool isWritten = ReportFileHelper.WriteFileForDigital(digididata, runFileName, accessName + "DIGITALSIGNTXT.csv", null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing unless pSecurities is 1; in that case the cell is shown only when the
        /// cumulative inactive quantity is above zero.
        /// </summary>
        private void InactiveQtyCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt32(base.Parameters["pSecurities"].Value) == 1)
            {
                if (!string.IsNullOrWhiteSpace(this.lblCumInactiveQty.Text))
                {
                    // The label text is parsed with the current culture, so any text that is not a
                    // number throws here.
                    if (Convert.ToDouble(this.lblCumInactiveQty.Text) > 0.0)
                    {
                        // For "15" the cell reads "***Cum.Inactive Qty =  15***Sec Count - Cum Qty
                        // Inactive***".
                        this.cellInactiveQty.Text = string.Format("***Cum.Inactive Qty =  {0}" , this.lblCumInactiveQty.Text);
                        XRTableCell xrtableCell = this.cellInactiveQty;
                        xrtableCell.Text += "***Sec Count - Cum Qty Inactive***";
                        this.cellInactiveQty.Visible = true;
                        return;
                    }
                    this.cellInactiveQty.Visible = false;
                    return;
                }
                // A blank or whitespace label hides the cell, just as a zero or negative quantity
                // does.
                this.cellInactiveQty.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer;
            // the base report is disposed in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
