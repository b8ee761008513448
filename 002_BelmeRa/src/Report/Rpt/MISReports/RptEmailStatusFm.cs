/*
 * Builds the email status report and exports it as a PDF file or builds its pages for display.
 * CreateDocument first reads the report parameters. It then clears the company header fields and
 * the logo unless the report is for a client mail, and may hide the footer controls. Last, it
 * exports the PDF or builds the pages. Any error is rethrown as a FaultException.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptEmailStatusFm : XtraReport
    {
        XtraReport reportObj;
        double sysVersion;

        BelmeRa.Model.Authentication.UserSC CurrUserObj { get; set; }

        public RptEmailStatusFm()
        {
            // Required for Windows Form Designer support 
            InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If the parameter holds another type, the as cast gives null and the later
                // property reads throw, which ends as a FaultException.
                ReportSMSEmailStatusParamSC reportParam = Parameters["reportParam"].Value as ReportSMSEmailStatusParamSC;

                reportObj = this;

                // Only the exact string "true" matches; any other value, including a differently
                // cased one, takes the else branch.
                if (Convert.ToString(Parameters["ReportForClientMail"].Value) == "true")
                {
                    picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    CompanyId.Value = String.Empty;
                    CompanyAddress.Value = String.Empty;
                    CompanyPhone.Value = String.Empty;
                    CompanyWebsite.Value = String.Empty;
                    CompanyName.Value = String.Empty;
                    CompanyEmail.Value = String.Empty;
                    CompanyTagline.Value = String.Empty;
                    CompanyFax.Value = String.Empty;

                    picLogo.ImageUrl = null;
                    // The header height replaces the designed TopMB height only when it is
                    // positive; zero or a negative value keeps the designed height.
                    if ((Convert.ToInt32(Parameters["ReportHeaderHeight"].Value)) > 0)
                    {
                        TopMB.HeightF = Convert.ToInt32(Parameters["ReportHeaderHeight"].Value);
                    }
                }


                // The footer stays visible only when this parameter converts to true.
                if (Convert.ToBoolean(Parameters["showFooterLogoText"].Value) != true)
                {
                    xrlbl_Footer.Visible = false;
                    footerPageNo.Visible = false;
                    footerCustom.Visible = false;
                    xrlbl_FooterCalc.Visible = false;
                }

                // Writes "{reportFileDir}\AttStatusReportByEmail_{Param_EmailDate}.pdf". The
                // pages are built through base.CreateDocument first.
                if (reportParam.REPORTOUTPUTTYPE == ReportOutputType.PDF && !reportParam.ISCLIENTWISEPDF)
                {
                    string fileNam = string.Format(@"{0}\AttStatusReportByEmail_{1}.pdf", Parameters["reportFileDir"].Value, Parameters["Param_EmailDate"].Value);
                    base.CreateDocument(false);
                    this.ExportToPdf(fileNam);
                }

                // PDF output never reaches this call, so a client-wise PDF builds no pages in this
                // method.
                if (reportParam.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                    base.CreateDocument(buildPagesInBackground);

            }
            catch (CustomException myEx)
            {
                // Only the header of the custom fault detail is passed on to the caller.
                throw new System.ServiceModel.FaultException("Report Generation Error: " + myEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.FaultException("Report Generation Error: " + ex);
            }
        }
    }
}
