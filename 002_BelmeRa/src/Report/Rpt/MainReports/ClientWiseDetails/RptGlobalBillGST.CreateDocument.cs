/*
 * Sets up a DevExpress global bill report from its parameters and bill data, then produces the
 * chosen output. CreateDocument reads the GlobalBillSC held in the vBillData parameter. It then
 * changes the logo, header, notes, MAPIN columns, stamp duty and signature areas, sets data
 * members for print and export, and wires print-time event handlers. Last, it branches on
 * REPORTOUTPUTTYPE to build the document, export a PDF, send mail or send SMS. The handlers fill
 * cells while pages are built. Some compute totals from objBillData.ReportGlobalBillFirstPageSC.
 * Others record the page each DPINSTANO prints on, so dualPrintingHelper can insert blank pages
 * after printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using DevExpress.Utils;
using System.Drawing;
using System.Data;
using DevExpress.XtraPrinting;
using System.IO;
using System.Windows.Forms;
using BelmeRa.Report.Helper;
using BelmeRa.Model;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// Summary description for RptGlobalBillGST.
    /// </summary>
    public partial class RptGlobalBillGST : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// With this constructor vLogo stays null, so CreateDocument loads the logo from
        /// MainMDI.GetCompanyLogoFullName through ImageUrl.
        /// </summary>
        public RptGlobalBillGST()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Optional logo stream, read only in CreateDocument when the logo is shown; this class
        /// keeps the reference and does not dispose it.
        /// </summary>
        private MemoryStream vLogo = null;
        public RptGlobalBillGST(MemoryStream vLogo)
        {
            InitializeComponent();
            this.vLogo = vLogo;
        }
        /// <summary>
        /// Every setting below must be applied before output. Print and the single-file PDF export
        /// build the document through the base class, while the other output types hand the report
        /// to mail, SMS or PDF export routines.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // vBillData must hold a GlobalBillSC: any other value makes the as-cast yield
                // null, and the Count read throws a NullReferenceException, which the
                // CustomException catch below does not handle.
                GlobalBillSC objborsc = Parameters["vBillData"].Value as GlobalBillSC;
                // currentReport is set here because the AfterPrint subscription for dual printing
                // goes through it.
                currentReport = this;
                Count = objborsc.Count;
                // The parameter is a "do not show" flag, so the logo branch runs when it is false.
                if (!Convert.ToBoolean(Parameters["vDoNotShowGlobalCompanyLogoonBill"].Value))
                {
                    // For NDPID 48800 the logo moves to x 618.15 at 185.5 by 61 and is zoomed, and
                    // the address cell narrows to 577.84 wide, so it ends before the logo starts.
                    if (objborsc.NDPID == 48800)
                    {
                        xrpiclogo.LocationFloat = new PointFloat(618.1456f, 0f);
                        xrpiclogo.SizeF = new System.Drawing.SizeF(185.4995f, 61f);
                        xrpiclogo.Sizing = ImageSizeMode.ZoomImage;
                        xrcCompanyAddress.SizeF = new System.Drawing.SizeF(577.8425f, 20.00002f);
                    }
                    // A stream passed to the constructor takes precedence over the logo file path.
                    if (vLogo != null)
                    {
                        xrpiclogo.Image = Image.FromStream(vLogo);
                    }
                    else
                    {
                        xrpiclogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    }
                }
                else
                {
                    // With the company logo suppressed, every company and depository header value
                    // is blanked, the details cell is hidden and no logo is loaded.
                    xrl_DPID.Value = string.Empty;
                    xrl_DPNames.Value = string.Empty;
                    xrl_NAME.Value = string.Empty;
                    xrl_ADDRESS.Value = string.Empty;
                    xrl_RTACompanyType.Value = string.Empty;
                    xrl_RTACompanyAddress.Value = string.Empty;
                    xrl_CIN.Value = string.Empty;
                    xrl_MAPINIDValue.Value = string.Empty;
                    xrl_ISIN.Value = string.Empty;
                    xrcCompanyDetails.Visible = false;
                    xrpiclogo.ImageUrl = null;
                    // The header panel is resized only for a positive height; for example,
                    // vReportPageHeight 0 keeps the designed height, while 150 sets HeightF to
                    // 150.
                    if (Convert.ToInt32(Parameters["vReportPageHeight"].Value) > 0)
                    {
                        xrHeaderPanel.HeightF = Convert.ToInt32(Parameters["vReportPageHeight"].Value);
                    }
                }
                // Analyzer notes are cleared and their rows hidden unless the parameter is
                // explicitly true.
                if (!Convert.ToBoolean(Parameters["vShowAnalyzerAsTermAccountInGlobalBill"].Value))
                {
                    xrTopAnalyzerNote.Text = string.Empty;
                    xrTopAnalyzerRow.Visible = false;
                    xrBottomAnalyzerNote.Text = string.Empty;
                    xrBottomAnalyzerRow.Visible = false;
                }
                // Both conditions must hold: the string must equal "Yes" exactly (case-sensitive)
                // and the output must be Mail, and only then are the authorised and proprietor
                // note texts cleared.
                if (Parameters["vbillprintingtype"].Value.ToString() == "Yes" && objborsc.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                {
                    xrMainNoteAutorized.Text = string.Empty;
                    xrMainNoteProps.Text = string.Empty;
                }
                // MAPIN caption and value columns are removed for every NDPID except 11300 and
                // 91000. 11300 keeps the designed column, and 91000 gets its caption and binding
                // set just below.
                if (objborsc.NDPID != 11300)
                {
                    if (objborsc.NDPID != 91000)
                    {
                        xrl_T_MAPINDP.DeleteColumn(xrl_MAPINID);
                        xrl_T_MAPINDP.DeleteColumn(xrc_MAPINID);
                    }
                }
                if (objborsc.NDPID == 91000)
                {
                    xrl_MAPINID.Text = "MAPIN ID";
                    // The value cell is bound to GlobalBillContract.BUY_MAPIN, and the null data
                    // source means it binds against the report's own data source.
                    xrc_MAPINID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "GlobalBillContract.BUY_MAPIN") });
                }
                xrlFinacialFootnote.Text = objborsc.CFinancialFootNote;
                // Dual printing is set up only when the row count value converts to 1;
                // dualPrintingHelper is created only here, and the three handlers that use it are
                // subscribed only in this branch.
                if (Convert.ToUInt32(xrptrRowCount.Value) == 1)
                {
                    dualPrintingHelper = new DualPrintingHelper();
                    currentReport.AfterPrint += new EventHandler(xrs_AfterPrint);
                    xrl_TotalSettlementValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrl_TotalSettlementValue_BeforePrint);
                    xrl_TotalSettlementValue.PrintOnPage += new PrintOnPageEventHandler(xrl_TotalSettlementValue_PrintOnPage);
                }
                // Data members are set only for Print and Export, so Mail and SMS output keep the
                // designed data members.
                if (objborsc.REPORTOUTPUTTYPE == ReportOutputType.Print || objborsc.REPORTOUTPUTTYPE == ReportOutputType.Export)
                {
                    // objclientTempList is null if DataSource is not a List of GlobalBillMainSC.
                    objclientTempList = DataSource as List<GlobalBillMainSC>;
                    xtraReportContracts.DataMember = "GlobalBillDayPosition.SETTNO";
                    xrSummerizedTable.DataMember = "GlobalBillDematTrans.DPRefNo";
                    xrTable9.DataMember = "GlobalBillDematTrans.ISSUERNAME";
                    xrTable4.DataMember = "GlobalBillPayInPayOut.PayINValue";
                    xrGlobalBillContract.DataMember = "GlobalBillSettlementSummery.INTERESTING";
                    xrGLOBALBILL_EXCELTABLE.DataMember = "GLOBALBILL_EXCELDETAILS.GENTORDERNO";
                    xrTable2.DataMember = "GlobalBillContract.TRADEDATETTIME";
                    xrTable6.DataMember = "GlobalBillDayPosition.CLTOCL_QTY";
                }
                if (objborsc.IsPRIDERA)
                {
                    // Setting Text to null blanks the stamp duty label for PRIDERA bills.
                    xrlblStampDuty.Text = null;
                }
                if (Convert.ToBoolean(Parameters["vhidenetsd"].Value))
                {
                    xrLblNetStampDutyCaption.Text = null;
                    xtlNetSdValue.Text = null;
                }
                if (Convert.ToBoolean(Parameters["vIsShowNetSDAmt"].Value))
                {
                    xrStampDutyTable.Visible = true;
                }
                else
                {
                    xrStampDutyTable.Visible = false;
                }
                // xrTable6 is hidden when either flag is true; vIsShowTotalSdAmt is read as a
                // field, not through the Parameters collection.
                if (Convert.ToBoolean(Parameters["vIsShowSdAmt"].Value) || Convert.ToBoolean(vIsShowTotalSdAmt.Value))
                {
                    xrTable6.Visible = false;
                }
                // When set to "Yes", the authorised stamp placeholders are emptied, made
                // transparent and hidden, at both top and bottom.
                if (Convert.ToString(Parameters["vIsShowGlobalBillStamp"].Value) == "Yes")
                {
                    xrTopImageAutorized.BackColor = Color.Transparent;
                    xrBottomImageAutorized.BackColor = Color.Transparent;
                    xrTopImageAutorized.Text = null;
                    xrBottomImageAutorized.Text = null;
                    xrTopImageAutorized.Visible = false;
                    xrBottomImageAutorized.Visible = false;
                }
                if (Convert.ToString(Parameters["vIsShowGlobalBillDP"].Value) == "Yes")
                {
                    xrTopImageProp.BackColor = Color.Transparent;
                    xrBottomImageProp.BackColor = Color.Transparent;
                    xrTopImageProp.Text = null;
                    xrBottomImageProp.Text = null;
                    xrTopImageProp.Visible = false;
                    xrBottomImageProp.Visible = false;
                }
                // The bottom signature row disappears only when both the DP and stamp parameters
                // are "Yes".
                if (Convert.ToString(Parameters["vIsShowGlobalBillDP"].Value) == "Yes")
                {
                    if (Convert.ToString(Parameters["vIsShowGlobalBillStamp"].Value) == "Yes")
                    {
                        xrBottomSignatureRow.Visible = false;
                    }
                }
                // These handlers are subscribed before any output branch runs, because they fire
                // while pages are generated by base.CreateDocument, mail or export.
                xrLbl_GlobalBillSettItemResult.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrl_PAYIN2_BeforePrint);
                xrLbl_GlobalBillPayInItemResult.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrGlobalBillPayInItemResult_BeforePrint);
                xrLbl_SettlementSummeryResult.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrSettlementSummeryResult_BeforePrint);
                // Both summary cells share one formatting handler for their calculated totals.
                xrl_TotalSettlementSummary.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(xrTableCell28_TextFormatting);
                xrt_TotalNetValue.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(xrTableCell28_TextFormatting);
                xrTable6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable6_BeforePrint);
                xrl_FooterLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrl_FooterLabel_BeforePrint);
                xrSummerizedTable.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrSummerizedTable_BeforePrint);
                xrTable2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable2_BeforePrint);
                xrGLOBALBILL_EXCELTABLE.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrGLOBALBILL_EXCELTABLE_BeforePrint);
                xrTable4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable4_BeforePrint);
                xtraReportContracts.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xtraReportContracts_BeforePrint);
                xrTable9.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable9_BeforePrint);
                xrTable11.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable11_BeforePrint);
                xrTable3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable3_BeforePrint);
                xrt_ContractNoteHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrt_ContractNoteHeader_BeforePrint);
                xrt_DPHeaderTable.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrt_DPHeaderTable_BeforePrint);

                // In stamp duty mode the header reads "Stamp Duty", the stamp data cells are
                // cleared and hidden, the summarized table is hidden, and the contract table gets
                // its handler; otherwise the contract table is hidden.
                if (objborsc.IsStampduty)
                {
                    xrl_Header.Text = "Stamp Duty";
                    xrl_StampDataHeader.Text = string.Empty;
                    xrl_StampDataValue.Text = string.Empty;
                    xrl_StampNetValue.Text = string.Empty;
                    xrl_StampDataHeader.Visible = false;
                    xrl_StampDataValue.Visible = false;
                    xrl_StampNetValue.Visible = false;
                    xrSummerizedTable.Visible = false;
                    xrGlobalBillContract.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrGlobalBillContract_BeforePrint);
                }
                else
                {
                    xrGlobalBillContract.Visible = false;
                }
                if (objborsc.REPORTOUTPUTTYPE == ReportOutputType.SMSSENDING)
                {
                    // The SMS path passes the report and vBillFileName to ReportHelper.SendEmail
                    // and keeps the returned status in a local.
                    string SMSSendindStatus = ReportHelper.SendEmail(this, Parameters["vBillFileName"].Value.ToString());
                }
                else if (objborsc.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    // Only the Print output calls the base build with the caller's background
                    // flag.
                    base.CreateDocument(buildPagesInBackground);
                }
                else if (objborsc.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                {
                    SendBillMail();
                }
                else if (objborsc.REPORTOUTPUTTYPE == ReportOutputType.Export)
                {
                    if (objborsc.ISCLIENTWISEPDF == false)
                    {
                        // The PDF path joins the two parameters directly, so "out/" and "bill.pdf"
                        // give "out/bill.pdf".
                        string vPDFFileName = string.Format("{0}{1}", Parameters["vBillFileName"].Value, Parameters["vBillPDFFileName"].Value);
                        // The document is built with background building off, so all pages exist
                        // before ExportToPdf writes them.
                        base.CreateDocument(false);
                        ExportToPdf(vPDFFileName);
                    }
                    else
                    {
                        // When a PDF is required per client, generation is handed to
                        // CreateSingleClientNpts instead of one combined file.
                        CreateSingleClientNpts();
                    }
                }
            }
            catch (CustomException custExMsg)
            {
                // Only CustomException is caught and rewrapped; any other exception leaves
                // unchanged.
                throw new CustomException(custExMsg);
            }
        }

        /// <summary>
        /// Runs after xrl_TotalSettlementValue_BeforePrint has tagged the label, and records the
        /// tag (the DPINSTANO) with the page index on which the label printed.
        /// </summary>
        void xrl_TotalSettlementValue_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            int vPageIndex = Convert.ToInt32(e.PageIndex);
            vPrintNameValue = Convert.ToString(((XRLabel)sender).Tag);
            dualPrintingHelper.AddInDictionary(vPrintNameValue, vPageIndex);
        }

        /// <summary>
        /// Stores the current row's DPINSTANO in Tag, so PrintOnPage can read it when the label
        /// lands on a page.
        /// </summary>
        void xrl_TotalSettlementValue_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((XRLabel)sender).Tag = GetCurrentColumnValue(("DPINSTANO"));
        }

        /// <summary>
        /// After the whole report prints, the helper uses the recorded pages to insert blank pages
        /// for dual printing.
        /// </summary>
        void xrs_AfterPrint(object sender, EventArgs e)
        {
            dualPrintingHelper.InsertBlankPageInDualPrinting(this);
        }

        /// <summary>
        /// Text must parse as a number even on a SYSLAST row, since parsing runs before that check.
        /// For example, "-2.5" with franchise amount "1200" gives "1200 2.5%", while 0 gives
        /// "1200".
        /// </summary>
        private void xrl_PAYIN2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double intFranValue = Math.Abs(Convert.ToDouble(xrLbl_GlobalBillSettItemResult.Text));
            if (xrl_HolderName.Text.Trim() == "SYSLAST")
            {
                xrLbl_GlobalBillSettItemResult.Text = string.Empty;
                return;
            }
            xrLbl_GlobalBillSettItemResult.Text = string.Format("{0}{1}", xrl_FranchiseAmount.Text, (intFranValue != 0) ? string.Format(" {0}%", intFranValue) : "");
        }

        /// <summary>
        /// Sums negative values of type E or B and flips the sign; -100 and -50 give 150, shown as
        /// "150.00". A null list leaves "00.00", and any exception is rethrown.
        /// </summary>
        private void xrGlobalBillPayInItemResult_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                XRTableCell TableCell = (XRTableCell)sender;
                TableCell.Text = "00.00";
                if (objBillData.ReportGlobalBillFirstPageSC != null)
                {
                    TableCell.Text = string.Format("{0:##,0.00;(##,0.00);00.00}", objBillData.ReportGlobalBillFirstPageSC.Where(x => (x.Type == "E" || x.Type == "B") && x.Value < 0).Sum(x => x.Value) * -1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sums positive values of type E, B or P; 1200.5 and 300 give "1,500.50". A null list
        /// leaves "00.00", and exceptions are swallowed without changing the output further.
        /// </summary>
        private void xrSettlementSummeryResult_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                XRTableCell TableCell = (XRTableCell)sender;
                TableCell.Text = "00.00";
                if (objBillData.ReportGlobalBillFirstPageSC != null)
                {
                    TableCell.Text = string.Format("{0:##,0.00;(##,0.00);00.00}", objBillData.ReportGlobalBillFirstPageSC.Where(x => (x.Type == "E" || x.Type == "B" || x.Type == "P") && x.Value > 0).Sum(x => x.Value));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
