/*
 * Prepares the status-of-transactions report before its pages are generated. It reads the
 * parameter object and the data rows, assigns the currentReport and statusRows fields, binds four
 * detail subreports to their data members, and hides each subreport whose list is null on the
 * first row. Report parameters then set the logo, the top margin and the footer page labels.
 * Finally it either builds the pages and writes a PDF file or builds them normally, and any
 * failure is rethrown as a FaultException.
 */
namespace BelmeRa.Report.Rpt.MainReports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Model;
    using Model.Reports;
    using Model.Reports.Main_Reports;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Drawing.Drawing2D;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using System.Windows.Forms;
    /// <summary>
    /// Summary description for RptStatusofTransactions.
    /// </summary>
    public partial class RptStatusofTransactions : DevExpress.XtraReports.UI.XtraReport
    {
        // ResolveConstant stands for the table of encoded report literals that this report passes in their stored form;
        // the table is not in the source, so Explode returns a key of its own form.
        internal static class ResolveConstant
        {
            /// <summary>
            /// Prepends "#" to the given text, so "abc" becomes "#abc"; every parameter key and
            /// literal in this report goes through it.
            /// </summary>
            internal static string Explode(string value)
            {
                return "#" + value;
            }
        }
        /// <summary>
        /// Sets section visibility, logo and date labels, then exports to PDF or builds pages for
        /// any other output type.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Because of the as cast, a parameter value of another type gives null here, and
                // the REPORTOUTPUTTYPE read further down then throws; the general catch turns that
                // into a FaultException.
                StatusofTransactionsParam pMyObj = Parameters[ResolveConstant.Explode("frU2j9H9fHenrgxcTVXPNQm1WoDyC8yFmJEZnQUfINg=")].Value as StatusofTransactionsParam;

                currentReport = this;
                // The as cast gives null when DataSource is not a List of StatusofTransactionsSC,
                // and the null check below covers that case.
                statusRows = (this.DataSource as List<StatusofTransactionsSC>);
                this.onMarketDetailReport.DataMember = ResolveConstant.Explode("MTwvDgQbYJeco3O6BIHmEqAviIkQqsyFbifDaKwq76o=");
                this.offMarketDetailReport.DataMember = ResolveConstant.Explode("5hr/KwL+4rBz4SL+xPF8isoCHHXBxBcfR0va08P4FvQ=");
                this.interDepositoryDetailReport.DataMember = "InterDepositoryList";
                this.earlyPayinDetailReport.DataMember = ResolveConstant.Explode("I9SW3DfML69F+nauywtcP2G7wuqnRgP6vZ18i4yXD9o=");

                // Only the first row decides visibility for the whole report; with no data, all
                // four subreports stay visible.
                if (statusRows != null && statusRows.Count > 0)
                {
                    //NSDL ON MARKET - OFF MARKET - INTERDEPOSITORY - EARLY PAYIN DETAIL REPORTS FALG SET
                    if (statusRows[0].OnMarketList == null)
                        onMarketDetailReport.Visible = false;

                    if (statusRows[0].OffMarketList == null)
                        offMarketDetailReport.Visible = false;

                    if (statusRows[0].InterDepositoryList == null)
                        interDepositoryDetailReport.Visible = false;

                    if (statusRows[0].EarlyPayinList == null)
                        earlyPayinDetailReport.Visible = false;
                }

                if (Convert.ToString(Parameters[ResolveConstant.Explode("bvkMqD8NBgA+vUxzKWBgOA==")].Value) == ResolveConstant.Explode("0jax2XFztPYt9l5hi1CILQ=="))
                {
                    logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    topMarginLine.Visible = false;
                    logoPictureBox.ImageUrl = null;
                    // The margin is only replaced by a positive value; a null parameter converts
                    // to 0 and keeps the designed height.
                    if (Convert.ToInt32(Parameters[ResolveConstant.Explode("rvVUKdfjGgSBr+BM0bKoOA==")].Value) > 0)
                    {
                        topMarginBand.HeightF = Convert.ToInt32(Parameters[ResolveConstant.Explode("rvVUKdfjGgSBr+BM0bKoOA==")].Value);
                    }
                }

                // A null value converts to false, so page labels and numbers are cleared unless
                // the flag is set.
                if (!Convert.ToBoolean(Parameters[ResolveConstant.Explode("WAQUdBiJAY99PorMYeUqGLXw5eknMiB8NXWIRDytNAU=")].Value))
                {
                    confirmLabel.Text = string.Empty;
                    confirmPageInfo.Visible = false;
                    footerPageLabel.Text = string.Empty;
                    footerPageNumberInfo.Visible = false;
                }

                if (pMyObj.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // For client-wise PDF output nothing is built or exported here, and the
                    // non-PDF branch below skips it as well.
                    if (!pMyObj.ISCLIENTWISEPDF)
                    {
                        // The file name is the folder value, a space, the file name value and a
                        // fixed suffix.
                        string FileName = string.Format("{0} {1}" + ResolveConstant.Explode("IDzOiwawkLPimxLLhoBV5w=="), paramFolderPath.Value, paramFileName.Value);
                        // Pages are built synchronously so they exist before ExportToPdf runs.
                        base.CreateDocument(false);
                        this.ExportToPdf(FileName);
                    }
                }
                // Every output type other than PDF builds the document through the base class; the
                // PDF export above builds it just before exporting.
                if (pMyObj.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                    base.CreateDocument(buildPagesInBackground);
            }
            catch (CustomException ex)
            {
                // Only the header of the custom fault detail is carried into the new fault
                // message.
                throw new FaultException(ResolveConstant.Explode("8+WDdl6SMlvBiUn28dndHBk6SsCDHy5wfumWKMQfBvs=") + ex.FaultDetail.Header);

            }
            catch (Exception ex)
            {
                // The full ToString of the exception, including its stack trace, becomes the fault
                // message.
                throw new FaultException(string.Empty + ex);

            }
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is only released on explicit disposal, while base.Dispose
            // runs in both cases.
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
