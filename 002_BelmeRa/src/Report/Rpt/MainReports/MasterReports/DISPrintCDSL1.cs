/*
 * Defines a DevExpress report that groups rows by order number ascending, then by batch number.
 * After the first print pass, a self-detaching handler assigns an image-less watermark to the
 * first and last pages.
 */
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using BelmeRa.Model.Masters;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public partial class DISPrintCDSL1 : XtraReport
    {
        List<PrintAutoDISPreviewClientDetailsSC> _rptData = new List<PrintAutoDISPreviewClientDetailsSC>();

        public DISPrintCDSL1()
        {
            InitializeComponent();
            // The handler removes itself, so it runs only for the first AfterPrint on this
            // instance.
            this.AfterPrint += DISPrintCDSL_AfterPrint;
        }

        private void InitializeComponent()
        {
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "groupHeaderBand1" };
            this.Bands.Add(this.groupHeaderBand1);
            this.groupHeaderBand1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("AutoDispatch_OrderNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("Trans_BatchNo")});
        }

        /// <summary>
        /// Each call builds a new watermark, so the two pages get separate instances.
        /// </summary>
        private PageWatermark GetPageWatermark()
        {
            var pageWatermark = new PageWatermark
            {
                Image = (System.Drawing.Image)null,
                ImageAlign = System.Drawing.ContentAlignment.MiddleCenter
            };
            return pageWatermark;
        }
        private void DISPrintCDSL_AfterPrint(object sender, System.EventArgs e)
        {
            this.AfterPrint -= new System.EventHandler(this.DISPrintCDSL_AfterPrint);
            Pages[0].AssignWatermark(GetPageWatermark());
            // With one page, Pages.Count - 1 is 0, so that page is assigned twice.
            Pages[Pages.Count - 1].AssignWatermark(GetPageWatermark());
        }

        private void DISPrintCDSL_PrintingSystem(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, while the base call always runs.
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
