#pragma warning disable
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// Summary description for RptGlobalBillGST 
    /// </summary>
    public partial class RptGlobalBillGST : DevExpress.XtraReports.UI.XtraReport 
    {
		private void RptGlobalBillGST_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// All four labels are cleared first so they stay blank when the check below fails or a
			// sum is not positive.
			cc9b7411cbc7e07d298422ac2724e3274.Text = null;
			ccc5f7f00184cc3ead274609beff189fd.Text = null;
			c52ac8db3bbdf21787460d3e4f6b53cfe.Text = null;
			cd653dcb0620c01bf71dd7ef24ade147c.Text = null;

       

            if (!string.IsNullOrEmpty(ca5e08785e3fcde222cc6838e344d7672))
            {
                cc9b7411cbc7e07d298422ac2724e3274.Text = null;
                ccc5f7f00184cc3ead274609beff189fd.Text = null;
                // Sums the percent over first-page rows whose CACTIVESCHEMESTAX contains the cess
                // constant, e.g. rows of 1 and 0.5 give 1.5.
                var dblKCR = currentRow.ReportGlobalBillFirstPageSC.Where(k => k.CACTIVESCHEMESTAX.Contains(Constants.SERVICE_TAX_KERALA_CESS)).Sum(k => k.NSERVICETAXKERALAPERCENT);
                // A zero or negative total leaves both cess labels blank.
                if (dblKCR > 0)
                {
                    cc9b7411cbc7e07d298422ac2724e3274.Text = String.Format("{0}", Constants.SERVICE_TAX_KERALA_CESS);
                    ccc5f7f00184cc3ead274609beff189fd.Text = String.Format("{0}", dblKCR);
                }
            }
            if (!string.IsNullOrEmpty(ca5e08785e3fcde222cc6838e344d7672))
            {
                c52ac8db3bbdf21787460d3e4f6b53cfe.Text = null;
                cd653dcb0620c01bf71dd7ef24ade147c.Text = null;
              
                var dblCGST = currentRow.ReportGlobalBillFirstPageSC.Where(k => k.CACTIVESCHEMESTAX.Contains(Constants.SERVICE_TAX_CENTRAL_CGST)).Sum(k => k.SERVICETAXCENTER);

                // As with the cess, the CGST label and amount appear only for a positive sum.
                if (dblCGST > 0)
                {
                    c52ac8db3bbdf21787460d3e4f6b53cfe.Text = String.Format("{0}", Constants.SERVICE_TAX_CENTRAL_CGST);
                    cd653dcb0620c01bf71dd7ef24ade147c.Text = String.Format("{0}", dblCGST);
                }
            }
		}

		private void RptGlobalBillInvoice_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
            string sBarCodeText = string.Empty;
            GlobalBillMainSC oBillMainSC = (this.GetCurrentRow() as GlobalBillMainSC);
            if(oBillMainSC.ReportGlobalBillFirstPageSC != null && oBillMainSC.ReportGlobalBillFirstPageSC.Any())
            {
                // Only the first first-page row's signed QR bytes are used.
                cb0c6153acb6ee5e2fdb774583c84b6ca = oBillMainSC.ReportGlobalBillFirstPageSC[0].PSIGNEDQRCODE;

                if (cb0c6153acb6ee5e2fdb774583c84b6ca != null)
                    sBarCodeText = System.Convert.ToBase64String(cb0c6153acb6ee5e2fdb774583c84b6ca);
                ca3f31b61ba4f82d5003b0d3a4cd56e21.Text = sBarCodeText;
            }
		}

		private void RptGlobalBillInvoice_BeforePrint1(object sender, System.ComponentModel.CancelEventArgs e)
		{
            c9c5df56f7f6daf64c5176ac54cd1754e.Text = string.Empty;
            string sCgstNumber = String.Empty;
            GlobalBillMainSC oBillMainSC = (this.GetCurrentRow() as GlobalBillMainSC);
            if(oBillMainSC.ReportGlobalBillFirstPageSC != null && oBillMainSC.ReportGlobalBillFirstPageSC.Any())
            {
                sCgstNumber = oBillMainSC.ReportGlobalBillFirstPageSC[0].CACKNOWLEDGEMENTNUMBER;

                // A blank or whitespace-only number counts as absent, so the label stays empty.
                if (!string.IsNullOrWhiteSpace(sCgstNumber))
                {
                    c9c5df56f7f6daf64c5176ac54cd1754e.Text = Constants.INVOICE_NO;
                }
                else
                    sCgstNumber = string.Empty;
            }
			
            // Always assigned, so it is cleared when there is no number.
            c8723430409b8dbab2800f1ed745c923c.Text = sCgstNumber;
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (c63c51f49e41b880b4dc94e9bced58900 != null)
                {
                    c63c51f49e41b880b4dc94e9bced58900.Dispose();
                }
            }
            base.Dispose(disposing);
		}
		
	}
}
