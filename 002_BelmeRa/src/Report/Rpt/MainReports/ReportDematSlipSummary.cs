/*
 * Sets up the report's logo, header parameters and footer from its parameters, then either builds
 * pages and exports them to a PDF file or builds them for viewing. CreateDocument reads the
 * options object from the "RptObj" parameter and branches on "REPORTOUTPUTTYPE" to pick the logo
 * source. It hides footer print controls when "ISPRINTDISPLAY" is false, and only after that calls
 * the base build. Every exception it catches is rethrown as a FaultException, and Dispose releases
 * the designer's component container.
 */
namespace BelmeRa.Report.Rpt.MainReports
{
    #region ___ USING ___
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Windows;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.Helpers;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Main_Reports.ClientDet;
    #endregion

    #region ___CLASS HEADER___
    //=========================================================================
    // Class Name        :   ReportDematSlipSummary
    // SubClass Name     :   XtraReport
    // Description       :   This is report class file for Client Demat Slips Reconciliation.
    //=========================================================================
    #endregion ___CLASS HEADER___
    public partial class ReportDematSlipSummary : DevExpress.XtraReports.UI.XtraReport
    {
        #region ___PRIVATE FIELDS___
        private List<DematSlipReconciliationSummarySC> lstDematSlipSummary;
        private XtraReport ClientDematSlipDatum;
        private double summaryTotal;
        #endregion ___PRIVATE FIELDS___

        #region ___CONSTRUCTOR REGION___
        public ReportDematSlipSummary()
        {
            InitializeComponent();
        }
        #endregion ___CONSTRUCTOR REGION___

        #region ___PUBLIC PROPERTIES___
        private UserSC CurrUserObj { get; set; }
        #endregion ___PUBLIC PROPERTIES___

        #region ___PUBLIC METHODS___
        /// <summary>
        /// Prepares the report and then exports it to PDF or builds it for any other output type.
        /// </summary>        
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as-cast gives null when the parameter holds another type; the later read of
                // REPORTOUTPUTTYPE then throws, and the general catch wraps that exception.
                DematSlipReconciliationParam objParam = Parameters["RptObj"].Value as DematSlipReconciliationParam;

                this.ClientDematSlipDatum = this;
                // The parameter value is compared as a string, so an int 2 and the text "2" both
                // take this branch.
                if (Convert.ToString(Parameters["REPORTOUTPUTTYPE"].Value) == "2")
                {
                    picCustomLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Blanks the parameters bound to the header grid cells and the top-margin
                    // label, so those controls print no values.
                    this.prmUserId.Value = string.Empty;
                    this.prmBranchDetails.Value = string.Empty;
                    this.prmPrintedDateTime.Value = string.Empty;
                    this.prmFromdate.Value = string.Empty;
                    this.prmToDate.Value = string.Empty;
                    this.prmComment.Value = string.Empty;
                    this.prmClientCode.Value = string.Empty;
                    this.picCustomLogo.ImageUrl = null;

                    // LOGOHEIGHT defaults to 0, which keeps the designer height of 85; a value
                    // such as 120 makes the top margin band 120 units tall.
                    if (Convert.ToInt32(Parameters["LOGOHEIGHT"].Value) > 0)
                        TopMarginBandTopHeaderPart.HeightF = Convert.ToInt32(Parameters["LOGOHEIGHT"].Value);
                }

                // The direct bool cast throws if the value is null or not a bool; the designer
                // default is True.
                if (!(bool)Parameters["ISPRINTDISPLAY"].Value)
                {
                    this.lblPrintDate.Visible = false;
                    this.xrPageInfoCurrentDate.Visible = false;
                    this.lblRptPageNoValue.Visible = false;
                    this.xrPageInfoPageOf.Visible = false;
                }

                if (objParam.REPORTOUTPUTTYPE == ReportOutputType.PDF && !objParam.ISCLIENTWISEPDF)
                {
                    // The path and name are joined with no separator, so "C:\Out\" and "Slips"
                    // give "C:\Out\Slips.pdf"; the path must end with one.
                    string fileNameWithFolderPath = string.Format(@"{0}{1}.pdf", prmPdfExportPath.Value, prmPdfExportFileName.Value);

                    // Pages are built synchronously first because ExportToPdf needs a finished
                    // document.
                    base.CreateDocument(false);
                    this.ExportToPdf(fileNameWithFolderPath, null);
                }

                // Every output type other than PDF builds pages here, and the PDF branch above
                // before its export.
                if (objParam.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // Keeps only the custom fault's header text, prefixed with the report name.
                throw new FaultException("ReportDematSlipSummary : " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenation calls the exception's ToString, so the message includes its type
                // and stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }

        #endregion ___PUBLIC METHODS___

        #region ___PROTECTED METHODS___
        /// <summary>
        /// Dispose method shadowing
        /// </summary>
        /// <param name="disposing"></param>        
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal, but the base class is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion ___PROTECTED METHODS___
    }
}
