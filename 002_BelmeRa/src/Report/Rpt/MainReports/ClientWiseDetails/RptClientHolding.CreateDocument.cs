/*
 * Builds the client holding report and sends it to the output named by the company parameter: PDF
 * (one file, or one file per client account with optional UPC records), Excel, CSV, or the normal
 * document build. CreateDocument first reads the report parameters to set headers, footers, row
 * counts, date rows, the fee row and the logo layout. It then calls xrChart1Image to set the chart
 * labels and the GroupHeader2 grouping. The per-account PDF path reuses this report for each
 * account: it swaps DataSource to that account's rows, which HoldingProc selects, exports them,
 * then clears Pages before the next account. Parameters and DataSource must be set before
 * CreateDocument runs, because the company parameter and the first DataSource row are always read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails {
    using System.Drawing.Drawing2D;
    using System.Windows;

    public partial class RptClientHolding : XtraReport {
        // One account of the per-account export: boItem is its representative row, BoFilter picks every row of that account.
        internal class HoldingProc
        {
            internal ReportHoldingSC boItem;

            internal bool BoFilter(ReportHoldingSC vRow)
            {
                return vRow.CCLIENTBOID == boItem.CCLIENTBOID;
            }
        }
        /// <summary>
        /// Picks the output path from REPORTOUTPUTTYPE. The PDF branch calls base.CreateDocument
        /// only before its single file and the Excel branch never does, while CSV builds
        /// synchronously and every other type honours buildPagesInBackground. Only a
        /// CustomException is wrapped and rethrown; any other exception propagates unchanged.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try {
                // The "as" cast yields null if the parameter holds another type; the
                // REPORTOUTPUTTYPE check further down then throws NullReferenceException, which is
                // not caught here.
                loComp = Parameters["pParameterCompany"].Value as HoldingSC;

                subReport = this;

                // The event handlers are hooked only when PrintBothSide converts to exactly 1; any
                // other value leaves the report single-sided.
                if (Convert.ToInt32(PrintBothSide.Value) == 1)
                {
                    AfterPrint += rptDebitStatement_BeforePrint;
                    _dualPrintingHelper = new DualPrintingHelper();
                    Detail.BeforePrint += xrPageBreak1_BeforePrint;
                    Detail.PrintOnPage += Detail1_PrintOnPage;
                }

                // "N" keeps the company header and logo. Any other value blanks the header,
                // address and all footer texts and hides the company name and logo.
                if (Convert.ToString(Parameters["UserDefined"].Value) == "N") {
                    // For NDPID 48800 only, the logo is moved right and enlarged with zoom sizing,
                    // and xrLabel28 is narrowed to leave room for it.
                    if (loComp.NDPID == 48800) {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(618.1456F, 0F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                        xrLabel28.SizeF = new System.Drawing.SizeF(577.8425F, 20.00002F);
                    }

                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                } else {
                    xrRichTextReportHead.Value = string.Empty;
                    xrRichTextAddress.Value = string.Empty;
                    cxrRichTextFooterText.Value = string.Empty;
                    cxrFooter1Text.Value = string.Empty;
                    cxrFooter2Text.Value = string.Empty;
                    cxrFooter3Text.Value = string.Empty;
                    cxrFooter4Text.Value = string.Empty;
                    cxrFooter5Text.Value = string.Empty;
                    cxrFooter6Text.Value = string.Empty;
                    clbCompanyName.Visible = false;
                    xrPictureBox1.ImageUrl = null;
                    // The top margin replaces the ReportHeader height only when it is positive.
                    // For example, 120 sets HeightF to 120, while 0 keeps the designed height.
                    if (Convert.ToInt32(Parameters["pParameterPDFTopM"].Value) > 0) {
                        ReportHeader.HeightF = Convert.ToInt32(Parameters["pParameterPDFTopM"].Value);
                    }
                }

                // With row counts turned off, the total caption and count labels are blanked or
                // hidden, so no footer totals show.
                if (!Convert.ToBoolean(Parameters["ShowReportRowCnt"].Value)) {
                    xrLabel68.Text = string.Empty;
                    xrLabel44.Visible = false;
                    lxrLabelTotalText.Text = string.Empty;
                    lxrLabelTotalCount.Visible = false;
                }

                // A value of 1 binds the as-on date into the header. Any other value deletes both
                // the message row and the as-on row from xrTableDetail.
                if (Convert.ToInt32(Parameters["ShowFromAndToDateOnReport"].Value) == 1) {
                    rpbHoldingAsOn.DataBindings.Add(new XRBinding("Text", null, "GETHOLDINGDETAIL.ASONDATE"));
                } else {
                    xrTableDetail.DeleteRow(xrTableRowMessage);
                    xrTableDetail.DeleteRow(xrTableRowHoldingAsOn);
                }

                if (Parameters["pClientType"].Value.ToString() == "N") {
                    clbFrom.Visible = false;
                    clbTo.Visible = false;
                }

                if (Parameters["pIsWait"].Value.ToString() == "N") {
                    clbFrom1.Visible = false;
                    clbTo1.Visible = false;
                }

                // pChartType selects the grouping keys that xrChart1Image installs on
                // GroupHeader2.
                xrChart1Image(Convert.ToInt32(Parameters["pChartType"].Value));

                // The xrLabel4 text is cleared only for Excel output with pMarkFreezeOrHome set to
                // "N"; other outputs keep it.
                if (Parameters["pMarkFreezeOrHome"].Value.ToString() == "N") {
                    if (loComp.REPORTOUTPUTTYPE == ReportOutputType.ExcelO)
                        xrLabel4.Text = string.Empty;
                }

                // The first row alone decides this for the whole report. An empty list makes
                // First() throw InvalidOperationException, which propagates because only
                // CustomException is caught.
                if (string.IsNullOrWhiteSpace((DataSource as List<ReportHoldingSC>).First().CFEESMAINCODE)) {
                    xrTableDetail.DeleteRow(FeesAmount);
                } else {
                    lblExchangeID.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "GETHOLDINGDETAIL.CFEESMAINCODE"));
                }

                if (loComp.REPORTOUTPUTTYPE == ReportOutputType.PdfO) {
                    if (!loComp.ISCLIENTWISEPDF) {
                        // The single-file name joins the BO name and DP id values, e.g. "ABC" and
                        // "12345" give "ABC_12345.PDF".
                        string lsMemeberCode = string.Format("{0}_{1}.PDF", rpbBOName.Value, rpbF1DPID.Value);
                        // The pages are built synchronously before the export, so the export sees
                        // the finished document.
                        base.CreateDocument(false);
                        this.ExportToPdf(lsMemeberCode, null);
                    } else {
                        poHoldingList = DataSource as List<ReportHoldingSC>; //BO
                        string lsMemeberCode = Convert.ToString(Parameters["pMemberCode"].Value);
                        string lsDPId = Convert.ToString(rpbF1DPID.Value);
                        // The timestamp is taken once per run, so all UPC records written in this
                        // loop share one folder named to the second.
                        string lsUpcFolderPath = string.Format("COMPLETEUPC\\{0:yyyyMMddHHmmss}", DateTime.Now);

                        // Rows are sorted by NDPSID and grouped by CCLIENTBOID, and each group's
                        // first row becomes the account's representative. Accounts are therefore
                        // handled in order of their lowest NDPSID, once each.
                        foreach (var boItem in poHoldingList.OrderBy(r => r.NDPSID).GroupBy(r => r.CCLIENTBOID).Select(y => y.FirstOrDefault()).ToList()) {
                            HoldingProc c = new HoldingProc();
                            c.boItem = boItem;
                            // BoFilter compares against c.boItem, so each iteration needs its own
                            // HoldingProc instance to select that account's rows.
                            List<ReportHoldingSC> loBOList = poHoldingList.Where(c.BoFilter).ToList();

                            if (loBOList == null) {
                                continue;
                            }

                            if (loBOList.Count <= 0) {
                                continue;
                            }

                            // The report's DataSource now holds only this account's rows. After
                            // the loop it is left holding the last account's rows.
                            DataSource = loBOList;

                            // For member code "M1" and account "123" the PDF is "M1_123.PDF", and
                            // the UPC name becomes "M1_123_" plus the lowercased output type, plus
                            // ".PDF".
                            string pdfFileName = string.Format("{0}_{1}.PDF", lsMemeberCode, c.boItem.CCLIENTBOID);
                            string lsUPCFileName = string.Format("{0}_{1}_{2}.PDF", lsMemeberCode, c.boItem.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            ExportToPdf(pdfFileName, null);

                            bool status = ReportFileHelper.WriteFileForDigital(pdfFileName, lsDPId, lsMemeberCode + "_", null); // N - Nothing is Encrypted
                            if (loComp.IsUPC) {
                                string lsUPCFileData = string.Empty;
                                // A UPC record is a "~"-separated list of KEY:value pairs. Name,
                                // email, city-pin and state-country are trimmed, so a null in any
                                // of them throws NullReferenceException. The three address lines
                                // are written as they are, and ADDRESS4 is always "INDIA".
                                lsUPCFileData = string.Format("DPID:{0}~CLIENT NAME:{1}~EMAILADDRESS:{2}", c.boItem.CCLIENTBOID, c.boItem.CCLIENTNAME.Trim(), c.boItem.CEMAILADDRESSORIGINAL.Trim());
                                lsUPCFileData = string.Format("{0}~FILENAME:{1}~ADDRESS1:{2}", lsUPCFileData, lsUPCFileName, c.boItem.CCLIENTADDRESS1);
                                lsUPCFileData = string.Format("{0}~ADDRESS2:{1}~ADDRESS3:{2}~CITYPIN:{3}", lsUPCFileData, c.boItem.CCLIENTADDRESS2, c.boItem.CCLIENTADDRESS3, c.boItem.CCLIENTCITYPIN.Trim());
                                lsUPCFileData = string.Format("{0}~STATECOUNTRY:{1}~ADDRESS4:{2}", lsUPCFileData, c.boItem.CCLIENTSTATECOUNTRY.Trim(), "INDIA");

                                ReportFileHelper.WriteFileForDigital(lsUPCFileData, lsUpcFolderPath, lsMemeberCode + "_", null);
                            }
                            // Clearing the pages built for this account makes the next account's
                            // export lay out its own rows instead of reusing these pages.
                            Pages.Clear();
                        }
                    }
                } else if (loComp.REPORTOUTPUTTYPE == ReportOutputType.ExcelO) {
                    // Excel output is produced by CreateRptClientHolding alone.
                    CreateRptClientHolding();
                } else if (loComp.REPORTOUTPUTTYPE == ReportOutputType.CSvO) {
                    // CSV is always built synchronously, whatever the caller passed.
                    base.CreateDocument(false);
                } else {
                    // Every other output type (window output and the previews its screens show)
                    // builds here.
                    base.CreateDocument(buildPagesInBackground);
                }
            } catch (CustomException ex) {
                throw new CustomException(ex);
            }
        }

        /// <summary>
        /// Shows the holding-percentage chart and its labels, applies the 3D layout when
        /// pImageSelect is 0, and sets the GroupHeader2 keys from liIndicatorType. The index works
        /// as bit flags over optional outer keys: 4 adds CCLIENTISIN, 2 adds CCLIENTHEADBOID and 1
        /// adds ISHOME, nested in that order. CCLIENTBOID is always the innermost key; for example,
        /// 5 groups by ISIN, then ISHOME, then BOID.
        /// </summary>
        private void xrChart1Image(int liIndicatorType) {
            xrLabelHoldingPercentage.Visible = true;
            xrLabel55.Visible = true;
            xrChartHoldingPercentage.Visible = true;
            label2.Visible = true;
            label8.Visible = true;
            xrLabel61.Visible = true;
            // A pImageSelect of 0 labels both captions "3D" and widens all four panels to 750.
            // Other values keep the designed text and widths.
            if (Convert.ToInt32(Parameters["pImageSelect"].Value) == 0) {
                xrLabelHoldingPercentage.Text = "3D";
                xrLabel55.Text = "3D";
                xrPanel1.WidthF = 750;
                Panel2.WidthF = 750;
                Panel3.WidthF = 750;
                Panel4.WidthF = 750;
            }

            switch (liIndicatorType) {
                case 0:
                    // Each case clears the group fields first, so repeated calls replace the
                    // grouping instead of adding to it.
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField);
                    break;
                case 1:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField1 = new GroupField("GETHOLDINGDETAIL.ISHOME");
                    GroupHeader2.GroupFields.Add(cGroupField1);
                    GroupField cGroupField2 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField2);
                    break;
                case 2:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField3 = new GroupField("GETHOLDINGDETAIL.CCLIENTHEADBOID");
                    GroupHeader2.GroupFields.Add(cGroupField3);
                    GroupField cGroupField4 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField4);
                    break;
                case 3:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField5 = new GroupField("GETHOLDINGDETAIL.CCLIENTHEADBOID");
                    GroupHeader2.GroupFields.Add(cGroupField5);
                    GroupField cGroupField6 = new GroupField("GETHOLDINGDETAIL.ISHOME");
                    GroupHeader2.GroupFields.Add(cGroupField6);
                    GroupField cGroupField7 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField7);
                    break;
                case 4:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField8 = new GroupField("GETHOLDINGDETAIL.CCLIENTISIN");
                    GroupHeader2.GroupFields.Add(cGroupField8);
                    GroupField cGroupField9 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField9);
                    break;
                case 5:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField10 = new GroupField("GETHOLDINGDETAIL.CCLIENTISIN");
                    GroupHeader2.GroupFields.Add(cGroupField10);
                    GroupField cGroupField11 = new GroupField("GETHOLDINGDETAIL.ISHOME");
                    GroupHeader2.GroupFields.Add(cGroupField11);
                    GroupField cGroupField12 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField12);
                    break;
                case 6:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField13 = new GroupField("GETHOLDINGDETAIL.CCLIENTISIN");
                    GroupHeader2.GroupFields.Add(cGroupField13);
                    GroupField cGroupField14 = new GroupField("GETHOLDINGDETAIL.CCLIENTHEADBOID");
                    GroupHeader2.GroupFields.Add(cGroupField14);
                    GroupField cGroupField15 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField15);
                    break;
                case 7:
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField16 = new GroupField("GETHOLDINGDETAIL.CCLIENTISIN");
                    GroupHeader2.GroupFields.Add(cGroupField16);
                    GroupField cGroupField17 = new GroupField("GETHOLDINGDETAIL.CCLIENTHEADBOID");
                    GroupHeader2.GroupFields.Add(cGroupField17);
                    GroupField cGroupField18 = new GroupField("GETHOLDINGDETAIL.ISHOME");
                    GroupHeader2.GroupFields.Add(cGroupField18);
                    GroupField cGroupField19 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField19);
                    break;
                default:
                    // Values outside 0 to 7 fall back to the same account-only grouping as case 0.
                    GroupHeader2.GroupFields.Clear();
                    GroupField cGroupField20 = new GroupField("GETHOLDINGDETAIL.CCLIENTBOID");
                    GroupHeader2.GroupFields.Add(cGroupField20);
                    break;
            }
        }
    }
}
