using System;

namespace BelmeRa.Report.Rpt.MainReports
{

    using System.Collections.Generic;
    
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Main_Reports;

    public partial class RptTransactionStatusDetail : DevExpress.XtraReports.UI.XtraReport
    {
        // The data members of the four detail sections; each value's name is the member name.
        internal enum ListSearchEnum
        {
            StatusofTransactionDetail_OnMarket,
            StatusofTransactionDetail_OffMarket,
            StatusofTransactionDetail_InterDepositoryDelivery,
            StatusofTransactionDetail_EarlyPayin
        }
        private List<StatusofTransactionDetailEODSC> c19013bb056ab8ade0f594e7914c671a3;
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.UI.XRPictureBox c1fbed381df310f58e2ea3560f5fe74b9;
        private DevExpress.XtraReports.UI.XRLabel c22907b56f05123b6b971dde6eb5f1f4d;
        private DevExpress.XtraReports.UI.XRLabel c2ef3922a08d8fe6199373ada12f56d88;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.UI.XRLabel c547d46e47a6003aa39155bd49ead98ef;
        private DevExpress.XtraReports.UI.XRLabel c63c51f49e41b880b4dc94e9bced58900;
        private DevExpress.XtraReports.Parameters.Parameter c6fcc66f00697a7ca26be1697d5b6618a;
        private DevExpress.XtraReports.UI.XRLabel c743758605404d0010052e612adf202de;
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.UI.XRLabel c7957908eb7ab32b6ad9b385edf7b4f54;
        private DevExpress.XtraReports.UI.DetailReportBand c8301562b5481c78d4e3f9b1e867a88f3;
        private DevExpress.XtraReports.UI.DetailReportBand c88c340ba46833e6c9112867c7972381c;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;
        private DevExpress.XtraReports.UI.DetailReportBand cb6f60a73fd9400a64aca52f75d53cd9f;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.Parameters.Parameter cd47307e51133ca07b7f4759cf1e4654e;
        private DevExpress.XtraReports.UI.DetailReportBand cd6d06ec3dd194b47481f223d808d3d5c;
        private DevExpress.XtraReports.UI.XtraReport cde4feb2fe15591f7a03289351d371a20;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The parameter is keyed by this instance's hash code. A missing or differently
                // typed value gives null here, and the later output-type check then throws into
                // the general catch below.
                StatusofTransactionsParam oStatusParam = Parameters[this.GetHashCode().ToString()].Value as StatusofTransactionsParam;

                cde4feb2fe15591f7a03289351d371a20 = this;

                c19013bb056ab8ade0f594e7914c671a3 = this.DataSource as List<StatusofTransactionDetailEODSC>;


                this.c88c340ba46833e6c9112867c7972381c.DataMember = ListSearchEnum.StatusofTransactionDetail_OnMarket.ToString();

                this.c8301562b5481c78d4e3f9b1e867a88f3.DataMember = ListSearchEnum.StatusofTransactionDetail_OffMarket.ToString();

                this.cd6d06ec3dd194b47481f223d808d3d5c.DataMember = ListSearchEnum.StatusofTransactionDetail_InterDepositoryDelivery.ToString();

                this.cb6f60a73fd9400a64aca52f75d53cd9f.DataMember = ListSearchEnum.StatusofTransactionDetail_EarlyPayin.ToString();

                // Only the first entry is checked. A section is hidden only when its list is null,
                // so an empty list still shows the section. A null or empty source leaves all four
                // sections visible.
                if (c19013bb056ab8ade0f594e7914c671a3 != null)
                {
                    if (c19013bb056ab8ade0f594e7914c671a3.Count > 0)
                    {
                        if (c19013bb056ab8ade0f594e7914c671a3[0].OnMarketList == null)
                        {
                            this.c88c340ba46833e6c9112867c7972381c.Visible = false;
                        }

                        if (c19013bb056ab8ade0f594e7914c671a3[0].OffMarketList == null)
                        {
                            this.c8301562b5481c78d4e3f9b1e867a88f3.Visible = false;
                        }

                        if (c19013bb056ab8ade0f594e7914c671a3[0].InterDepositoryList == null)
                        {
                            this.cd6d06ec3dd194b47481f223d808d3d5c.Visible = false;
                        }

                        if (c19013bb056ab8ade0f594e7914c671a3[0].EarlyPayinList == null)
                        {
                            this.cb6f60a73fd9400a64aca52f75d53cd9f.Visible = false;
                        }
                    }
                }

                //With Add Logo
                if (Convert.ToString(Parameters["ddlYesNo"].Value) == "N")
                {
                    c1fbed381df310f58e2ea3560f5fe74b9.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    c75d60162409d2509ad520435a244d0f4.Value = string.Empty;
                    ca4a01a21d685b24c51e8a01a1ffd9b26.Value = string.Empty;
                    cc0860c59e26b6de6db0b50496f8850b1.Value = string.Empty;
                    c3706920c80fb2f80e05e40f450056c3e.Value = string.Empty;
                    c19dceced3f2eecb0a326bd0b886b5ba5.Value = string.Empty;
                    c3081972d2891c73ae0cbcfd85ea9a6fe.Value = string.Empty;
                    caa2c2ccd4ef6a38ee59eafb76fb22eb3.Value = string.Empty;
                    cf074ad157f2b69571f15b656ab55d097.Value = string.Empty;
                    c1fbed381df310f58e2ea3560f5fe74b9.ImageUrl = null;

                    // A missing TopMargin converts to 0 and leaves the height as designed.
                    // Non-numeric text throws.
                    if (Convert.ToInt32(Parameters["TopMargin"].Value) > 0)
                    {
                        c7957908eb7ab32b6ad9b385edf7b4f54.HeightF = Convert.ToInt32(Parameters["TopMargin"].Value);
                    }
                }

                // The unboxing cast throws if the value is null or not a bool.
                if (!(bool)Parameters["IsCompanyHeaderNeeded"].Value)
                {
                    c2ef3922a08d8fe6199373ada12f56d88.Visible = false;
                    c22907b56f05123b6b971dde6eb5f1f4d.Visible = false;
                    c547d46e47a6003aa39155bd49ead98ef.Visible = false;
                    c743758605404d0010052e612adf202de.Visible = false;
                }

                if (oStatusParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (oStatusParam.ISCLIENTWISEPDF == false)
                    {
                        // For example, "D:\Out" and "Acme" give "D:\Out\Acme Final".
                        string FolderName = string.Format("{0}\\{1} Final", c6fcc66f00697a7ca26be1697d5b6618a.Value, cd47307e51133ca07b7f4759cf1e4654e.Value);

                        base.CreateDocument(false);
                        this.ExportToPdf(FolderName, null);
                    }
                }

                // The document is built here for BLANK output; the PDF branch above builds it
                // before its export.
                if (oStatusParam.REPORTOUTPUTTYPE == ReportOutputType.BLANK)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // This catch must stay ahead of the general one. Service callers receive a fault
                // carrying only the header.
                throw new System.ServiceModel.FaultException("Unknown Db Error, Contact Administrator !\n\n" + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.FaultException("Unknown Error, Contact Administrator !\n\n" + ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The field is released only on an explicit dispose, never from finalization.
            if (disposing)
            {
                if (c63c51f49e41b880b4dc94e9bced58900 != null)
                {
                    c63c51f49e41b880b4dc94e9bced58900.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
