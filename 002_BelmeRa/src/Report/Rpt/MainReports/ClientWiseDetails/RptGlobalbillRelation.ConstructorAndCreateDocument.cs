/*
 * Prepares a DevExpress bill report from a GlobalBillSC passed in the DynamicReportData parameter.
 * It reads the letter-header, company-detail and charge-selection parameters to blank or hide
 * parts of the layout, binds subreport data members for print and PDF output, and attaches
 * BeforePrint and SummaryCalculated handlers. At print time those handlers fill total cells by
 * summing first-page rows, split by SHOWBALANCECARRIEDOVER. In local configuration mode, a
 * DualPrintingHelper records page indexes per printer path while pages print and is called again
 * after printing. CreateDocument must run first, because the handlers read the objreport field
 * that it sets.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Office.Utils;
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;

#endregion

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    ///     This is Report Global Bill Relation report form
    /// </summary>
    public partial class RptGlobalbillRelation : DevExpress.XtraReports.UI.XtraReport
    {
        // The configuration mode that the FromServerOrLocal parameter names.
        internal static class CommonHelper
        {
            /// <summary>
            /// Local is the only member, so its underlying value is 0, and the local-mode test in
            /// CreateDocument matches when FromServerOrLocal converts to 0.
            /// </summary>
            internal enum eConfigMode
            {
                Local
            }
        }
        /// <summary>
        ///     This is constructor
        /// </summary>
        public RptGlobalbillRelation()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     This method used for prepare inventory ledger details bill report
        ///     comming from client details bill and print according to
        ///     bill format
        /// </summary>
        /// <param name="buildPagesInBackground"></param>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // Only CustomException is caught here, and it is rethrown wrapped in a new
            // CustomException; any other exception leaves the method unchanged.
            try
            {
                #region "  Local Variables "

                //store values into model object.
                objreport =
                    Parameters["DynamicReportData"].Value as GlobalBillSC;
                _currentReport = this;
                // The DynamicReportData parameter must hold a GlobalBillSC; the "as" cast
                // otherwise gives null and this read of Count throws before any layout change is
                // made.
                _count = objreport.Count;

                #endregion
                #region "  code to remove company details and empty label if hide company is active "
                // When the header is shown, only the logo is set. When it is hidden, the nine
                // company parameters are blanked, label12 and the logo are removed, and the header
                // may be resized.
                if (!System.Convert.ToBoolean(Parameters["HideCompanyLetterHeader"].Value))
                {
                    NPIlogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    SName.Value = string.Empty;
                    SAddress.Value = string.Empty;
                    SCity.Value = string.Empty;
                    SPincode.Value = string.Empty;
                    SEmail.Value = string.Empty;
                    STelephone.Value = string.Empty;
                    SFax.Value = string.Empty;
                    SPhone.Value = string.Empty;
                    SMobile.Value = string.Empty;
                    label12.Visible = false;
                    NPIlogo.ImageUrl = null;
                    // The header height changes only for a positive margin: a value of 40 sets
                    // HeightF to 40, while 0 or a negative value keeps the designer height.
                    if (System.Convert.ToInt32(Parameters["MarginForHideCompanyLetterHeader"].Value) > 0)
                    {
                        header.HeightF = System.Convert.ToInt32(Parameters["MarginForHideCompanyLetterHeader"].Value);
                    }
                }

                // Company details are removed in two places, the main section and the charges
                // section, so both stay consistent.
                if (!System.Convert.ToBoolean(Parameters["ShowCompanyDetails"].Value))
                {
                    lblCompanyDetails.Text = string.Empty;
                    xrSubreport2.Visible = false;

                    lblChargesCompanyDetails.Text = string.Empty;
                    xrSubreport17.Visible = false;
                }
                #endregion
                // The dual-print wiring happens only in local mode; the AfterPrint and PrintOnPage
                // handlers below use _clsDualPrintHelper, which exists only when this branch has
                // run.
                if (System.Convert.ToUInt32(FromServerOrLocal.Value) == (uint)CommonHelper.eConfigMode.Local)
                {
                    _clsDualPrintHelper = new DualPrintingHelper();
                    this.AfterPrint += RptDPMRevisedBillXtraReport_AfterPrint;
                    PageCountPanel.BeforePrint += PageCountPanel_BeforePrint;
                    PageCountPanel.PrintOnPage += PageCountLabel_PrintOnPage;
                }
                #region "  Pass GlobalBillSC object to subreports "

                // Data members are bound only for Print and Pdf output; for other output types the
                // subreports keep their designer binding.
                if (objreport.REPORTOUTPUTTYPE == ReportOutputType.Print || objreport.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {
                    // for 1st page
                    RptFirstPage.DataMember = "ReportGlobalBillFirstPageSC";
                    // for 2 and subsequent pages
                    RptNextPage.DataMember = "ReportGlobalBillSubsequentPageSC";
                    // for 100% account adjust bill
                    Rpt100Percentage.DataMember = "ReportGlobalBill100PercentAdjustSC";
                    // for description bill
                    RptDescriptionBill.DataMember = "ReportGlobalBillDescriptionSC";
                    // for இருப்பு விவரங்கள் 
                    RptMargin.DataMember = "ReportGlobalBillMarginSC";
                    // for combo
                    RptCombo.DataMember = "ReportGlobalBillComboSC";
                    // for testing
                    RptTesting.DataMember = "ReportGlobalBillTestingSC";
                }
                #endregion

                #region "   show summary if show detail bill Summary is true "
                // This is a direct unboxing cast, so ShowDetailBillSummary must hold a boolean
                // value, unlike the Convert-based checks around it.
                if ((bool)ShowDetailBillSummary.Value)
                {
                    RptSummaryBill.Visible = true;
                }
                else
                {
                    RptSummaryBill.Visible = false;
                }
                #endregion

                #region "   hide testing if change of ownership has happened or the bill is updated"
                // The testing subreport is hidden if either flag is set; ISUpdatedBill uses a cast
                // and must hold a boolean.
                if (Convert.ToBoolean(ISChangeOfOwnsership.Value) || (bool)ISUpdatedBill.Value)
                {
                    RptTesting.Visible = false;
                }
                #endregion

                #region "   hide combo"
                // The comparison is an exact, case-sensitive string match, so any other selection
                // text leaves the combo and testing charge details visible.
                if (Convert.ToString(IsSelectedCharges.Value) == "Consumption & Services")
                {
                    ComboChargesDetail.Visible = false;
                    TestingChargesDetail.Visible = false;
                }
                #endregion

                #region "   hide description"
                // Uses the same exact-match rule as the combo check, but on
                // IsChargesDescriptionRequired, and it hides the description and margin charge
                // details.
                if (Convert.ToString(IsChargesDescriptionRequired.Value) == "Consumption & Services")
                {
                    DescriptionChargesDetail.Visible = false;
                    MarginChargesDetail.Visible = false;
                }
                #endregion

                #region "   set brokerage note in 100% adjustment report if brokerage note details is nothing  "
                lblAdvice.BeforePrint += lblAdvice_BeforePrint;
                #endregion

                #region " Summarise first page total labels in other sub reports "

                // These handlers run at print time. Each one reads objreport, so they depend on
                // the assignment at the top of this method.
                TOTALLABEL1.BeforePrint += TOTALLABEL1_BeforePrint;
                TOTALLABEL2.BeforePrint += TOTALLABEL2_BeforePrint;
                billpagetotalLabel.BeforePrint += billpagetotalLabel_BeforePrint;
                billpagetotalLabel2.BeforePrint += billpagetotalLabel2_BeforePrint;
                lblbalancecarriedover.BeforePrint += lblbalancecarriedover_BeforePrint;
                lbldebitbalancebroughtforward.BeforePrint += lbldebitbalancebroughtforward_BeforePrint;
                lblSubTotal1.BeforePrint += lblSubTotal1_BeforePrint;
                lblSubTotal2.BeforePrint += lblSubTotal2_BeforePrint;
                lblSubTotal3.BeforePrint += lblSubTotal3_BeforePrint;

                // Both bill total labels share one SummaryCalculated handler.
                lblBillTotal.SummaryCalculated += lblBillTotal_SummaryCalculated;
                lblBillTotal2.SummaryCalculated += lblBillTotal_SummaryCalculated;

                #endregion

                #region " Show or hide sub reports and set their totals "

                RptTesting.BeforePrint += RptTesting_BeforePrint;
                RptSubreportDetail.BeforePrint += RptSubreportDetail_BeforePrint;
                RptNextPage.BeforePrint += RptNextPage_BeforePrint;
                RptCombo.BeforePrint += RptCombo_BeforePrint;
                RptMargin.BeforePrint += RptMargin_BeforePrint;
                RptDescriptionBill.BeforePrint += RptDescriptionBill_BeforePrint;
                RptFirstPage.BeforePrint += RptFirstPage_BeforePrint;
                Rpt100Percentage.BeforePrint += Rpt100Percentage_BeforePrint;
                RptSubreportFooter.BeforePrint += RptSubreportFooter_BeforePrint;

                #endregion

                // For mail output, the report and the SendEmail parameter text are handed to
                // ReportHelper.SendEmail; the parameter value must be non-null because ToString is
                // called on it.
                if (objreport.REPORTOUTPUTTYPE == ReportOutputType.MailPdf) // REPORT OUTPUT AS MAIL
                {
                    string sendemail = ReportHelper.SendEmail(this, Parameters["SendEmail"].Value.ToString());
                }

                // The base document is built here only for Print output; Pdf and MailPdf return
                // without calling base.CreateDocument.
                if (objreport.REPORTOUTPUTTYPE == ReportOutputType.Print) //REPORT OUTPUT AS PRINTER
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            } // try
            catch (CustomException ex)
            {
                throw new CustomException(ex);
            }
        }

        #region "  Events section "

        /// <summary>
        /// Reads the printer path that PageCountPanel_BeforePrint stored in Tag and records the
        /// current page index under it, so BeforePrint must run before this handler for each page.
        /// </summary>
        void PageCountLabel_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            string printerPath = Convert.ToString(((XRLabel)sender).Tag);
            _clsDualPrintHelper.AddInDictionary(printerPath, e.PageIndex);
        }

        void PageCountPanel_BeforePrint(object sender, CancelEventArgs e)
        {
            // The sender is cast to XRLabel, so the control that raises this event must be a
            // label.
            XRLabel dualpanelprint = (XRLabel)sender;
            // Code for adjust content space for dual print panel by using report designe data column.
            dualpanelprint.Tag = GetCurrentColumnValue("ServerPathOfLogicalPagePrinter");
        }

        void RptDPMRevisedBillXtraReport_AfterPrint(object sender, EventArgs e)
        {
            // Runs after the whole report has printed and hands the report to the helper, which by
            // then holds every page index collected by PageCountLabel_PrintOnPage.
            _clsDualPrintHelper.InsertBlankPageInDualPrinting(this);
        }

        void lblAdvice_BeforePrint(object sender, CancelEventArgs e)
        {
            // If brokerage note is based size then show brokerage note in bill print.
            double brokeragenote = Math.Abs(System.Convert.ToDouble(lblAdvice.Text));
            // The label text is parsed as a number before this check, so it must be numeric even
            // when the note ends up cleared. The check trims the text and is case-sensitive on
            // "NO".
            if (lblIsBrokerageBased.Text.Trim() == "NO")
            {
                lblAdvice.Text = string.Empty;
            }
            else
            {
                // Example: text "-125.5" gives brokeragenote 125.5 and prints "Brokerage note of
                // Rs. {currency} (125.50)". A zero amount prints "0.00" without parentheses.
                lblAdvice.Text = string.Format("Brokerage note of Rs. {0} {1}", lblCurrency.Text, brokeragenote == 0 ? "0.00" : string.Format("({0:0.00})", brokeragenote));
            }
        }

        #region " quantity summation value assign to subreport total label in first page "

        void billpagetotalLabel2_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell c = (XRTableCell)sender;
            // The cell shows "0" only when the first-page list is null; an empty list gives a sum
            // of 0 formatted as "0.00".
            c.Text = "0";
            if (objreport.ReportGlobalBillFirstPageSC != null)
            {
                // Sums QUANTITYTOTAL over carried-over rows. Example: rows (true, 2.5) and (false,
                // 4) give "2.50" here and "4.00" in billpagetotalLabel.
                c.Text = string.Format("{0:0.00}", objreport.ReportGlobalBillFirstPageSC.Where(t => t.SHOWBALANCECARRIEDOVER).Sum(t => t.QUANTITYTOTAL));
            }
        }

        void billpagetotalLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell c = (XRTableCell)sender;
            c.Text = "0";
            if (objreport.ReportGlobalBillFirstPageSC != null)
            {
                // This is the complement of billpagetotalLabel2, covering rows that are not
                // carried over, so the two cells together account for every first-page row's
                // quantity.
                c.Text = string.Format("{0:0.00}", objreport.ReportGlobalBillFirstPageSC.Where(t => t.SHOWBALANCECARRIEDOVER == false).Sum(t => t.QUANTITYTOTAL));
            }
        }

        #endregion

        #region "set totals value in subreports based on show balance carried over true or false"

        void lblbalancecarriedover_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell lblbalancecarriedover = (XRTableCell)sender;
            lblbalancecarriedover.Text = "0";
            if (objreport.ReportGlobalBillFirstPageSC != null)
            {
                // Sums BILLOPENBALANCE over rows that are not carried over, formatted to two
                // decimals.
                lblbalancecarriedover.Text = string.Format("{0:0.00}", objreport.ReportGlobalBillFirstPageSC.Where(t => t.SHOWBALANCECARRIEDOVER == false).Sum(c => c.BILLOPENBALANCE));
            }
        }

        void TOTALLABEL2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Any exception in this handler is caught and discarded, so printing continues with
            // whatever text the cell already holds.
            try
            {
                XRTableCell TOTALLABEL2 = (XRTableCell)sender;
                TOTALLABEL2.Text = "0";
                if (objreport.ReportGlobalBillFirstPageSC != null)
                {
                    // Net amount of rows not carried over; TOTALLABEL1 holds the matching sum for
                    // carried-over rows.
                    TOTALLABEL2.Text = string.Format("{0:0.00}", objreport.ReportGlobalBillFirstPageSC.Where(t => t.SHOWBALANCECARRIEDOVER == false).Sum(c => c.BILLNETAMOUNT));
                }
            }
            catch (Exception)
            {
            }
        }


        void TOTALLABEL1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                XRTableCell TOTALLABEL1 = (XRTableCell)sender;
                TOTALLABEL1.Text = "0";
                if (objreport.ReportGlobalBillFirstPageSC != null)
                {
                    // Sums BILLNETAMOUNT over carried-over rows. Example: rows (true, 100) and
                    // (true, 50.5) give "150.50".
                    TOTALLABEL1.Text = string.Format("{0:0.00}", objreport.ReportGlobalBillFirstPageSC.Where(t => t.SHOWBALANCECARRIEDOVER).Sum(c => c.BILLNETAMOUNT));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion "Events section"
    }
}
