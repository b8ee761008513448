/*
 * Decides per run whether the header branding and the footer print details appear, then builds the
 * pages, writing them to a PDF file when PDF output is requested. The constructor adds hidden
 * parameters by name on top of the designer layout. CreateDocument reads pParams, pSlip,
 * pTopMargin and pShowPrintInfo, so callers must set these before the pages are built.
 */
namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    using System;
    using System.ServiceModel;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;

    public partial class RptFamilyMaster : DevExpress.XtraReports.UI.XtraReport
    {
        public RptFamilyMaster()
        {
            InitializeComponent();
            // Callers set these hidden parameters by name, such as Parameters["CompanyName"].
            foreach (string name in new[] { "CompanyName",
                "Address", "Address1", "Address2", "CityStatePin", "TelFaxEmailWeb", "ITPanNumber", "PrePrinted" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If pParams is not an RFamilyMasterSC, criteria is null and reading
                // REPORTOUTPUTTYPE below throws, which reaches the caller as a FaultException.
                ReportBaseSC criteria = Parameters["pParams"].Value as RFamilyMasterSC;

                // Only the exact string "Y" keeps the logo; any other value, null included, takes
                // the plain branch.
                if (Convert.ToString(Parameters["pSlip"].Value) == "Y")
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Blanking the parameters empties every cell and label bound to them.
                    pTransactionDate.Value = string.Empty;
                    pRevisionNo.Value = string.Empty;
                    pFormatNo.Value = string.Empty;
                    pReportTitle.Value = string.Empty;
                    pReportHeader.Value = string.Empty;
                    pCompanyName.Value = string.Empty;
                    pPrintedByType.Value = string.Empty;
                    xrLine3.Visible = false;
                    xrPictureBox1.ImageUrl = null;

                    // Convert.ToInt32 turns null into 0, so only a positive value replaces the
                    // designer height of 13.33333.
                    if (Convert.ToInt32(Parameters["pTopMargin"].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(Parameters["pTopMargin"].Value);
                    }
                }

                // pShowPrintInfo defaults to False, so the printed-by and printed-on footer items
                // are blanked unless it is set true; the page number stays.
                if (!Convert.ToBoolean(Parameters["pShowPrintInfo"].Value))
                {
                    xrLabel38.Text = string.Empty;
                    xrPageInfo3.Visible = false;
                    xrLabel41.Text = string.Empty;
                    xrPageInfo4.Visible = false;
                }

                if (criteria.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {
                    // For example, path "exports" and name "fam" give "exports\fam.pdf".
                    string filePath = string.Format("{0}\\{1}.pdf", pExportPath.Value, pExportFileName.Value);
                    // Pages are built in the foreground so the export sees the finished document.
                    base.CreateDocument(false);
                    ExportToPdf(filePath, null);
                }

                // Every output type other than Pdf builds pages here; the PDF export builds them
                // just above.
                if (criteria.REPORTOUTPUTTYPE != ReportOutputType.Pdf)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                throw new FaultException("Report Error : " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new FaultException(string.Empty + ex.ToString());
            }
        }
    }
}
