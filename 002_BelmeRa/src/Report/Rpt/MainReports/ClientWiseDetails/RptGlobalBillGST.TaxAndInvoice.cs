/*
 * Fills the tax and invoice cells of a GST bill report from the current row's first-page records
 * just before printing. One handler clears, then sets, the Kerala cess and CGST caption and value
 * cells from sums over records whose active schemes text contains each scheme constant. A second
 * handler writes the first record's signed QR bytes into a barcode control as Base64 text, keeping
 * them in the signedQrCode field. A third shows the acknowledgement number, with its caption only
 * when that number is not blank.
 */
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
			// Cleared first so that a row with no matching record, or with
			// ca5e08785e3fcde222cc6838e344d7672 empty, prints blank cells.
			xrcKeralaCessCaption.Text = null;
			xrcKeralaCessPercent.Text = null;
			xrcCgstCaption.Text = null;
			xrcCgstAmount.Text = null;

       

            if (!string.IsNullOrEmpty(ca5e08785e3fcde222cc6838e344d7672))
            {
                xrcKeralaCessCaption.Text = null;
                xrcKeralaCessPercent.Text = null;
                // Percents are summed across every matching record, so records at 1 and 0.5 show
                // 1.5; a total of zero or below leaves the cells blank.
                var dblKCR = currentRow.ReportGlobalBillFirstPageSC.Where(k => k.CACTIVESCHEMESTAX.Contains(Constants.SERVICE_TAX_KERALA_CESS)).Sum(k => k.NSERVICETAXKERALAPERCENT);
                if (dblKCR > 0)
                {
                    xrcKeralaCessCaption.Text = String.Format("{0}", Constants.SERVICE_TAX_KERALA_CESS);
                    xrcKeralaCessPercent.Text = String.Format("{0}", dblKCR);
                }
            }
            if (!string.IsNullOrEmpty(ca5e08785e3fcde222cc6838e344d7672))
            {
                xrcCgstCaption.Text = null;
                xrcCgstAmount.Text = null;
              
                // Sums SERVICETAXCENTER over records naming the CGST scheme, and shows it only
                // when the total is above zero.
                var dblCGST = currentRow.ReportGlobalBillFirstPageSC.Where(k => k.CACTIVESCHEMESTAX.Contains(Constants.SERVICE_TAX_CENTRAL_CGST)).Sum(k => k.SERVICETAXCENTER);

                if (dblCGST > 0)
                {
                    xrcCgstCaption.Text = String.Format("{0}", Constants.SERVICE_TAX_CENTRAL_CGST);
                    xrcCgstAmount.Text = String.Format("{0}", dblCGST);
                }
            }
		}

		private void RptGlobalBillInvoice_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
            string sBarCodeText = string.Empty;
            GlobalBillMainSC oBillMainSC = (this.GetCurrentRow() as GlobalBillMainSC);
            // With a null or empty list, the barcode text is left untouched.
            if(oBillMainSC.ReportGlobalBillFirstPageSC != null && oBillMainSC.ReportGlobalBillFirstPageSC.Any())
            {
                // Only the first record's signature is used; null bytes give an empty barcode
                // text.
                signedQrCode = oBillMainSC.ReportGlobalBillFirstPageSC[0].PSIGNEDQRCODE;

                if (signedQrCode != null)
                    sBarCodeText = System.Convert.ToBase64String(signedQrCode);
                xrbSignedQrCode.Text = sBarCodeText;
            }
		}

		private void RptGlobalBillInvoice_BeforePrint1(object sender, System.ComponentModel.CancelEventArgs e)
		{
            xrcInvoiceNoCaption.Text = string.Empty;
            string sCgstNumber = String.Empty;
            GlobalBillMainSC oBillMainSC = (this.GetCurrentRow() as GlobalBillMainSC);
            if(oBillMainSC.ReportGlobalBillFirstPageSC != null && oBillMainSC.ReportGlobalBillFirstPageSC.Any())
            {
                // A blank or whitespace number is shown as empty, with no caption.
                sCgstNumber = oBillMainSC.ReportGlobalBillFirstPageSC[0].CACKNOWLEDGEMENTNUMBER;

                if (!string.IsNullOrWhiteSpace(sCgstNumber))
                {
                    xrcInvoiceNoCaption.Text = Constants.INVOICE_NO;
                }
                else
                    sCgstNumber = string.Empty;
            }
			
            // Assigned in every case, so a row with no records clears the acknowledgement cell.
            xrcAckNumber.Text = sCgstNumber;
		}

		/// <summary>
		/// Releases the designer components only on an explicit dispose, then the base report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
