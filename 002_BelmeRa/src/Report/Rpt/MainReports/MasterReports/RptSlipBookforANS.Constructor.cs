/*
 * Builds the report through InitializeComponent and releases its components container when the
 * report is disposed.
 */
namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public partial class RptSlipBookforANS : DevExpress.XtraReports.UI.XtraReport
    {
        public RptSlipBookforANS()
        {
            InitializeComponent();
        }

        private void es0_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only on explicit disposal; other calls go straight to
            // the base class.
            if (disposing)
            {
                // Skips disposal when no components container exists.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
