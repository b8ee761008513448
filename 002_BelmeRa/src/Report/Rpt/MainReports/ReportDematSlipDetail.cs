/*
 * A DevExpress report that prepares its header from report parameters before building pages. It
 * reads a DematSlipReconciliationParam, then shows either the company logo or blanked client and
 * BO header fields with an optional top-margin height. It hides the BO balance labels when
 * LBO_DETAILS is false. For a non-client-wise PDF it builds the pages and writes them to a file;
 * for other output types it builds the pages normally. Any error is rethrown as a FaultException.
 */
namespace BelmeRa.Report.Rpt.MainReports
{
    using System;
    using System.Collections.Generic;
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Main_Reports.ClientDet;
    using BelmeRa.Model.Masters;
    using System.ServiceModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    public partial class ReportDematSlipDetail : DevExpress.XtraReports.UI.XtraReport
    {
        // The GlobalVariables names this report reads; their values are not in the source, so each member holds its own name.
        internal static class GlobalVariables
        {
            internal const string VARTEMPLATELOCATION = nameof(VARTEMPLATELOCATION);
            internal const string VARREPORTS = nameof(VARREPORTS);
            internal const string VARREPAPPLICATIONNAME = nameof(VARREPAPPLICATIONNAME);
        }
        List<DematSlipReconciliationDetailSC> RptDataSource;
        XtraReport Rpt;
        double PageHeightF;

        private UserSC _CurrUserObj;
        private UserSC CurrUserObj
        {
            get { return _CurrUserObj; }
            set { _CurrUserObj = value; }
        }
        public ReportDematSlipDetail()
        {
            InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {

                // The "as" cast yields null for a value of another type, so the property reads
                // below would throw and be rethrown by the generic catch.
                DematSlipReconciliationParam loDematSlipReconciliationParam = Parameters["DematSlipReconciliationParam"].Value as DematSlipReconciliationParam;

                Rpt = this;

                // Convert.ToString turns a boxed true into "True", so a bool true or the string
                // "True" shows the logo. Null becomes an empty string and takes the else branch.
                if (Convert.ToString(Parameters["BO_LOGO"].Value) == "True")
                {
                    pictureBoxCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    ParamClientName.Value = string.Empty;
                    ParamClientAdd.Value = string.Empty;
                    ParamBOId.Value = string.Empty;
                    ParamBOName.Value = string.Empty;
                    ParamBOAddress.Value = string.Empty;
                    ParamBOContactPerson.Value = string.Empty;
                    ParamBOPhNo.Value = string.Empty;
                    pictureBoxCompanyLogo.ImageUrl = null;
                    // Convert.ToInt32 maps null to 0, so the designed margin is kept for 0, null
                    // or negative values; a value of 120 sets the top margin to 120.
                    if ((Convert.ToInt32(Parameters["PageHeaderHgt"].Value) > 0))
                    {
                        this.TopMarginBand1.HeightF = (Convert.ToInt32(Parameters["PageHeaderHgt"].Value));
                    }

                }
                // Unboxing requires an actual bool; a null or other type throws and ends in the
                // generic catch.
                if (!(bool)Parameters["LBO_DETAILS"].Value)
                {
                    lblBOBalDetails.Visible = false;
                    pageInfoBOBalDate.Visible = false;
                    ParamBOBalDate.Visible = false;
                    xrLabel23.Visible = false;
                }

                if ((loDematSlipReconciliationParam.REPORTOUTPUTTYPE == ReportOutputType.PDF) && (loDematSlipReconciliationParam.ISCLIENTWISEPDF == false))
                {
                    // With broker B1 and client C7 the file name ends in
                    // ...\B1\...\MainReports\DematSlipReconciliation\DematSlipReconciliationDetailPDF_C7.pdf.
                    string lsFilePath = string.Format(GlobalVariables.VARTEMPLATELOCATION + "\\{0}\\" + GlobalVariables.VARREPORTS + "\\MainReports\\DematSlipReconciliation\\DematSlipReconciliationDetailPDF_{1}.pdf", ParamBrokerId.Value, ParamClientNo.Value);

                    // Pages are built synchronously so the document is complete before ExportToPdf
                    // writes it.
                    base.CreateDocument(false);
                    ExportToPdf(lsFilePath);
                }

                // Pages are built here for every output type other than PDF; the PDF branch above
                // builds them before export.
                if (loDematSlipReconciliationParam.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException Ex)
            {
                // The application name and the fault header are joined with no separator.
                throw new FaultException(GlobalVariables.VARREPAPPLICATIONNAME + Ex.FaultDetail.Header);
            }
            catch (Exception Ex)
            {
                // Concatenating the exception calls its ToString, so the fault text carries the
                // type, message and stack trace.
                throw new FaultException(string.Empty + Ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released before the base report disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
