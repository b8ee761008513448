/*
 * Builds an A4 journal register report with DevExpress XtraReports that lists ledger rows voucher
 * by voucher, then shows it as a preview or writes it to a PDF file. InitializeComponent lays out
 * the bands. It binds cells to data fields such as VOUCHERID, VOUCHERTYPE, DEBITAMOUNT and
 * CREDITAMOUNT, and to hidden parameters that fill the heading. Callers set the parameters, above
 * all pReportCriteria, before calling CreateDocument. CreateDocument adjusts the header and footer
 * from those values, then either builds pages for preview or exports a PDF. Any failure inside
 * CreateDocument reaches the caller as a FaultException.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Authentication;
namespace BelmeRa.Report.Rpt.MainReports {
    /// <summary>
    /// The controls and parameters below are created and wired in InitializeComponent;
    /// CreateDocument only changes parameter values, the logo, the top band height and the footer
    /// visibility.
    /// </summary>
    public class RptJournalRegister : DevExpress.XtraReports.UI.XtraReport {
        List<JournalRegisterReportSC> dayBookReportSCList;
        /// <summary>
        /// Set to this in CreateDocument and used for the PDF export, so it is null until that
        /// method runs.
        /// </summary>
        private XtraReport report;
        double subTotalAmtCr = 0;
        /// <summary>
        /// Dispose disposes this container only when it is non-null, and InitializeComponent leaves
        /// it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeadCol3;
        /// <summary>
        /// Bool parameter, default False; when it is false, CreateDocument hides both footer
        /// captions and both footer dates but leaves the page number.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pPrintCompanyNameAddress;
        /// <summary>
        /// No Level is set on this band, so it closes the level-0 VOUCHERTYPE group and prints that
        /// group's debit and credit totals.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRTable xrTableTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTotal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalCaption;
        /// <summary>
        /// Sums DEBITAMOUNT over the current group only and prints it with two decimals; for
        /// example, rows of 100 and 50.25 give 150.25.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotal1;
        /// <summary>
        /// Same per-group sum as xrTableCellTotal1, but over CREDITAMOUNT.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotal2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalBlank;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeading1;
        private DevExpress.XtraReports.Parameters.Parameter pHeadBranchName;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleOrangePadded;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeading2;
        private DevExpress.XtraReports.Parameters.Parameter pHeadPeriodSt;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeading6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeading6;
        private DevExpress.XtraReports.Parameters.Parameter pHeadTitleBranch;
        private DevExpress.XtraReports.Parameters.Parameter pExtraText1;
        /// <summary>
        /// Appended after an underscore to pOutputFileName to form the PDF file name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pToDate;
        private DevExpress.XtraReports.Parameters.Parameter pGroupHeading;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupInfo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupInfo8;
        private DevExpress.XtraReports.Parameters.Parameter pGroupInfo;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStylePeach;
        /// <summary>
        /// Chooses between the BranchWise layout, which shows the logo, and the layout that blanks
        /// the heading and the logo.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pReportType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeadCol5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeading1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPageCaption;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// Per-voucher heading block made of the six-row table bound to the pHead parameters plus a
        /// rule; KeepTogether keeps the band on one page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderLevel3;
        private DevExpress.XtraReports.UI.XRLine xrLineHeading;
        private DevExpress.XtraReports.UI.XRTable xrTableHeading;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeading2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeading3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeading3;
        private DevExpress.XtraReports.Parameters.Parameter pHeadPrintDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeading4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeading4;
        private DevExpress.XtraReports.Parameters.Parameter pHeadDateRange;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeading5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeading5;
        private DevExpress.XtraReports.Parameters.Parameter pHeadExtra2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupTitle1;
        private DevExpress.XtraReports.Parameters.Parameter pExtraText2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeadCol4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStylePlain;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterCaption2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleDetail;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleText;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleLightYellow;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDetail3;
        /// <summary>
        /// Level 0 is the group band nearest the detail rows, so within a voucher the rows are
        /// grouped and sorted by VOUCHERTYPE, each group under a peach title row and closed by
        /// groupFooterBand1's totals.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderLevel0;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupTitle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeadCol2;
        /// <summary>
        /// Int parameter, default 0; only a positive value replaces the top margin band height, and
        /// only outside the BranchWise layout.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pReportHeaderHeight;
        private DevExpress.XtraReports.UI.XRTable xrTableColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeadCol1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeadCol6;
        private DevExpress.XtraReports.Parameters.Parameter pHeadTitlePeriod;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupInfo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoFooterDate2;
        private DevExpress.XtraReports.Parameters.Parameter pExtraText3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHeaderBordered;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDetail6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleGreyBordered;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleGrey;
        private DevExpress.XtraReports.Parameters.Parameter pExtraNumber2;
        private DevExpress.XtraReports.UI.XRLine xrLineTop;
        /// <summary>
        /// Groups by VOUCHERID like levels 1, 3 and 4, so all four break on the same voucher; it
        /// prints pGroupHeading and repeats on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderLevel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelGroupCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelGroupHeading;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Detail row showing the transaction date as dd/MM/yyyy, account code and name, debit and
        /// credit with two decimals, and narration; even rows take the grey style and odd rows the
        /// plain one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDetail5;
        private DevExpress.XtraReports.Parameters.Parameter pExtraNumber1;
        private DevExpress.XtraReports.Parameters.Parameter pExtraText4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoFooterDate1;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterCaption1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPageNumber;
        /// <summary>
        /// Shows voucher number, date and amount (two decimals) with pGroupInfo beside them, above
        /// the column header row, and repeats on every page of the voucher.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderLevel1;
        private DevExpress.XtraReports.Parameters.Parameter pExtraText5;
        private DevExpress.XtraReports.Parameters.Parameter pHeadExtra1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleBlue;
        /// <summary>
        /// Must hold a CashBankAndJVRegisterReportParam; any other value leaves reportParam null,
        /// so the first member access in CreateDocument throws and is rethrown as a FaultException.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pReportCriteria;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleOrange;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitle;
        /// <summary>
        /// Zero-height band with no controls that only adds another VOUCHERID grouping level.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderLevel4;
        /// <summary>
        /// First part of the PDF file name; for example, JR with pToDate 0331 gives JR_0331.pdf.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pOutputFileName;
        private UserSC CurrUserObj { get; set; }

        /// <summary>
        /// InitializeComponent runs first, so these fourteen names are added after its parameters,
        /// and none of them repeats a name it already added.
        /// </summary>
        public RptJournalRegister() {
            InitializeComponent();
            // Each name becomes a hidden parameter with no type or value set here, so a lookup in
            // Parameters by any of these names finds an entry.
            foreach (string name in new[] { "CBranchName", "ExportFilePath", "CReportPath", "CCompanyAddress1", "CCompanyAddress2",
                "CCompanyAddress3", "CCompanyAddress4", "CTitle", "CCompanyContacts", "DFrom", "CPrePrintedYesNo", "CReportOutputType",
                "CVATSTAX", "NSortOrder" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        /// <summary>
        /// Reads the parameters and adjusts the layout before any pages exist, so the caller must
        /// set pReportCriteria and the other parameters first.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                CashBankAndJVRegisterReportParam reportParam = Parameters["pReportCriteria"].Value as CashBankAndJVRegisterReportParam;
                report = this;

                // Convert.ToString turns a null parameter into an empty string, which falls
                // through to the else branch.
                if (Convert.ToString(Parameters["pReportType"].Value) == "BranchWise") {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                } else {
                    // Blanks the eight heading parameters bound to the title label and the heading
                    // table rows, and removes the logo.
                    pHeadBranchName.Value = string.Empty;
                    pHeadPeriodSt.Value = string.Empty;
                    pHeadPrintDate.Value = string.Empty;
                    pHeadDateRange.Value = string.Empty;
                    pHeadTitlePeriod.Value = string.Empty;
                    pHeadTitleBranch.Value = string.Empty;
                    pHeadExtra1.Value = string.Empty;
                    pHeadExtra2.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    // For example, a value of 120 makes the top band 120 high, while 0, the
                    // default, keeps the 85 set in InitializeComponent.
                    if (Convert.ToInt32(Parameters["pReportHeaderHeight"].Value) > 0) {
                        topMarginBand1.HeightF = Convert.ToInt32(Parameters["pReportHeaderHeight"].Value);
                    }
                }

                // Unboxing to bool throws if the value is not a bool, and the general catch below
                // then wraps that exception.
                if (!(bool)Parameters["pPrintCompanyNameAddress"].Value) {
                    xrLabelFooterCaption1.Visible = false;
                    xrPageInfoFooterDate1.Visible = false;
                    xrLabelFooterCaption2.Visible = false;
                    xrPageInfoFooterDate2.Visible = false;
                }

                if (reportParam.REPORTOUTPUTTYPE == ReportOutputType.PDF) {
                    // Client-wise PDF requests build no pages in this method.
                    if (!reportParam.ISCLIENTWISEPDF) {
                        string saveFilePath = string.Format("E:\\TestData\\{0}_{1}.pdf", Parameters["pOutputFileName"].Value, Parameters["pToDate"].Value);
                        // Builds the pages synchronously rather than in the background, so the
                        // export that follows sees the complete document.
                        base.CreateDocument(false);
                        report.ExportToPdf(saveFilePath);
                    }
                }

                // Pages are built through the base call for Preview here. Other output types end
                // without building a document here, apart from the PDF export above.
                if (reportParam.REPORTOUTPUTTYPE == ReportOutputType.Preview) {
                    base.CreateDocument(buildPagesInBackground);
                }
            } catch (BelmeRa.Model.CustomException ex) {
                // The message is the literal prefix joined directly to the fault header; for
                // example, a header X gives CustomExceptionX.
                throw new System.ServiceModel.FaultException("CustomException" + ex.FaultDetail.Header);
            } catch (Exception ex) {
                // Any other exception, including a null criteria or a failed export, becomes a
                // FaultException whose message is the full exception text with its stack trace.
                throw new System.ServiceModel.FaultException(string.Empty + ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then always calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, control, style and parameter, binds cells to data fields or
        /// parameters, and adds them all to the report. Levels 1 to 4 group by VOUCHERID and level
        /// 0 by VOUCHERTYPE, all ascending. The page is A4 portrait with an 85 top margin and no
        /// bottom margin.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            xrTableCellHeadCol3 = new DevExpress.XtraReports.UI.XRTableCell();
            pPrintCompanyNameAddress = new DevExpress.XtraReports.Parameters.Parameter();
            groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTableCellHeading1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyleOrangePadded = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCellHeading2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRowHeading6 = new DevExpress.XtraReports.UI.XRTableRow();
            pExtraText1 = new DevExpress.XtraReports.Parameters.Parameter();
            pToDate = new DevExpress.XtraReports.Parameters.Parameter();
            pGroupHeading = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRowGroupInfo = new DevExpress.XtraReports.UI.XRTableRow();
            xrControlStylePeach = new DevExpress.XtraReports.UI.XRControlStyle();
            pReportType = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellGroupInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellGroupInfo7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellHeadCol5 = new DevExpress.XtraReports.UI.XRTableCell();
            pHeadPeriodSt = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRowHeading1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrLabelPageCaption = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            groupHeaderLevel3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTableCellGroupTitle1 = new DevExpress.XtraReports.UI.XRTableCell();
            pExtraText2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellHeadCol4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStylePlain = new DevExpress.XtraReports.UI.XRControlStyle();
            pHeadTitleBranch = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRowHeading2 = new DevExpress.XtraReports.UI.XRTableRow();
            pGroupInfo = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabelFooterCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            xrControlStyleDetail = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleText = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableRowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            xrControlStyleLightYellow = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            groupHeaderLevel0 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTableCellHeadCol2 = new DevExpress.XtraReports.UI.XRTableCell();
            pHeadExtra2 = new DevExpress.XtraReports.Parameters.Parameter();
            pReportHeaderHeight = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            pHeadTitlePeriod = new DevExpress.XtraReports.Parameters.Parameter();
            xrLineHeading = new DevExpress.XtraReports.UI.XRLine();
            xrTableCellHeadCol6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableGroupInfo = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowHeading5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellGroupInfo6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfoFooterDate2 = new DevExpress.XtraReports.UI.XRPageInfo();
            pExtraText3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyleHeaderBordered = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCellGroupInfo4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyleGreyBordered = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleGrey = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCellTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellGroupInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellHeading4 = new DevExpress.XtraReports.UI.XRTableCell();
            pExtraNumber2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLineTop = new DevExpress.XtraReports.UI.XRLine();
            groupHeaderLevel2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            pExtraNumber1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            pExtraText4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfoFooterDate1 = new DevExpress.XtraReports.UI.XRPageInfo();
            pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            xrTableCellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRowGroupTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRowHeading3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrPageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableCellTotalCaption = new DevExpress.XtraReports.UI.XRTableCell();
            groupHeaderLevel1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            pHeadBranchName = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRowHeading4 = new DevExpress.XtraReports.UI.XRTableRow();
            pExtraText5 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableHeading = new DevExpress.XtraReports.UI.XRTable();
            pHeadExtra1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellHeadCol1 = new DevExpress.XtraReports.UI.XRTableCell();
            pHeadDateRange = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellTotalBlank = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellHeading6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrTableCellHeading3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyleBlue = new DevExpress.XtraReports.UI.XRControlStyle();
            pReportCriteria = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableGroupTitle = new DevExpress.XtraReports.UI.XRTable();
            xrControlStyleOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            groupHeaderLevel4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            pHeadPrintDate = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellGroupInfo5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabelFooterCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelGroupHeading = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabelTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelGroupCaption = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCellGroupTitle2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellHeading5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellGroupInfo8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellGroupInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            pOutputFileName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)xrTableColumnHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableGroupInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableHeading).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableGroupTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // xrTableCellHeadCol3
            //
            xrTableCellHeadCol3.Name = "xrTableCellHeadCol3";
            xrTableCellHeadCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrTableCellHeadCol3.StylePriority.UsePadding = false;
            xrTableCellHeadCol3.Text = "";
            xrTableCellHeadCol3.Weight = 0.744797222632082D;
            //
            // pPrintCompanyNameAddress
            //
            pPrintCompanyNameAddress.Description = "";
            pPrintCompanyNameAddress.Name = "pPrintCompanyNameAddress";
            pPrintCompanyNameAddress.Type = typeof(bool);
            pPrintCompanyNameAddress.ValueInfo = "False";
            pPrintCompanyNameAddress.Visible = false;
            //
            // groupFooterBand1
            //
            groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableTotal });
            groupFooterBand1.HeightF = 25F;
            groupFooterBand1.Name = "groupFooterBand1";
            //
            // xrTableCellHeading1
            //
            xrTableCellHeading1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadBranchName, "Text", "") });
            xrTableCellHeading1.Name = "xrTableCellHeading1";
            xrTableCellHeading1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCellHeading1.Text = "xrTableCellHeading1";
            xrTableCellHeading1.Weight = 3D;
            //
            // xrControlStyleOrangePadded
            //
            xrControlStyleOrangePadded.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            xrControlStyleOrangePadded.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            xrControlStyleOrangePadded.Name = "xrControlStyleOrangePadded";
            xrControlStyleOrangePadded.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrControlStyleOrangePadded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableCellHeading2
            //
            xrTableCellHeading2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadPeriodSt, "Text", "") });
            xrTableCellHeading2.Name = "xrTableCellHeading2";
            xrTableCellHeading2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCellHeading2.Text = "xrTableCellHeading2";
            xrTableCellHeading2.Weight = 3D;
            //
            // xrTableRowHeading6
            //
            xrTableRowHeading6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeading6 });
            xrTableRowHeading6.Name = "xrTableRowHeading6";
            xrTableRowHeading6.Weight = 0.8D;
            //
            // pExtraText1
            //
            pExtraText1.Description = "";
            pExtraText1.Name = "pExtraText1";
            pExtraText1.Visible = false;
            //
            // pToDate
            //
            pToDate.Name = "pToDate";
            pToDate.Visible = false;
            //
            // pGroupHeading
            //
            pGroupHeading.Description = "";
            pGroupHeading.Name = "pGroupHeading";
            pGroupHeading.Visible = false;
            //
            // xrTableRowGroupInfo
            //
            xrTableRowGroupInfo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellGroupInfo1, xrTableCellGroupInfo2, xrTableCellGroupInfo3, xrTableCellGroupInfo4, xrTableCellGroupInfo5, xrTableCellGroupInfo6, xrTableCellGroupInfo7, xrTableCellGroupInfo8 });
            xrTableRowGroupInfo.Name = "xrTableRowGroupInfo";
            xrTableRowGroupInfo.Weight = 0.5428570965202423D;
            //
            // xrControlStylePeach
            //
            xrControlStylePeach.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            xrControlStylePeach.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            xrControlStylePeach.Name = "xrControlStylePeach";
            //
            // pReportType
            //
            pReportType.Description = "";
            pReportType.Name = "pReportType";
            pReportType.Visible = false;
            //
            // xrTableCellGroupInfo2
            //
            xrTableCellGroupInfo2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VOUCHERNO") });
            xrTableCellGroupInfo2.Name = "xrTableCellGroupInfo2";
            xrTableCellGroupInfo2.Weight = 0.3346304385894147D;
            //
            // xrTableCellGroupInfo7
            //
            xrTableCellGroupInfo7.Name = "xrTableCellGroupInfo7";
            xrTableCellGroupInfo7.Text = "";
            xrTableCellGroupInfo7.Weight = 0.5154250012423287D;
            //
            // xrTableCellHeadCol5
            //
            xrTableCellHeadCol5.Name = "xrTableCellHeadCol5";
            xrTableCellHeadCol5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrTableCellHeadCol5.StylePriority.UsePadding = false;
            xrTableCellHeadCol5.StylePriority.UseTextAlignment = false;
            xrTableCellHeadCol5.Text = "";
            xrTableCellHeadCol5.Weight = 0.33357133623340934D;
            //
            // pHeadPeriodSt
            //
            pHeadPeriodSt.Description = "";
            pHeadPeriodSt.Name = "pHeadPeriodSt";
            pHeadPeriodSt.Visible = false;
            //
            // xrTableRowHeading1
            //
            xrTableRowHeading1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeading1 });
            xrTableRowHeading1.Name = "xrTableRowHeading1";
            xrTableRowHeading1.Weight = 0.8D;
            //
            // xrLabelPageCaption
            //
            xrLabelPageCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            xrLabelPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(680.6668F, 0F);
            xrLabelPageCaption.Name = "xrLabelPageCaption";
            xrLabelPageCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelPageCaption.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            xrLabelPageCaption.StylePriority.UseFont = false;
            xrLabelPageCaption.Text = "";
            //
            // xrPictureBox1
            //
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9999F, 14.99999F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // groupHeaderLevel3
            //
            groupHeaderLevel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLineHeading, xrTableHeading });
            groupHeaderLevel3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VOUCHERID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            groupHeaderLevel3.HeightF = 138.75F;
            groupHeaderLevel3.KeepTogether = true;
            groupHeaderLevel3.Level = 3;
            groupHeaderLevel3.Name = "groupHeaderLevel3";
            //
            // xrTableCellGroupTitle1
            //
            xrTableCellGroupTitle1.Name = "xrTableCellGroupTitle1";
            xrTableCellGroupTitle1.Text = "";
            xrTableCellGroupTitle1.Weight = 0.6842437744140623D;
            //
            // pExtraText2
            //
            pExtraText2.Description = "";
            pExtraText2.Name = "pExtraText2";
            pExtraText2.Visible = false;
            //
            // xrTableCellHeadCol4
            //
            xrTableCellHeadCol4.Name = "xrTableCellHeadCol4";
            xrTableCellHeadCol4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrTableCellHeadCol4.StylePriority.UsePadding = false;
            xrTableCellHeadCol4.StylePriority.UseTextAlignment = false;
            xrTableCellHeadCol4.Text = "";
            xrTableCellHeadCol4.Weight = 0.3650599571195948D;
            //
            // xrControlStylePlain
            //
            xrControlStylePlain.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            xrControlStylePlain.Name = "xrControlStylePlain";
            xrControlStylePlain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pHeadTitleBranch
            //
            pHeadTitleBranch.Description = "";
            pHeadTitleBranch.Name = "pHeadTitleBranch";
            pHeadTitleBranch.Visible = false;
            //
            // xrTableRowHeading2
            //
            xrTableRowHeading2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeading2 });
            xrTableRowHeading2.Name = "xrTableRowHeading2";
            xrTableRowHeading2.Weight = 0.7999999999999999D;
            //
            // pGroupInfo
            //
            pGroupInfo.Description = "";
            pGroupInfo.Name = "pGroupInfo";
            pGroupInfo.Visible = false;
            //
            // xrLabelFooterCaption2
            //
            xrLabelFooterCaption2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            xrLabelFooterCaption2.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            xrLabelFooterCaption2.Name = "xrLabelFooterCaption2";
            xrLabelFooterCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelFooterCaption2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabelFooterCaption2.StylePriority.UseFont = false;
            xrLabelFooterCaption2.Text = "";
            //
            // xrControlStyleDetail
            //
            xrControlStyleDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            xrControlStyleDetail.Name = "xrControlStyleDetail";
            xrControlStyleDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrControlStyleDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrControlStyleText
            //
            xrControlStyleText.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrControlStyleText.Name = "xrControlStyleText";
            xrControlStyleText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRowTotal
            //
            xrTableRowTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellTotalCaption, xrTableCellTotal1, xrTableCellTotal2, xrTableCellTotalBlank });
            xrTableRowTotal.Name = "xrTableRowTotal";
            xrTableRowTotal.Weight = 1D;
            //
            // xrControlStyleLightYellow
            //
            xrControlStyleLightYellow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            xrControlStyleLightYellow.Name = "xrControlStyleLightYellow";
            //
            // xrTableCellDetail3
            //
            xrTableCellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTNAME") });
            xrTableCellDetail3.Name = "xrTableCellDetail3";
            xrTableCellDetail3.Weight = 0.7701912569586983D;
            //
            // groupHeaderLevel0
            //
            groupHeaderLevel0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableGroupTitle });
            groupHeaderLevel0.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VOUCHERTYPE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            groupHeaderLevel0.HeightF = 25F;
            groupHeaderLevel0.Name = "groupHeaderLevel0";
            //
            // xrTableCellHeadCol2
            //
            xrTableCellHeadCol2.Name = "xrTableCellHeadCol2";
            xrTableCellHeadCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrTableCellHeadCol2.StylePriority.UsePadding = false;
            xrTableCellHeadCol2.Text = "";
            xrTableCellHeadCol2.Weight = 0.37964820824617745D;
            //
            // pHeadExtra2
            //
            pHeadExtra2.Description = "";
            pHeadExtra2.Name = "pHeadExtra2";
            pHeadExtra2.Visible = false;
            //
            // pReportHeaderHeight
            //
            pReportHeaderHeight.Description = "";
            pReportHeaderHeight.Name = "pReportHeaderHeight";
            pReportHeaderHeight.Type = typeof(int);
            pReportHeaderHeight.ValueInfo = "0";
            pReportHeaderHeight.Visible = false;
            //
            // xrTableColumnHeader
            //
            xrTableColumnHeader.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 26.32813F);
            xrTableColumnHeader.Name = "xrTableColumnHeader";
            xrTableColumnHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrTableColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowColumnHeader });
            xrTableColumnHeader.SizeF = new System.Drawing.SizeF(810.0001F, 21.87499F);
            xrTableColumnHeader.StyleName = "xrControlStyleBlue";
            xrTableColumnHeader.StylePriority.UseFont = false;
            xrTableColumnHeader.StylePriority.UsePadding = false;
            //
            // pHeadTitlePeriod
            //
            pHeadTitlePeriod.Description = "";
            pHeadTitlePeriod.Name = "pHeadTitlePeriod";
            pHeadTitlePeriod.Visible = false;
            //
            // xrLineHeading
            //
            xrLineHeading.BackColor = System.Drawing.Color.Transparent;
            xrLineHeading.ForeColor = System.Drawing.Color.Gray;
            xrLineHeading.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 128.75F);
            xrLineHeading.Name = "xrLineHeading";
            xrLineHeading.SizeF = new System.Drawing.SizeF(810.0001F, 10F);
            xrLineHeading.StylePriority.UseBackColor = false;
            xrLineHeading.StylePriority.UseForeColor = false;
            //
            // xrTableCellHeadCol6
            //
            xrTableCellHeadCol6.Name = "xrTableCellHeadCol6";
            xrTableCellHeadCol6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrTableCellHeadCol6.StylePriority.UsePadding = false;
            xrTableCellHeadCol6.StylePriority.UseTextAlignment = false;
            xrTableCellHeadCol6.Text = "";
            xrTableCellHeadCol6.Weight = 0.8329411154906978D;
            //
            // xrTableGroupInfo
            //
            xrTableGroupInfo.EvenStyleName = "xrControlStylePlain";
            xrTableGroupInfo.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableGroupInfo.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            xrTableGroupInfo.Name = "xrTableGroupInfo";
            xrTableGroupInfo.OddStyleName = "xrControlStyleGrey";
            xrTableGroupInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrTableGroupInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowGroupInfo });
            xrTableGroupInfo.SizeF = new System.Drawing.SizeF(809.9998F, 19.50204F);
            xrTableGroupInfo.StylePriority.UseFont = false;
            xrTableGroupInfo.StylePriority.UsePadding = false;
            xrTableGroupInfo.StylePriority.UseTextAlignment = false;
            xrTableGroupInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRowHeading5
            //
            xrTableRowHeading5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeading5 });
            xrTableRowHeading5.Name = "xrTableRowHeading5";
            xrTableRowHeading5.Weight = 0.8D;
            //
            // xrTableCellGroupInfo6
            //
            xrTableCellGroupInfo6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VOUCHERAMOUNT", "{0:n2}") });
            xrTableCellGroupInfo6.Name = "xrTableCellGroupInfo6";
            xrTableCellGroupInfo6.StylePriority.UseTextAlignment = false;
            xrTableCellGroupInfo6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellGroupInfo6.Weight = 1.363538242742417D;
            //
            // xrPageInfoFooterDate2
            //
            xrPageInfoFooterDate2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            xrPageInfoFooterDate2.Format = "";
            xrPageInfoFooterDate2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            xrPageInfoFooterDate2.Name = "xrPageInfoFooterDate2";
            xrPageInfoFooterDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfoFooterDate2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfoFooterDate2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            xrPageInfoFooterDate2.StylePriority.UseFont = false;
            //
            // pExtraText3
            //
            pExtraText3.Description = "";
            pExtraText3.Name = "pExtraText3";
            pExtraText3.Visible = false;
            //
            // xrControlStyleHeaderBordered
            //
            xrControlStyleHeaderBordered.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            xrControlStyleHeaderBordered.BorderColor = System.Drawing.Color.White;
            xrControlStyleHeaderBordered.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrControlStyleHeaderBordered.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrControlStyleHeaderBordered.BorderWidth = 1F;
            xrControlStyleHeaderBordered.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrControlStyleHeaderBordered.Name = "xrControlStyleHeaderBordered";
            xrControlStyleHeaderBordered.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrControlStyleHeaderBordered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableCellGroupInfo4
            //
            xrTableCellGroupInfo4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "VOUCHERDATE") });
            xrTableCellGroupInfo4.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCellGroupInfo4.Name = "xrTableCellGroupInfo4";
            xrTableCellGroupInfo4.StylePriority.UseFont = false;
            xrTableCellGroupInfo4.StylePriority.UseTextAlignment = false;
            xrTableCellGroupInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellGroupInfo4.Weight = 0.7519044667906201D;
            //
            // xrTableCellDetail6
            //
            xrTableCellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NARRATION") });
            xrTableCellDetail6.Name = "xrTableCellDetail6";
            xrTableCellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            xrTableCellDetail6.StylePriority.UsePadding = false;
            xrTableCellDetail6.Weight = 0.8613407381092113D;
            //
            // xrControlStyleGreyBordered
            //
            xrControlStyleGreyBordered.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrControlStyleGreyBordered.BorderColor = System.Drawing.Color.White;
            xrControlStyleGreyBordered.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrControlStyleGreyBordered.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrControlStyleGreyBordered.BorderWidth = 1F;
            xrControlStyleGreyBordered.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrControlStyleGreyBordered.Name = "xrControlStyleGreyBordered";
            xrControlStyleGreyBordered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrControlStyleGrey
            //
            xrControlStyleGrey.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrControlStyleGrey.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            xrControlStyleGrey.Name = "xrControlStyleGrey";
            xrControlStyleGrey.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrControlStyleGrey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableCellTotal2
            //
            xrTableCellTotal2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CREDITAMOUNT") });
            xrTableCellTotal2.Name = "xrTableCellTotal2";
            xrTableCellTotal2.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCellTotal2.Summary = xrSummary1;
            xrTableCellTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotal2.Weight = 0.9313497177563717D;
            //
            // xrTableCellGroupInfo1
            //
            xrTableCellGroupInfo1.Name = "xrTableCellGroupInfo1";
            xrTableCellGroupInfo1.Text = "";
            xrTableCellGroupInfo1.Weight = 0.27422300073087075D;
            //
            // xrTableCellHeading4
            //
            xrTableCellHeading4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadDateRange, "Text", "") });
            xrTableCellHeading4.Name = "xrTableCellHeading4";
            xrTableCellHeading4.Text = "xrTableCellHeading4";
            xrTableCellHeading4.Weight = 3D;
            //
            // pExtraNumber2
            //
            pExtraNumber2.Description = "";
            pExtraNumber2.Name = "pExtraNumber2";
            pExtraNumber2.Type = typeof(int);
            pExtraNumber2.ValueInfo = "0";
            pExtraNumber2.Visible = false;
            //
            // xrLineTop
            //
            xrLineTop.BackColor = System.Drawing.Color.Transparent;
            xrLineTop.ForeColor = System.Drawing.Color.Gray;
            xrLineTop.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 74.99999F);
            xrLineTop.Name = "xrLineTop";
            xrLineTop.SizeF = new System.Drawing.SizeF(809.9998F, 10F);
            xrLineTop.StylePriority.UseBackColor = false;
            xrLineTop.StylePriority.UseForeColor = false;
            //
            // groupHeaderLevel2
            //
            groupHeaderLevel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelGroupCaption, xrLabelGroupHeading });
            groupHeaderLevel2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VOUCHERID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            groupHeaderLevel2.HeightF = 24.1406F;
            groupHeaderLevel2.Level = 2;
            groupHeaderLevel2.Name = "groupHeaderLevel2";
            groupHeaderLevel2.RepeatEveryPage = true;
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableDetail });
            Detail.HeightF = 24.99999F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // pExtraNumber1
            //
            pExtraNumber1.Description = "";
            pExtraNumber1.Name = "pExtraNumber1";
            pExtraNumber1.Type = typeof(int);
            pExtraNumber1.ValueInfo = "0";
            pExtraNumber1.Visible = false;
            //
            // xrTableCellDetail2
            //
            xrTableCellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTCODE") });
            xrTableCellDetail2.Name = "xrTableCellDetail2";
            xrTableCellDetail2.Weight = 0.39259269458409163D;
            //
            // pExtraText4
            //
            pExtraText4.Description = "";
            pExtraText4.Name = "pExtraText4";
            pExtraText4.Visible = false;
            //
            // xrPageInfoFooterDate1
            //
            xrPageInfoFooterDate1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            xrPageInfoFooterDate1.Format = "";
            xrPageInfoFooterDate1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            xrPageInfoFooterDate1.Name = "xrPageInfoFooterDate1";
            xrPageInfoFooterDate1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfoFooterDate1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfoFooterDate1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            xrPageInfoFooterDate1.StylePriority.UseFont = false;
            //
            // pageFooterBand1
            //
            pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelFooterCaption1, xrPageInfoFooterDate1, xrLabelFooterCaption2, xrPageInfoFooterDate2, xrLabelPageCaption, xrPageInfoPageNumber });
            pageFooterBand1.HeightF = 13.33333F;
            pageFooterBand1.Name = "pageFooterBand1";
            //
            // xrTableCellDetail1
            //
            xrTableCellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRANSACTIONDATE", "{0:dd/MM/yyyy}") });
            xrTableCellDetail1.Name = "xrTableCellDetail1";
            xrTableCellDetail1.Weight = 0.25342360705675127D;
            //
            // xrTableRowGroupTitle
            //
            xrTableRowGroupTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellGroupTitle1, xrTableCellGroupTitle2 });
            xrTableRowGroupTitle.Name = "xrTableRowGroupTitle";
            xrTableRowGroupTitle.Weight = 1D;
            //
            // xrTableRowHeading3
            //
            xrTableRowHeading3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeading3 });
            xrTableRowHeading3.Name = "xrTableRowHeading3";
            xrTableRowHeading3.Weight = 0.7999999999999999D;
            //
            // xrPageInfoPageNumber
            //
            xrPageInfoPageNumber.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            xrPageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(747.3334F, 0F);
            xrPageInfoPageNumber.Name = "xrPageInfoPageNumber";
            xrPageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfoPageNumber.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            xrPageInfoPageNumber.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            xrPageInfoPageNumber.StylePriority.UseFont = false;
            //
            // xrTableCellTotalCaption
            //
            xrTableCellTotalCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            xrTableCellTotalCaption.Name = "xrTableCellTotalCaption";
            xrTableCellTotalCaption.StylePriority.UseFont = false;
            xrTableCellTotalCaption.Text = "";
            xrTableCellTotalCaption.Weight = 3.823762531287213D;
            //
            // groupHeaderLevel1
            //
            groupHeaderLevel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableGroupInfo, xrTableColumnHeader });
            groupHeaderLevel1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VOUCHERID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            groupHeaderLevel1.HeightF = 48.20313F;
            groupHeaderLevel1.Level = 1;
            groupHeaderLevel1.Name = "groupHeaderLevel1";
            groupHeaderLevel1.RepeatEveryPage = true;
            //
            // pHeadBranchName
            //
            pHeadBranchName.Description = "";
            pHeadBranchName.Name = "pHeadBranchName";
            pHeadBranchName.Visible = false;
            //
            // xrTableRowHeading4
            //
            xrTableRowHeading4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeading4 });
            xrTableRowHeading4.Name = "xrTableRowHeading4";
            xrTableRowHeading4.Weight = 0.8D;
            //
            // pExtraText5
            //
            pExtraText5.Description = "";
            pExtraText5.Name = "pExtraText5";
            pExtraText5.Visible = false;
            //
            // xrTableHeading
            //
            xrTableHeading.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 0F);
            xrTableHeading.Name = "xrTableHeading";
            xrTableHeading.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowHeading1, xrTableRowHeading2, xrTableRowHeading3, xrTableRowHeading4, xrTableRowHeading5, xrTableRowHeading6 });
            xrTableHeading.SizeF = new System.Drawing.SizeF(810.0001F, 120F);
            //
            // pHeadExtra1
            //
            pHeadExtra1.Description = "";
            pHeadExtra1.Name = "pHeadExtra1";
            pHeadExtra1.Visible = false;
            //
            // xrTableCellHeadCol1
            //
            xrTableCellHeadCol1.Name = "xrTableCellHeadCol1";
            xrTableCellHeadCol1.Text = "";
            xrTableCellHeadCol1.Weight = 0.2450687498000903D;
            //
            // pHeadDateRange
            //
            pHeadDateRange.Description = "";
            pHeadDateRange.Name = "pHeadDateRange";
            pHeadDateRange.Visible = false;
            //
            // xrTableCellTotalBlank
            //
            xrTableCellTotalBlank.Name = "xrTableCellTotalBlank";
            xrTableCellTotalBlank.Weight = 2.32561659353747D;
            //
            // xrTableRowDetail
            //
            xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellDetail1, xrTableCellDetail2, xrTableCellDetail3, xrTableCellDetail4, xrTableCellDetail5, xrTableCellDetail6 });
            xrTableRowDetail.Name = "xrTableRowDetail";
            xrTableRowDetail.Weight = 1D;
            //
            // xrTableCellHeading6
            //
            xrTableCellHeading6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadTitleBranch, "Text", "") });
            xrTableCellHeading6.Name = "xrTableCellHeading6";
            xrTableCellHeading6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCellHeading6.Text = "xrTableCellHeading6";
            xrTableCellHeading6.Weight = 3D;
            //
            // xrTableRowColumnHeader
            //
            xrTableRowColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellHeadCol1, xrTableCellHeadCol2, xrTableCellHeadCol3, xrTableCellHeadCol4, xrTableCellHeadCol5, xrTableCellHeadCol6 });
            xrTableRowColumnHeader.Name = "xrTableRowColumnHeader";
            xrTableRowColumnHeader.Weight = 0.5833333333333333D;
            //
            // xrTableDetail
            //
            xrTableDetail.EvenStyleName = "xrControlStyleGrey";
            xrTableDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            xrTableDetail.Name = "xrTableDetail";
            xrTableDetail.OddStyleName = "xrControlStylePlain";
            xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowDetail });
            xrTableDetail.SizeF = new System.Drawing.SizeF(809.9998F, 24.99999F);
            xrTableDetail.StyleName = "xrControlStyleDetail";
            xrTableDetail.StylePriority.UseFont = false;
            //
            // bottomMarginBand1
            //
            bottomMarginBand1.HeightF = 0F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrTableCellHeading3
            //
            xrTableCellHeading3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadPrintDate, "Text", "") });
            xrTableCellHeading3.Name = "xrTableCellHeading3";
            xrTableCellHeading3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCellHeading3.Text = "xrTableCellHeading3";
            xrTableCellHeading3.Weight = 3D;
            //
            // xrControlStyleBlue
            //
            xrControlStyleBlue.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrControlStyleBlue.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrControlStyleBlue.ForeColor = System.Drawing.Color.White;
            xrControlStyleBlue.Name = "xrControlStyleBlue";
            xrControlStyleBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pReportCriteria
            //
            pReportCriteria.Description = "";
            pReportCriteria.Name = "pReportCriteria";
            pReportCriteria.Visible = false;
            //
            // xrTableGroupTitle
            //
            xrTableGroupTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            xrTableGroupTitle.Name = "xrTableGroupTitle";
            xrTableGroupTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowGroupTitle });
            xrTableGroupTitle.SizeF = new System.Drawing.SizeF(809.9998F, 25F);
            xrTableGroupTitle.StyleName = "xrControlStylePeach";
            xrTableGroupTitle.StylePriority.UseFont = false;
            xrTableGroupTitle.StylePriority.UseTextAlignment = false;
            xrTableGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrControlStyleOrange
            //
            xrControlStyleOrange.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            xrControlStyleOrange.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrControlStyleOrange.Name = "xrControlStyleOrange";
            //
            // topMarginBand1
            //
            topMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelTitle, xrLineTop, xrPictureBox1 });
            topMarginBand1.HeightF = 85F;
            topMarginBand1.Name = "topMarginBand1";
            topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrTableTotal
            //
            xrTableTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 0F);
            xrTableTotal.Name = "xrTableTotal";
            xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowTotal });
            xrTableTotal.SizeF = new System.Drawing.SizeF(809.9998F, 25F);
            xrTableTotal.StyleName = "xrControlStyleOrange";
            xrTableTotal.StylePriority.UseFont = false;
            xrTableTotal.StylePriority.UseTextAlignment = false;
            xrTableTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // groupHeaderLevel4
            //
            groupHeaderLevel4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VOUCHERID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            groupHeaderLevel4.HeightF = 0F;
            groupHeaderLevel4.Level = 4;
            groupHeaderLevel4.Name = "groupHeaderLevel4";
            //
            // pHeadPrintDate
            //
            pHeadPrintDate.Description = "";
            pHeadPrintDate.Name = "pHeadPrintDate";
            pHeadPrintDate.Visible = false;
            //
            // xrTableCellGroupInfo5
            //
            xrTableCellGroupInfo5.CanGrow = false;
            xrTableCellGroupInfo5.Name = "xrTableCellGroupInfo5";
            xrTableCellGroupInfo5.StylePriority.UseTextAlignment = false;
            xrTableCellGroupInfo5.Text = "";
            xrTableCellGroupInfo5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellGroupInfo5.Weight = 0.6313506357096751D;
            //
            // xrLabelFooterCaption1
            //
            xrLabelFooterCaption1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            xrLabelFooterCaption1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelFooterCaption1.Name = "xrLabelFooterCaption1";
            xrLabelFooterCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelFooterCaption1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabelFooterCaption1.StylePriority.UseFont = false;
            xrLabelFooterCaption1.Text = "";
            //
            // xrLabelGroupHeading
            //
            xrLabelGroupHeading.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pGroupHeading, "Text", "") });
            xrLabelGroupHeading.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabelGroupHeading.ForeColor = System.Drawing.Color.DarkRed;
            xrLabelGroupHeading.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            xrLabelGroupHeading.Multiline = true;
            xrLabelGroupHeading.Name = "xrLabelGroupHeading";
            xrLabelGroupHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelGroupHeading.SizeF = new System.Drawing.SizeF(399.4626F, 17.5F);
            xrLabelGroupHeading.StylePriority.UseFont = false;
            xrLabelGroupHeading.StylePriority.UseForeColor = false;
            xrLabelGroupHeading.StylePriority.UseTextAlignment = false;
            xrLabelGroupHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableCellDetail5
            //
            xrTableCellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CREDITAMOUNT", "{0:n2}") });
            xrTableCellDetail5.Name = "xrTableCellDetail5";
            xrTableCellDetail5.StylePriority.UseTextAlignment = false;
            xrTableCellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellDetail5.Weight = 0.3449444412011975D;
            //
            // xrTableCellDetail4
            //
            xrTableCellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEBITAMOUNT", "{0:n2}") });
            xrTableCellDetail4.Name = "xrTableCellDetail4";
            xrTableCellDetail4.StylePriority.UseTextAlignment = false;
            xrTableCellDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellDetail4.Weight = 0.3775072620900498D;
            //
            // xrLabelTitle
            //
            xrLabelTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadTitlePeriod, "Text", "") });
            xrLabelTitle.Font = new DevExpress.Drawing.DXFont("Arial", 12F);
            xrLabelTitle.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            xrLabelTitle.Name = "xrLabelTitle";
            xrLabelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelTitle.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            xrLabelTitle.StylePriority.UseFont = false;
            xrLabelTitle.StylePriority.UseForeColor = false;
            xrLabelTitle.StylePriority.UseTextAlignment = false;
            xrLabelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            //
            // xrLabelGroupCaption
            //
            xrLabelGroupCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabelGroupCaption.ForeColor = System.Drawing.Color.DarkRed;
            xrLabelGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            xrLabelGroupCaption.Multiline = true;
            xrLabelGroupCaption.Name = "xrLabelGroupCaption";
            xrLabelGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelGroupCaption.SizeF = new System.Drawing.SizeF(290.1974F, 17.5F);
            xrLabelGroupCaption.StylePriority.UseFont = false;
            xrLabelGroupCaption.StylePriority.UseForeColor = false;
            xrLabelGroupCaption.StylePriority.UseTextAlignment = false;
            xrLabelGroupCaption.Text = "";
            xrLabelGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableCellGroupTitle2
            //
            xrTableCellGroupTitle2.Name = "xrTableCellGroupTitle2";
            xrTableCellGroupTitle2.Text = "";
            xrTableCellGroupTitle2.Weight = 7.415753784179688D;
            //
            // xrTableCellHeading5
            //
            xrTableCellHeading5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pHeadExtra2, "Text", "") });
            xrTableCellHeading5.Name = "xrTableCellHeading5";
            xrTableCellHeading5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCellHeading5.Text = "xrTableCellHeading5";
            xrTableCellHeading5.Weight = 3D;
            //
            // xrTableCellGroupInfo8
            //
            xrTableCellGroupInfo8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(pGroupInfo, "Text", "") });
            xrTableCellGroupInfo8.Name = "xrTableCellGroupInfo8";
            xrTableCellGroupInfo8.Weight = 0.8481132415000883D;
            //
            // xrTableCellTotal1
            //
            xrTableCellTotal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEBITAMOUNT") });
            xrTableCellTotal1.Name = "xrTableCellTotal1";
            xrTableCellTotal1.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCellTotal1.Summary = xrSummary2;
            xrTableCellTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotal1.Weight = 1.0192687160126956D;
            //
            // xrTableCellGroupInfo3
            //
            xrTableCellGroupInfo3.Name = "xrTableCellGroupInfo3";
            xrTableCellGroupInfo3.StylePriority.UseTextAlignment = false;
            xrTableCellGroupInfo3.Text = "";
            xrTableCellGroupInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellGroupInfo3.Weight = 0.4464095349102631D;
            //
            // pOutputFileName
            //
            pOutputFileName.Description = "";
            pOutputFileName.Name = "pOutputFileName";
            pOutputFileName.Visible = false;
            //
            // RptJournalRegister
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, topMarginBand1, bottomMarginBand1, groupHeaderLevel4, groupHeaderLevel1, groupHeaderLevel2, groupHeaderLevel3, pageFooterBand1, groupHeaderLevel0, groupFooterBand1 });
            Margins = new DevExpress.Drawing.DXMargins(6F, 7F, 85F, 0F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { pToDate, pExtraText3, pPrintCompanyNameAddress, pHeadBranchName, pHeadPeriodSt, pHeadPrintDate, pHeadDateRange, pHeadTitlePeriod, pExtraText5, pHeadTitleBranch, pExtraText1, pExtraText4, pReportType, pExtraText2, pHeadExtra1, pHeadExtra2, pReportHeaderHeight, pExtraNumber1, pExtraNumber2, pGroupInfo, pGroupHeading, pReportCriteria, pOutputFileName });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { xrControlStyleGrey, xrControlStyleLightYellow, xrControlStylePeach, xrControlStylePlain, xrControlStyleGreyBordered, xrControlStyleHeaderBordered, xrControlStyleOrange, xrControlStyleBlue, xrControlStyleOrangePadded, xrControlStyleText, xrControlStyleDetail });
            Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)xrTableColumnHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableGroupInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableHeading).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableGroupTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTableTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
