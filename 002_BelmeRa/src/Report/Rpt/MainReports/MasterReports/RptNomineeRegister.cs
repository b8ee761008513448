/*
 * Builds the nominee register report and applies its runtime options just before the document is
 * generated. The constructor lays out the designer bands, then registers extra hidden parameters
 * so callers can set them by name. CreateDocument reads the parameter values in turn. The
 * COMPANYLOGO flag chooses between loading the logo image and blanking the header text.
 * ShowCompanyLogo decides whether the printed-time labels appear, and xrp_PdfOrHtml chooses
 * between writing a PDF file and a plain build.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public partial class RptNomineeRegister : DevExpress.XtraReports.UI.XtraReport
    {
        public RptNomineeRegister()
        {
            InitializeComponent();
            // Each name becomes a hidden parameter with no type or default value set here.
            foreach (string name in new[] { "CCOMPANYNAME", "cCompanyAddress1", "cCompanyAddress2", "cCompanyAddress3",
                "cCompanyContactInfo", "TINAndBoi", "cDPRegDetail", "CCOMPANYCITYSTATEPIN", "FilterFrom", "FilterTo", "CPrePrinted",
                "prmCOMPANYNAME", "prmADDRESS1", "prmADDRESS2", "prmADDRESS3", "prmCOMPADDRESS1", "prmCOMPADDRESS2", "prmSTRUNDERLINE1",
                "prmCOMPANYCITYSTATEPIN", "prmfromDate", "prmToDate", "prmPrePrinted" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            if (System.Convert.ToString(Parameters["COMPANYLOGO"].Value) == "T")
            {
                this.RTINFO.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {
                HeaderLine2.Value = string.Empty;
                HeaderLine1.Value = string.Empty;
                ShowInvestorStatistics.Value = string.Empty;
                DateLabel.Value = string.Empty;
                ReportTitle.Value = string.Empty;
                CompanyContact.Value = string.Empty;
                ShowSign1.Value = string.Empty;
                CompanyAddress.Value = string.Empty;
                this.RTINFO.ImageUrl = null;
                // Only a positive ReportTopMargin changes the band height; zero, the declared
                // default, keeps the 85-unit top margin band.
                if (System.Convert.ToInt32(Parameters["ReportTopMargin"].Value) > 0)
                {
                    this.TopMargin.HeightF = System.Convert.ToInt32(Parameters["ReportTopMargin"].Value);
                }
            }

            if (!Convert.ToBoolean(this.Parameters["ShowCompanyLogo"].Value))
            {
                this.PrintedTime.Visible = false;
                this.xrPageInfo1.Visible = false;
                this.xrLabel1.Visible = false;
                this.xrPageInfo2.Visible = false;
            }

            // Pdf builds the document and writes a file; any other value builds the document.
            if (System.Convert.ToString(this.Parameters["xrp_PdfOrHtml"].Value) == ReportOutputType.Pdf.ToString())
            {
                string saveAsFileName = string.Format(@"{0}\{1}.Pdf", this.Parameters["xrp_SaveFilePath"].Value, this.Parameters["xrp_SaveFileName"].Value);
                // Builds synchronously so all pages exist before ExportToPdf runs; for example,
                // path out and name reg give out\reg.Pdf.
                base.CreateDocument(false);
                this.ExportToPdf(saveAsFileName);
            }
            if (System.Convert.ToString(this.Parameters["xrp_PdfOrHtml"].Value) != ReportOutputType.Pdf.ToString())
            {
                base.CreateDocument(buildPagesInBackground);
            }
        }
        
    }
}
