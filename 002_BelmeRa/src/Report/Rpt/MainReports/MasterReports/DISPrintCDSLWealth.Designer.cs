namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    using DevExpress.XtraReports.UI;
    
    public partial class DISPrintCDSLWealth : DevExpress.XtraReports.UI.XtraReport
    {
        public DISPrintCDSLWealth()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
