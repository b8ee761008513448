/*
 * Prepares and builds a DevExpress report of transaction status details with four detail sections:
 * on-market, off-market, inter-depository delivery and early pay-in. CreateDocument reads a
 * StatusofTransactionsParam stored under the report's own hash code and binds each detail band to
 * its data member. It hides each band whose list in the first data row is null, and applies logo,
 * margin and header settings from named report parameters. It then builds the document, writing it
 * to a PDF file first when PDF output is chosen. Failures surface as FaultException messages.
 */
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
        /// <summary>
        /// Set from DataSource in CreateDocument. It is null when the source is not a
        /// List&lt;StatusofTransactionDetailEODSC&gt;, and then no band is hidden.
        /// </summary>
        private List<StatusofTransactionDetailEODSC> statusRows;
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.UI.XRLabel components;
        private DevExpress.XtraReports.Parameters.Parameter paramFolderPath;
        private DevExpress.XtraReports.UI.XRLabel footerPageNumberInfo;
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.UI.XRLabel topMarginBand;
        private DevExpress.XtraReports.UI.DetailReportBand offMarketDetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand onMarketDetailReport;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;
        private DevExpress.XtraReports.UI.DetailReportBand earlyPayinDetailReport;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private DevExpress.XtraReports.UI.DetailReportBand interDepositoryDetailReport;
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;
        /// <summary>
        /// Applies every setting before the base class lays out pages, and rethrows any exception
        /// raised inside as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The parameter name is the report's hash code as a string. If that parameter's
                // value is not a StatusofTransactionsParam, the cast gives null and the
                // output-type check further down throws, ending in the general catch.
                StatusofTransactionsParam oStatusParam = Parameters[this.GetHashCode().ToString()].Value as StatusofTransactionsParam;

                currentReport = this;

                statusRows = this.DataSource as List<StatusofTransactionDetailEODSC>;


                // Data members are set before base.CreateDocument so each band is bound to its
                // collection when pages are built.
                this.onMarketDetailReport.DataMember = ListSearchEnum.StatusofTransactionDetail_OnMarket.ToString();

                this.offMarketDetailReport.DataMember = ListSearchEnum.StatusofTransactionDetail_OffMarket.ToString();

                this.interDepositoryDetailReport.DataMember = ListSearchEnum.StatusofTransactionDetail_InterDepositoryDelivery.ToString();

                this.earlyPayinDetailReport.DataMember = ListSearchEnum.StatusofTransactionDetail_EarlyPayin.ToString();

                // Only the first row's lists decide visibility. A null list hides its band, while
                // an empty but non-null list leaves it shown. A null or empty data source leaves
                // all four bands as designed.
                if (statusRows != null)
                {
                    if (statusRows.Count > 0)
                    {
                        if (statusRows[0].OnMarketList == null)
                        {
                            this.onMarketDetailReport.Visible = false;
                        }

                        if (statusRows[0].OffMarketList == null)
                        {
                            this.offMarketDetailReport.Visible = false;
                        }

                        if (statusRows[0].InterDepositoryList == null)
                        {
                            this.interDepositoryDetailReport.Visible = false;
                        }

                        if (statusRows[0].EarlyPayinList == null)
                        {
                            this.earlyPayinDetailReport.Visible = false;
                        }
                    }
                }

                //With Add Logo
                if (Convert.ToString(Parameters["ddlYesNo"].Value) == "N")
                {
                    // Only the exact value "N" sets the company logo. Anything else, including a
                    // null value that Convert.ToString turns into an empty string, takes the else
                    // branch.
                    logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // The else branch blanks these eight parameter values and removes the logo
                    // image.
                    c75d60162409d2509ad520435a244d0f4.Value = string.Empty;
                    ca4a01a21d685b24c51e8a01a1ffd9b26.Value = string.Empty;
                    cc0860c59e26b6de6db0b50496f8850b1.Value = string.Empty;
                    c3706920c80fb2f80e05e40f450056c3e.Value = string.Empty;
                    c19dceced3f2eecb0a326bd0b886b5ba5.Value = string.Empty;
                    c3081972d2891c73ae0cbcfd85ea9a6fe.Value = string.Empty;
                    caa2c2ccd4ef6a38ee59eafb76fb22eb3.Value = string.Empty;
                    cf074ad157f2b69571f15b656ab55d097.Value = string.Empty;
                    logoPictureBox.ImageUrl = null;

                    // Only a positive TopMargin changes the band height, e.g. 40 sets HeightF to
                    // 40; zero or a negative value keeps the designed height.
                    if (Convert.ToInt32(Parameters["TopMargin"].Value) > 0)
                    {
                        topMarginBand.HeightF = Convert.ToInt32(Parameters["TopMargin"].Value);
                    }
                }

                // The value is unboxed directly, so a null or non-bool value throws and is
                // reported through the general catch.
                if (!(bool)Parameters["IsCompanyHeaderNeeded"].Value)
                {
                    confirmLabel.Visible = false;
                    confirmPageInfo.Visible = false;
                    footerPageLabel.Visible = false;
                    footerPageNumberInfo.Visible = false;
                }

                if (oStatusParam.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // When ISCLIENTWISEPDF is true, neither this branch nor the one below calls
                    // base.CreateDocument, so no pages are built here.
                    if (oStatusParam.ISCLIENTWISEPDF == false)
                    {
                        // With paramFolderPath "Out" and paramFileName "Rpt", the target is
                        // "Out\Rpt Final".
                        string FolderName = string.Format("{0}\\{1} Final", paramFolderPath.Value, paramFileName.Value);

                        // The build runs synchronously so the pages are complete before
                        // ExportToPdf writes them.
                        base.CreateDocument(false);
                        this.ExportToPdf(FolderName, null);
                    }
                }

                // The document is built here for every output type other than PDF; the PDF branch
                // above builds it before its export.
                if (oStatusParam.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // A CustomException contributes only its fault header to the message.
                throw new System.ServiceModel.FaultException("Unknown Db Error, Contact Administrator !\n\n" + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The concatenation includes the exception's full ToString text, stack trace
                // included.
                throw new System.ServiceModel.FaultException("Unknown Error, Contact Administrator !\n\n" + ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only an explicit dispose releases components; base.Dispose runs in both cases.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
