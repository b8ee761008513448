using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// The detail band's dual-side printing handlers that CreateDocument wires and no file declares, written
    /// like the report's label19/xrPageInfo10 pair: the row's HeaderFooterTag is kept on the band and handed,
    /// with the page index, to the dual printing helper.
    /// </summary>
    public partial class RptClientHolding
    {
        private void xrPageBreak1_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRControl)sender).Tag = (string)this.GetCurrentColumnValue("HeaderFooterTag");
        }

        private void Detail1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            this._dualPrintingHelper.AddInDictionary(Convert.ToString(((XRControl)sender).Tag), e.PageIndex);
        }
    }
}
