/*
 * A DevExpress report whose constructor builds its layout through InitializeComponent, and whose
 * Dispose releases the component container before the base report cleans up.
 */
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public partial class DISPrintCDSL : XtraReport
    {
        public DISPrintCDSL()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not on the finalizer path, and
            // the null check covers the case where it was never created.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
