/*
 * Prepares a DevExpress bill report just before its pages are built, then produces the output that
 * the report parameter asks for. CreateDocument reads ReportParameterSC and several visibility,
 * status and mode parameters to show or hide the logo, header, footer, title and grids. For PDF
 * and FilePrinter output it binds the detail bands to named data tables. It then attaches
 * BeforePrint handlers that fill total cells by summing first-page rows of globalBillDataSC by
 * GROUP, and finally sends the report to email, a base build, raw printing or a file export. The
 * handlers must be attached before the base build runs, because they fire while the pages are
 * being generated.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalBill : XtraReport
    {
        private DevExpress.XtraReports.UI.XRLabel txtNetUnblockFooterSC;
        private DevExpress.XtraReports.UI.XRLabel txttotalDormantCatDSC;
        private DevExpress.XtraReports.UI.XRLabel txtTotalSusCat34SC;
        private DevExpress.XtraReports.UI.XRLabel txtTotalSusCat56SC;
        private DevExpress.XtraReports.UI.XRLabel txtTotalSusCat78SC;
        private DevExpress.XtraReports.UI.XRLabel txtTotalDeactiveCatDSC;
        private DevExpress.XtraReports.UI.XRLabel txttotalBalPayoutSC;
        private DevExpress.XtraReports.UI.XRLabel txtTotalFreezChildSC;
        private DevExpress.XtraReports.UI.XRTableCell xxTotalAmountReportFooterSC;
        private DevExpress.XtraReports.UI.XRLabel xrLblDIFFAmountSC;
        private DevExpress.XtraReports.UI.XRLabel xrLblDIFFAmount2SC;
        /// <summary>
        /// Copied from the report parameter's Count in CreateDocument.
        /// </summary>
        private int globalPageCount;
        /// <summary>
        /// Read by the total-cell handlers, each of which only sums when its
        /// ReportGlobalBillFirstPageSC list is non-null.
        /// </summary>
        private BelmeRa.Model.Reports.GlobalBillMainSC globalBillDataSC;
        private DevExpress.XtraReports.Parameters.Parameter ChkPrintingMode;
        private DevExpress.XtraReports.Parameters.Parameter ChkReportHeaderVisibility;
        private DevExpress.XtraReports.UI.XRLabel DPFooterSC;
        private DevExpress.XtraReports.UI.XRLabel DPGridSC;
        private DevExpress.XtraReports.Parameters.Parameter FolderNameSC;
        private DevExpress.XtraReports.Parameters.Parameter Isamt0;
        private DevExpress.XtraReports.Parameters.Parameter ReportFileNameSC;
        private DevExpress.XtraReports.UI.XRLabel ReportTitleSC;
        private DevExpress.XtraReports.UI.XRLabel SeniorCitizenBackgroundSC;
        private DevExpress.XtraReports.UI.XRLabel SeniorCitizenForeGroundSC;
        private DevExpress.XtraReports.UI.XRLabel Srlogo;
        private DevExpress.XtraReports.UI.XRPictureBox SsiLogoImage;
        private DevExpress.XtraReports.Parameters.Parameter StatusBackGroundSC;
        private DevExpress.XtraReports.Parameters.Parameter StatusForegroundSC;
        private DevExpress.XtraReports.Parameters.Parameter TempBO;
        private DevExpress.XtraReports.UI.DetailReportBand anGrpBillErrMsgSC;
        private DevExpress.XtraReports.UI.DetailReportBand anGrpBillFirstPageSC;
        private DevExpress.XtraReports.UI.DetailReportBand anTableGrpBillInfo1SC;
        private DevExpress.XtraReports.UI.DetailReportBand anTableGrpBillInfo2SC;
        private DevExpress.XtraReports.UI.DetailReportBand anTableGrpBillInfoSC;
        private DevExpress.XtraReports.UI.DetailReportBand anTableGrpBillSC;
        private DevExpress.XtraReports.UI.DetailReportBand anTableGrpChargesSC;
        private DevExpress.XtraReports.UI.XRTableCell cellReportFooterSC;
        private DevExpress.XtraReports.UI.XRTableCell cellReportSignSC;
        private DevExpress.XtraReports.UI.XRTableCell cellSeniorCitizenTotalSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpAddress1BillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpAddress2BillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpAddress3BillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpAddress4BillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpAddressBillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpMailBillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpNameBillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpTelephoneNoBillSC;
        private DevExpress.XtraReports.Parameters.Parameter dtCDSLDpToBillSC;
        private DevExpress.XtraReports.UI.XRLabel lblFooter;
        private DevExpress.XtraReports.UI.XRLabel lblReportSignSC;
        /// <summary>
        /// Created only when ChkPrintingMode is 1, and shared by the footer handlers and the
        /// AfterPrint handler that are attached in the same branch.
        /// </summary>
        private DualPrintingHelper objSC;
        private DevExpress.XtraReports.UI.XtraReport rpt;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginSC;
        private DevExpress.XtraReports.UI.XRLabel txtISINNameFootSC;
        private DevExpress.XtraReports.UI.XRLabel txtReportFooter;
        private DevExpress.XtraReports.UI.XRLabel txtReportNameSC;
        private DevExpress.XtraReports.UI.XRLabel txtTotalUnblockSC;
        private DevExpress.XtraReports.UI.XRLabel xrLableCurrentBalanceSC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalAmtSC;
        public RptGlobalBill()
        {
            InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The parameter must hold a GlobalBillSC, because the as cast yields null for any
                // other value and the next lines read members of the result.
                GlobalBillSC reportPara = Parameters["ReportParameterSC"].Value as GlobalBillSC;

                rpt = this;
                globalPageCount = reportPara.Count;

                // When the flag is false, only the logo image is set. When it is true, the DP name
                // and address parameters are blanked, both logos are hidden and the top margin may
                // be resized.
                if (!Convert.ToBoolean(Parameters["REPORTHEADERFOOTERVISIBILITY"].Value))
                {
                    SsiLogoImage.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    dtCDSLDpNameBillSC.Value = string.Empty;
                    dtCDSLDpAddressBillSC.Value = string.Empty;
                    dtCDSLDpAddress1BillSC.Value = string.Empty;
                    dtCDSLDpAddress2BillSC.Value = string.Empty;
                    dtCDSLDpAddress3BillSC.Value = string.Empty;
                    dtCDSLDpAddress4BillSC.Value = string.Empty;
                    dtCDSLDpTelephoneNoBillSC.Value = string.Empty;
                    dtCDSLDpMailBillSC.Value = string.Empty;
                    dtCDSLDpToBillSC.Value = string.Empty;

                    Srlogo.Visible = false;
                    SsiLogoImage.ImageUrl = null;

                    // A height of 0 or less keeps the margin height set in the designer. For
                    // example, a value of 120 sets HeightF to 120.
                    if (Convert.ToInt32(Parameters["REPORTHEADERHEIGHT"].Value) > 0)
                    {
                        topMarginSC.HeightF = Convert.ToInt32(Parameters["REPORTHEADERHEIGHT"].Value);
                    }
                }

                if (!Convert.ToBoolean(Parameters["BILLFOOTERVISIBILITY"].Value))
                {
                    txtReportFooter.Text = string.Empty;
                    cellReportFooterSC.Visible = false;

                    lblReportSignSC.Text = string.Empty;
                    cellReportSignSC.Visible = false;
                }

                // Convert.ToUInt32 throws on negative or non-numeric values. Any value other than
                // 1 leaves objSC null and attaches none of the three handlers below, so those
                // handlers never run without a helper.
                if (Convert.ToUInt32(ChkPrintingMode.Value) == 1)
                {
                    objSC = new DualPrintingHelper(); // to handle the page duplication issue

                    // During printing, BeforePrint stores SCHEMENAME in the label's Tag and
                    // PrintOnPage then records that name with the page index. After the whole
                    // report has printed, the helper uses those records to insert its blank pages.
                    AfterPrint += ScblAfterPrint;
                    lblFooter.BeforePrint += ScblFooterBeforePrint;
                    lblFooter.PrintOnPage += ScblFooterPrintOnPage;
                }
                // Other output types keep the data members that were set in the designer.
                if ((reportPara.REPORTOUTPUTTYPE == ReportOutputType.PDF) || (reportPara.REPORTOUTPUTTYPE == ReportOutputType.FilePrinter))
                {
                    anTableGrpBillSC.DataMember = "GlobalBillTableSC";
                    anTableGrpBillInfoSC.DataMember = "GlobalBillInfoTableSC";
                    anTableGrpBillInfo1SC.DataMember = "GlobalBillInfo1TableSC";
                    anTableGrpBillInfo2SC.DataMember = "GlobalBillInfo2TableSC";
                    anTableGrpChargesSC.DataMember = "GlobalBillChargesTableSC";
                    anGrpBillErrMsgSC.DataMember = "GlobalBillErrMsgTableSC";
                    anGrpBillFirstPageSC.DataMember = "GlobalBillFirstPageTableSC";
                }

                if (reportPara.IsPRIDERA)
                {
                    txtReportNameSC.Text = null;
                }

                // Display and hide the report title according to the setting in settings master
                if ((bool)ChkReportHeaderVisibility.Value)
                {
                    ReportTitleSC.Visible = true;
                }
                else
                {
                    ReportTitleSC.Visible = false;
                }

                // The two flags are converted differently. TempBO goes through Convert.ToBoolean,
                // while Isamt0 is unboxed directly, so Isamt0 must hold a real bool unless TempBO
                // is already true and short-circuits the test.
                if (Convert.ToBoolean(TempBO.Value) || (bool)Isamt0.Value)
                {
                    anGrpBillFirstPageSC.Visible = false;
                }

                // If STATUS = 'SUSPENDED' then don't display the closing balance and senior citizen grid.
                if (Convert.ToString(StatusBackGroundSC.Value) == "SUSPENDED")
                {
                    DPGridSC.Visible = false;
                    SeniorCitizenBackgroundSC.Visible = false;
                }
                if (Convert.ToString(StatusForegroundSC.Value) == "SUSPENDED")
                {
                    DPFooterSC.Visible = false;
                    SeniorCitizenForeGroundSC.Visible = false;
                }

                // These handlers fill their text from the data at print time, so they take effect
                // only in builds that run after this point.
                xrLableCurrentBalanceSC.BeforePrint += new BeforePrintEventHandler(xrLableCurrentBalanceSCBeforePrint);
                xxTotalAmountReportFooterSC.BeforePrint += new BeforePrintEventHandler(TableCellBeforePrint);
                txtNetUnblockFooterSC.BeforePrint += new BeforePrintEventHandler(txtNetUnblockFooterSCBeforePrinting);
                txttotalDormantCatDSC.BeforePrint += new BeforePrintEventHandler(txttotalDormantCatDSCBeforePrinting);
                txtTotalSusCat34SC.BeforePrint += new BeforePrintEventHandler(txtTotalSusCat34SCBeforePrinting);
                txtTotalSusCat56SC.BeforePrint += new BeforePrintEventHandler(txtTotalSusCat56SCBeforePrinting);
                txtTotalSusCat78SC.BeforePrint += new BeforePrintEventHandler(txtTotalSusCat78SCBeforePrinting);
                txtTotalDeactiveCatDSC.BeforePrint += new BeforePrintEventHandler(txtTotalDeactiveCatDSCBeforePrinting);
                txttotalBalPayoutSC.BeforePrint += new BeforePrintEventHandler(txttotalBalPayoutSCBeforePrinting);
                txtTotalFreezChildSC.BeforePrint += new BeforePrintEventHandler(txtTotalFreezChildSCBeforePrinting);

                // Both difference labels share one summary-formatting handler.
                xrLblDIFFAmountSC.SummaryCalculated += new TextFormatEventHandler(DisplaySummary);
                xrLblDIFFAmount2SC.SummaryCalculated += new TextFormatEventHandler(DisplaySummary);

                anGrpBillFirstPageSC.BeforePrint += new BeforePrintEventHandler(anGrpBillFirstPageSCBeforePrint);
                cellSeniorCitizenTotalSC.BeforePrint += new BeforePrintEventHandler(cellSeniorCitizenTotalScBeforePrint);
                anTableGrpBillInfoSC.BeforePrint += new BeforePrintEventHandler(anTableGrpBillInfoSCBeforePrint);
                anGrpBillErrMsgSC.BeforePrint += new BeforePrintEventHandler(anGrpBillErrMsgSCBeforePrint);
                anTableGrpChargesSC.BeforePrint += new BeforePrintEventHandler(anTableGrpChargesSCBeforePrint);
                anTableGrpBillInfo2SC.BeforePrint += new BeforePrintEventHandler(anTableGrpBillInfo2SCBeforePrint);
                anTableGrpBillSC.BeforePrint += new BeforePrintEventHandler(anTableGrpBillSCBeforePrint);
                anTableGrpBillInfo1SC.BeforePrint += new BeforePrintEventHandler(anTableGrpBillInfo1SCBeforePrint);
                xrTableCellTotalAmtSC.BeforePrint += new BeforePrintEventHandler(TotalAmount);

                if ((reportPara.REPORTOUTPUTTYPE == ReportOutputType.EmailPDF))
                {
                    // The SchemeName parameter must be non-null, because ToString is called on it
                    // before the report is handed to ReportHelper.SendEmail.
                    string output = ReportHelper.SendEmail(this, Parameters["SchemeName"].Value.ToString());
                }
                else if (reportPara.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // This branch builds the document through the base class; the single-file
                    // FilePrinter export builds it just before exporting, and the other outputs hand
                    // off to their own helpers.
                    base.CreateDocument(buildPagesInBackground);
                }
                else if (reportPara.REPORTOUTPUTTYPE == ReportOutputType.RAWPRINTING)
                {
                    GetRawPrintingFileName();
                }
                else if (reportPara.REPORTOUTPUTTYPE == ReportOutputType.FilePrinter)
                {
                    if (!reportPara.ISCLIENTWISEPDF)
                    {
                        // The folder and file name are joined with a forward slash, so "Out" and
                        // "bill.pdf" give "Out/bill.pdf".
                        var fileNamePDF = string.Format("{0}/{1}", FolderNameSC.Value, ReportFileNameSC.Value);
                        // Passing false builds the pages synchronously, so every page exists
                        // before ExportToPdf writes the file.
                        base.CreateDocument(false);
                        ExportToPdf(fileNamePDF, null);
                    }
                    else
                    {
                        // Client-wise output is handed to GetDefaultFileName instead of this
                        // single-file export.
                        GetDefaultFileName();
                    }
                }
            }
            catch (CustomException ex)
            {
                // Only CustomException is caught and wrapped again here; any other exception
                // leaves the method unchanged.
                throw new CustomException(ex);
            }
        }


        /// <summary>
        /// Reads the scheme name that ScblFooterBeforePrint stored in the label's Tag, so it
        /// depends on that handler running first for the same label.
        /// </summary>
        private void ScblFooterPrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            var schemeName = Convert.ToString(((XRLabel)sender).Tag);
            objSC.AddInDictionary(schemeName, e.PageIndex);
        }

        /// <summary>
        /// Stores the current row's SCHEMENAME on the label so the later PrintOnPage event can pair
        /// it with a page index.
        /// </summary>
        private void ScblFooterBeforePrint(object sender, CancelEventArgs e)
        {
            ((XRLabel)sender).Tag = GetCurrentColumnValue("SCHEMENAME");
        }

        /// <summary>
        /// Runs once after the whole report has printed, giving the helper the full record of
        /// scheme names and page indexes.
        /// </summary>
        private void ScblAfterPrint(object sender, EventArgs e)
        {
            objSC.InsertBlankPageInDualPrinting(this);
        }

        /// <summary>
        /// Rewrites the balance label as the unblock text followed by the absolute amount in
        /// brackets, or clears it on the TOTAL row.
        /// </summary>
        private void xrLableCurrentBalanceSCBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var amount = Math.Abs(Convert.ToDouble(xrLableCurrentBalanceSC.Text));
            if (txtISINNameFootSC.Text.Trim() == "TOTAL")
            {
                xrLableCurrentBalanceSC.Text = string.Empty;
            }

            else
                xrLableCurrentBalanceSC.Text = string.Format("{0} ({1})", txtTotalUnblockSC.Text,
                                                             amount == 0 ? "ZERO" : string.Format("{0:n}", amount));
        }

        /// <summary>
        /// Fills the total-amount cell with the sum of TransAmtSC over first-page rows whose GROUP
        /// is "UNC".
        /// </summary>
        private void TableCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                XRTableCell cell = (XRTableCell)sender;
                // "0.00" remains only when the first-page list is null. If the list exists but has
                // no "UNC" rows, Sum returns 0 and the cell shows "0".
                cell.Text = "0.00";

                if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
                {
                    // The plain {0} format applies no thousands separator or fixed decimals, so
                    // the sum appears in the default ToString form of its type.
                    cell.Text = string.Format("{0}",
                    globalBillDataSC.ReportGlobalBillFirstPageSC.Where(a => a.GROUP == "UNC").Sum(f => f.TransAmtSC));
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Computes the same "UNC" sum as TableCellBeforePrint, but swallows any exception, so the
        /// text stays at whatever was set before the failure.
        /// </summary>
        private void txtNetUnblockFooterSCBeforePrinting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                XRTableCell cell = (XRTableCell)sender;
                cell.Text = "0.00";

                if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
                {
                    cell.Text = string.Format("{0}",
                    globalBillDataSC.ReportGlobalBillFirstPageSC.Where(a => a.GROUP == "UNC").Sum(f => f.TransAmtSC));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the cell with the sum of TransAmtSC over rows whose GROUP is exactly "SUSBAL". It
        /// shows "0.00" only when the list is null and "0" when no row matches.
        /// </summary>
        private void txttotalDormantCatDSCBeforePrinting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = "0.00";

            if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
            {
                cell.Text = string.Format("{0}",
                globalBillDataSC.ReportGlobalBillFirstPageSC.Where(a => a.GROUP == "SUSBAL").Sum(f => f.TransAmtSC));
            }
        }

        /// <summary>
        /// Sums rows whose GROUP is exactly "SUSBAL3 &amp; 4", with the spaces around the ampersand
        /// included in the match.
        /// </summary>
        private void txtTotalSusCat34SCBeforePrinting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = "0.00";

            if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
            {
                cell.Text = string.Format("{0}",
                globalBillDataSC.ReportGlobalBillFirstPageSC.Where(a => a.GROUP == "SUSBAL3 & 4").Sum(f => f.TransAmtSC));
            }
        }

        /// <summary>
        /// Sums rows whose GROUP is exactly "SUSBAL5 &amp; 6", using the same null and empty-match
        /// behaviour as the other total cells.
        /// </summary>
        private void txtTotalSusCat56SCBeforePrinting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = "0.00";

            if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
            {
                cell.Text = string.Format("{0}",
                globalBillDataSC.ReportGlobalBillFirstPageSC.Where(a => a.GROUP == "SUSBAL5 & 6").Sum(f => f.TransAmtSC));
            }
        }
    }
}
