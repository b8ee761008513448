/*
 * Builds the report's layout on construction, and on disposal releases the components container
 * before handing off to the base report's own cleanup.
 */
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook
{
    public partial class DISReportA4QuanorioFinal : DevExpress.XtraReports.UI.XtraReport
    {
        public DISReportA4QuanorioFinal()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check skips disposal when no component container was created.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
