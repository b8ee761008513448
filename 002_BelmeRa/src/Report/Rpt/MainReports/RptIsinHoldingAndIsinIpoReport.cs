/*
 * Builds a report with a grouped layout whose page setup depends on parameters set by the caller.
 * The constructor adds extra hidden parameters by name. CreateDocument then reads the filter
 * object and flags from the Parameters collection, changes the header, footer and labels, and
 * either builds pages for on-screen or Excel use or, for a PDF that is not client-wise, builds
 * pages and writes them to a file. Any failure is rethrown as a FaultException.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using System;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptIsinHoldingAndIsinIpoReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Properties

        private DevExpress.XtraReports.UI.XtraReport activeReport;
        private UserSC _CurrUserObj;

        #endregion Private Properties

        private UserSC CurrUserObj
        {
            get
            {
                return _CurrUserObj;
            }

            set
            {
                _CurrUserObj = value;
            }
        }

        #region Constructor

        public RptIsinHoldingAndIsinIpoReport()
        {
            InitializeComponent();            
            // This runs after InitializeComponent so the designer's parameters come first and
            // these names are added after them. Callers can then set values through
            // Parameters[name] without an unknown-name lookup.
            foreach (string name in new[] { "strFileName", "CHEAD", "bAlphabetical", "CADDRESS1", "CADDRESS2", "CADDRESS3",
                "CADDRESSCITYPIN", "CCOMPANYNAME", "CTELIO", "CPREPRINTED", "REPORTTITLE", "REPORTOUTPUTTYPE", "CHEADER", "nSortOrder",
                "AccountTypeCodes", "ncriteria", "ReportName", "Prefix", "NDPID", "CCOMPANYADDRESS1", "CCOMPANYADDRESS2",
                "CCOMPANYADDRESS3", "CCOMPANYCITYSTATEPIN", "CCOMPANYCONTACTDETAILS", "PrePrinted", "ProductType", "ReportOutputType",
                "ComplianceDetails", "NSORTORDER", "BranchFamilyName", "CDIGITALSIGNMSG" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Every output type other than PDF builds pages through the base call. A PDF that is not
        /// client-wise is built the same way, then written by ExportToPdf.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If ReportSC does not hold an IsinBranchFamilyHoldParamSC, this is null and the
                // first use of ReportFilter below throws, which ends in the general catch.
                IsinBranchFamilyHoldParamSC ReportFilter = Parameters["ReportSC"].Value as IsinBranchFamilyHoldParamSC;

                this.activeReport = this;

                if (Convert.ToString(Parameters["LoadDefaultLogoYN"].Value) == "Y")
                {
                    this.CompanyLogoPictureBox.ImageUrl = @MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    CompanyName.Value = string.Empty;
                    CompanyRegdAddress1.Value = string.Empty;
                    CompanyRegdAddress2.Value = string.Empty;
                    CompanyRegdAddress3.Value = string.Empty;
                    TodayDate.Value = string.Empty;
                    CorporateIdentityNum.Value = string.Empty;
                    SEBIRegdNo.Value = string.Empty;
                    EmailID.Value = string.Empty;

                    this.CompanyLogoPictureBox.ImageUrl = null;

                    // Convert.ToInt32 turns a null value into 0, which keeps the header at its
                    // designed height of 67. A value of 80 makes it 80 units tall.
                    if (Convert.ToInt32(Parameters["HeaderHeightPx"].Value) > 0)
                    {
                        this.ReportHeader.HeightF = Convert.ToInt32(Parameters["HeaderHeightPx"].Value);
                    }
                }

                // This unboxes directly, so a null or non-bool value throws instead of counting as
                // false.
                if (!(bool)Parameters["ShowCompanyDetails"].Value)
                {
                    FooterDateLabel.Visible = false;
                    FooterDatePageInfo.Visible = false;
                    FooterTimeLabel.Visible = false;
                    FooterTimePageInfo.Visible = false;
                }

                xrLabel2.Text = ReportFilter.ReportTypeDesc;

                // ToString on a null value throws here. In Excel output of a "Y" run, the third
                // footer-note cell is blanked.
                if (Parameters["IsFamTrans"].Value.ToString() == "Y")
                {
                    if (ReportFilter.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                    {
                        this.Acinst.Text = string.Empty;
                    }
                }

                if (ReportFilter.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // A client-wise PDF request leaves this method without building pages.
                    if (ReportFilter.ISCLIENTWISEPDF == false)
                    {
                        // For example, guid "g1" and path "r1" give "PDFs\g1\r1.pdf", relative to
                        // the process's working directory.
                        string filePath = string.Format("PDFs\\{0}\\{1}.pdf", hdnPdfGuid.Value, hdnPDFPath.Value);

                        // Building with false finishes all pages before ExportToPdf reads them.
                        base.CreateDocument(false);
                        this.ExportToPdf(filePath);
                    }
                }
                if (ReportFilter.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException Ex)
            {
                // Only the fault header of the custom exception reaches the service caller.
                throw new FaultException("CustomException " + Ex.FaultDetail.Header);
            }
            catch (Exception Ex)
            {
                // The whole ToString of the exception, including its type and stack trace, becomes
                // the fault message.
                throw new FaultException("" + Ex);
            }
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// The components container is disposed only when it is non-null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Protected Methods
    }
}
