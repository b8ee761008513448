namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    using DevExpress.XtraReports.UI;
    
    public partial class DISPrintCDSLWealth : DevExpress.XtraReports.UI.XtraReport
    {
        public DISPrintCDSLWealth()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer c63c51f49e41b880b4dc94e9bced58900;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (c63c51f49e41b880b4dc94e9bced58900 != null))
            {
                c63c51f49e41b880b4dc94e9bced58900.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
