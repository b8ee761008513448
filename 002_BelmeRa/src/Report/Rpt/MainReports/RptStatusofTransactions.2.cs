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
            internal static string Explode(string value)
            {
                return "#" + value;
            }
        }
        /// <summary>
        /// Sets section visibility, logo and date labels, then exports to PDF or builds pages for
        /// the screen. Any other output type produces nothing.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                StatusofTransactionsParam pMyObj = Parameters[ResolveConstant.Explode("frU2j9H9fHenrgxcTVXPNQm1WoDyC8yFmJEZnQUfINg=")].Value as StatusofTransactionsParam;

                cde4feb2fe15591f7a03289351d371a20 = this;
                c19013bb056ab8ade0f594e7914c671a3 = (this.DataSource as List<StatusofTransactionsSC>);
                this.c88c340ba46833e6c9112867c7972381c.DataMember = ResolveConstant.Explode("MTwvDgQbYJeco3O6BIHmEqAviIkQqsyFbifDaKwq76o=");
                this.c8301562b5481c78d4e3f9b1e867a88f3.DataMember = ResolveConstant.Explode("5hr/KwL+4rBz4SL+xPF8isoCHHXBxBcfR0va08P4FvQ=");
                this.cd6d06ec3dd194b47481f223d808d3d5c.DataMember = "InterDepositoryList";
                this.cb6f60a73fd9400a64aca52f75d53cd9f.DataMember = ResolveConstant.Explode("I9SW3DfML69F+nauywtcP2G7wuqnRgP6vZ18i4yXD9o=");

                // Only the first record decides visibility. A null list hides its whole detail
                // report, while an empty list stays visible. A null or empty data source leaves
                // all four sections shown.
                if (c19013bb056ab8ade0f594e7914c671a3 != null && c19013bb056ab8ade0f594e7914c671a3.Count > 0)
                {
                    //NSDL ON MARKET - OFF MARKET - INTERDEPOSITORY - EARLY PAYIN DETAIL REPORTS FALG SET
                    if (c19013bb056ab8ade0f594e7914c671a3[0].OnMarketList == null)
                        c88c340ba46833e6c9112867c7972381c.Visible = false;

                    if (c19013bb056ab8ade0f594e7914c671a3[0].OffMarketList == null)
                        c8301562b5481c78d4e3f9b1e867a88f3.Visible = false;

                    if (c19013bb056ab8ade0f594e7914c671a3[0].InterDepositoryList == null)
                        cd6d06ec3dd194b47481f223d808d3d5c.Visible = false;

                    if (c19013bb056ab8ade0f594e7914c671a3[0].EarlyPayinList == null)
                        cb6f60a73fd9400a64aca52f75d53cd9f.Visible = false;
                }

                if (Convert.ToString(Parameters[ResolveConstant.Explode("bvkMqD8NBgA+vUxzKWBgOA==")].Value) == ResolveConstant.Explode("0jax2XFztPYt9l5hi1CILQ=="))
                {
                    c1fbed381df310f58e2ea3560f5fe74b9.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    cda72e706aec99255c2e4920b3e363217.Visible = false;
                    c1fbed381df310f58e2ea3560f5fe74b9.ImageUrl = null;
                    // A positive value overrides the designer height. Zero, a negative value or
                    // null (Convert.ToInt32 gives 0) keeps the designer height.
                    if (Convert.ToInt32(Parameters[ResolveConstant.Explode("rvVUKdfjGgSBr+BM0bKoOA==")].Value) > 0)
                    {
                        c7957908eb7ab32b6ad9b385edf7b4f54.HeightF = Convert.ToInt32(Parameters[ResolveConstant.Explode("rvVUKdfjGgSBr+BM0bKoOA==")].Value);
                    }
                }

                // Convert.ToBoolean returns false for null, so the date labels are hidden unless
                // the parameter is set to true.
                if (!Convert.ToBoolean(Parameters[ResolveConstant.Explode("WAQUdBiJAY99PorMYeUqGLXw5eknMiB8NXWIRDytNAU=")].Value))
                {
                    c2ef3922a08d8fe6199373ada12f56d88.Text = string.Empty;
                    c22907b56f05123b6b971dde6eb5f1f4d.Visible = false;
                    c547d46e47a6003aa39155bd49ead98ef.Text = string.Empty;
                    c743758605404d0010052e612adf202de.Visible = false;
                }

                if (pMyObj.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // Client-wise PDFs are not exported from here.
                    if (!pMyObj.ISCLIENTWISEPDF)
                    {
                        // The file name is the two parameter values joined by a space, followed by
                        // a fixed suffix.
                        string FileName = string.Format("{0} {1}" + ResolveConstant.Explode("IDzOiwawkLPimxLLhoBV5w=="), c6fcc66f00697a7ca26be1697d5b6618a.Value, cd47307e51133ca07b7f4759cf1e4654e.Value);
                        base.CreateDocument(false);
                        this.ExportToPdf(FileName);
                    }
                }
                // Screen output builds the document through the base class; the PDF export above
                // builds it just before exporting.
                if (pMyObj.REPORTOUTPUTTYPE == ReportOutputType.SCREEN)
                    base.CreateDocument(buildPagesInBackground);
            }
            catch (CustomException ex)
            {
                // Service callers see only FaultException, so the custom error's header text is
                // carried into its message.
                throw new FaultException(ResolveConstant.Explode("8+WDdl6SMlvBiUn28dndHBk6SsCDHy5wfumWKMQfBvs=") + ex.FaultDetail.Header);

            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, becomes the fault message.
                throw new FaultException(string.Empty + ex);

            }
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
