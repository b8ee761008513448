using System.ComponentModel;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// The print handlers and output steps that CreateDocument wires and calls and no file declares.
    /// </summary>
    public partial class RptGlobalBillGST
    {
        /// <summary>Mail output sends the bill through the report mail helper, under the bill file name.</summary>
        private void SendBillMail()
        {
            ReportHelper.SendEmail(this, System.Convert.ToString(Parameters["vBillFileName"].Value));
        }

        /// <summary>A client-wise export writes this client's bill as a PDF under the bill file and PDF names.</summary>
        private void CreateSingleClientNpts()
        {
            ExportToPdf(string.Format("{0}{1}", Parameters["vBillFileName"].Value, Parameters["vBillPDFFileName"].Value));
        }

        // Nothing in the source says what these tables and labels change before they print.
        private void xrTable6_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrl_FooterLabel_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrSummerizedTable_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrTable2_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrGLOBALBILL_EXCELTABLE_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrTable4_BeforePrint(object sender, CancelEventArgs e) { }
        private void xtraReportContracts_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrTable9_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrTable11_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrTable3_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrt_ContractNoteHeader_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrt_DPHeaderTable_BeforePrint(object sender, CancelEventArgs e) { }
        private void xrGlobalBillContract_BeforePrint(object sender, CancelEventArgs e) { }
    }
}
