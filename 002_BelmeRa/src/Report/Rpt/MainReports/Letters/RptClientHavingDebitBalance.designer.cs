namespace BelmeRa.Report.Rpt.MainReports.Letters {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.IO;
    using System.Xml.Serialization;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using BelmeRa.Report.Helper;
    using System.Linq;
    using System.Windows;
    
    public partial class RptClientHavingDebitBalance : DevExpress.XtraReports.UI.XtraReport {
        private XRTableCell xrBalanceSuffix;
        private XRTableCell xrctDebitCredit;
        private XRTableCell xrctBalanceInWord;
        private XRTableCell xrctTotalInRupees;
		
		private void WriteClientLetterFiles() {
			try
			{
				reportData = DataSource as List<RptDormantCommonDebitDISCloseNoteLetterSC>;

				//Create a list of strings
				var names = new List<string>();

				string FinancialYear = Convert.ToString(Parameters["FinancialYear"].Value);
				var filename = string.Format("DebitBalanceRemoveLetter_{0:ddMMyyyy_HHmmss}", DateTime.Now);
				names.Add(filename + ".txt");

				var groups = reportData.OrderBy(x => x.SRNO).GroupBy(a => a.CCLIENTBOID).Select(a => a.First()).ToList();
				foreach (RptDormantCommonDebitDISCloseNoteLetterSC item in groups)
				{
					var itemlistData = reportData.Where(a => a.CCLIENTBOID == item.CCLIENTBOID).ToList();
					if (itemlistData != null && itemlistData.Count > 0)
					{
						var filePath = string.Empty;
						filePath = string.Format(@"AllFiles/DebitBalanceRemoveLetter/{0}", FinancialYear);

						var pdfFileCommonPath = string.Format(@"DebitBalanceRemoveLetter/{0}/{1}.{2}", FinancialYear, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
						names.Add(string.Format(@"DebitBalanceRemoveLetter/{0}.{1}", item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

						filePath = string.Format(@"DebitBalanceRemoveLetter/{0}/{1}.{2}", filePath, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
						DevExpress.XtraPrinting.PdfExportOptions exportOptions = this.ExportOptions.Pdf;
						string password = string.Empty;
						if (Convert.ToInt32(reportParams.NReportPDFPassword) != 0)
						{
							if (Convert.ToInt32(reportParams.NReportPDFPassword) == (int)EnuPasswordType.DPID)
							{
								password = item.CCLIENTBOID;
							}
							else if (Convert.ToInt32(reportParams.NReportPDFPassword) == (int)EnuPasswordType.NoPassward)
							{
								exportOptions = null;
							}
							else if (Convert.ToInt32(reportParams.NReportPDFPassword) == (int)EnuPasswordType.PANNumber)
							{
								password = item.CITPANNUMBERORIGINAL;
							}

							if (!string.IsNullOrEmpty(password))
							{
								exportOptions.PasswordSecurityOptions.OpenPassword = password;

							}
							else if (exportOptions != null)
							{
								exportOptions.PasswordSecurityOptions.OpenPassword = string.Empty;
							}
						}

						ReportHelper.CreateDigitalSignature(this, pdfFileCommonPath, exportOptions, itemlistData);
						//File Write for Digital Flow
						string fileData = string.Empty;
						fileData = string.Format("Sr No|File Name|Client Name|Search Code|POA|Cheque required - Y/N|Cheque photo (Please upload along with actual cheque) (filename with extension)|Cheque front side- Y/N|Cheque back side- Y/N|Email to be sent to|NSDL Peak +Rosys|User Name\n{0}|{1}|{2}",
							System.Convert.ToString(reportParams.NFIRMNUMBER).Trim(), reportParams.FinancialYear, item.CCLIENTBOID);
						fileData = string.Format("{0}|{1} Belmera_Feb_{2}.{3} Letter",
							fileData, item.CCLIENTNAME.Trim(), DateTime.Now.ToString("ddMyyyStime"), "pdf");
						fileData = string.Format("{0}|{1}||NO||NO|NO|{2},{3}",
							fileData,
							filePath,
							string.Empty,
							(item.CEMAILADDRESSCC ?? string.Empty).Trim());
						fileData = string.Format("{0},{1},{2},{3}",
							fileData,
							(item.CEMAILADDRESSBCC ?? string.Empty).Trim(),
							item.CEMAILADDRESS.Trim(),
							item.CITPANNUMBERORIGINAL,
							item.cbranchcode);

						var isWriteFile = ReportFileHelper.WriteFileForDigital(fileData, filename, string.Concat(FinancialYear, "FIRM.txt"), null);
					}
				}


			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        private void cell_sum_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            XRTableCell cell = (XRTableCell)sender;
            if (cell != null)
            {
                if (!string.IsNullOrWhiteSpace(xrctBalance.Text))
                {
                    xrBalanceSuffix.Text = string.Format("Total in Rupees {0}", xrctBalance.Text.Substring(xrctBalance.Text.Length - 2, 2));
                }
            }
        }

		private void cellDebitCredit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            XRTableCell cell = (XRTableCell)sender;
            if (cell != null)
            {
                cell.Text = xrBalanceSuffix.Text = string.Empty;
                if (xrctBalance.Text.Contains("Cr."))
                {
                    xrctCredit.Text = xrctBalance.Text.Substring(0, xrctBalance.Text.Length - 2);
                }
                else if (xrctBalance.Text.Contains("Dr."))
                {
                    xrctDebit.Text = xrctBalance.Text.Substring(0, xrctBalance.Text.Length - 2);
                }
            }
        }

		private void cellCreditTotal_SummaryCalculated(object sender, TextFormatEventArgs e) {
			try
			{
				XRTableCell cell = (XRTableCell)sender;
				if (cell != null)
				{
					if (cell.Name == "xrTableCell11")
					{
						e.Text = !string.IsNullOrWhiteSpace(xrctCredit.Text) ?
							Convert.ToString(Convert.ToDouble(xrctCredit.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
					}
					else if (cell.Name == "xrTableCell12")
					{
						e.Text = !string.IsNullOrWhiteSpace(xrctDebit.Text) ?
							Convert.ToString(Convert.ToDouble(xrctDebit.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
					}
					e.Text = string.Format("{0:N2}", Convert.ToDouble(e.Text));
				}
			}
			catch (Exception)
			{
				e.Text = string.Empty;
			}
		}

		private void cellDebitTotal_SummaryCalculated(object sender, TextFormatEventArgs e) {
			try
			{
				XRTableCell cell = (XRTableCell)sender;
				if (cell != null)
				{
					if (cell.Name == "xrTableCell11")
					{
						e.Text = !string.IsNullOrWhiteSpace(xrctCredit.Text) ?
							Convert.ToString(Convert.ToDouble(xrctCredit.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
					}
					else if (cell.Name == "xrTableCell12")
					{
						e.Text = !string.IsNullOrWhiteSpace(xrctDebit.Text) ?
							Convert.ToString(Convert.ToDouble(xrctDebit.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
					}
					e.Text = string.Format("{0:N2}", Convert.ToDouble(e.Text));
				}
			}
			catch (Exception)
			{
				e.Text = string.Empty;
			}
		}

		private void cellClear_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			XRTableCell cell = (XRTableCell)sender;
			if (cell != null)
			{
				if (cell != null)
				{
					cell.Text = xrBalanceSuffix.Text = string.Empty;
				}
			}
		}
		
		private void cellBalance_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			XRTableCell cell = (XRTableCell)sender;
			if (cell != null)
			{
				if (!string.IsNullOrWhiteSpace(Convert.ToString(cell.Text)))
				{
					var value = Convert.ToDouble(cell.Text);
					if (value > 0)
					{
						cell.Text = Convert.ToString(value);
					}
					else
					{
						cell.Text = string.Format("{0:N2}", Convert.ToDouble(-1 * value));
					}
				}
				else
				{
					cell.Text = "0.00";
				}
			}
		}
		
		private void letterBody_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			var value = valueText1;
			xrLabelBody.Text = valueText1;
			if (valueText1.Contains("##DEBIT_CREDIT##"))
			{
				value = xrctDebitCredit.Text;
				xrLabelBody.Text = xrLabelBody.Text.Replace("##DEBIT_CREDIT##", value);
			}

			if (valueText1.Contains("##BALANCEINWORD##"))
			{
				if (Convert.ToDouble(xrctBalanceInWord.Text) < 0)
				{
					value = string.Format("NEGATIVE {0} RUPEES only", Math.Abs(Convert.ToDouble(xrctBalanceInWord.Text)), "AND");
				}
				else if (Convert.ToDouble(xrctBalanceInWord.Text) > 0)
				{
					value = string.Format("{0} RUPEES only", Convert.ToDouble(xrctBalanceInWord.Text), "AND");
				}
				else
				{
					value = "ZERO";
				}
				xrLabelBody.Text = xrLabelBody.Text.Replace("##BALANCEINWORD##", value);
			}

			if (valueText1.Contains("##TOTAL_IN_RUPEES##"))
			{
				value = xrctTotalInRupees.Text;
				xrLabelBody.Text = xrLabelBody.Text.Replace("##TOTAL_IN_RUPEES##", value);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
