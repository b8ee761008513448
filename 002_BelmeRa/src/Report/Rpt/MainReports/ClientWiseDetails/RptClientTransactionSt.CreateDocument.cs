/*
 * Sets up the client transaction statement layout from its report parameters and then produces
 * output according to the company's REPORTOUTPUTTYPE. The steps run in a fixed order. The header,
 * logo, footer, number format, nominee and single-client labels are set first, because every later
 * build or export reads them. For a client-wise PDF, the data source is split by CCLIENTBOID and
 * one PDF is exported per client. Each file is also passed to
 * ReportFileHelper.WriteFileForDigital, and a master line can be added as well. This path shares
 * state through the currentReport and reportTranList fields, and it replaces the report's
 * DataSource for each client.
 */
#region Using Directives

using DevExpress.XtraReports.UI;

using System;
using System.Drawing;
using System.Data;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Linq;
using BelmeRa.Report.Helper;

#endregion

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientTransactionSt : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Picks the output from REPORTOUTPUTTYPE. The Pdf path exports files itself, and calls
        /// base.CreateDocument only before the single combined file. Excel goes through
        /// ExportExcelMethod, while CSV and every other type build the document through the base
        /// class. Any failure reaches the caller as a FaultException.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The company object is read as TransactionSC, and its NDPID and REPORTOUTPUTTYPE
                // steer the layout and the output branch further down. currentReport is set to
                // this instance, so the export code below works on this same report.
                var company = Parameters["pCompanyInformation"].Value as TransactionSC;
                currentReport = this;

                // "N" keeps the normal heading with the company logo. Any other value blanks the
                // header fields and the logo, and lets pTopMargin set the top band height.
                if (Convert.ToString(Parameters["pIsMulComMergPDF"].Value) == "N")
                {
                    // Only when NDPID equals 48800 is the logo moved and resized to 185.5 by 61
                    // with zoom sizing, and one header control given a fixed size of about 578 by
                    // 20.
                    if (company.NDPID == 48800)
                    {
                        logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(600.1456F, 0F);
                        logoPictureBox.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

                        c7a3802da817e5b443b666608929a683a.SizeF = new System.Drawing.SizeF(577.8425F, 20.00002F);
                    }

                    // The logo path is taken from MainMDI on every non-merged run, whether or not
                    // the layout above was changed.
                    logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    this.c75d60162409d2509ad520435a244d0f4.Value = string.Empty;
                    this.ca4a01a21d685b24c51e8a01a1ffd9b26.Value = string.Empty;
                    this.cc0860c59e26b6de6db0b50496f8850b1.Value = string.Empty;
                    this.c3706920c80fb2f80e05e40f450056c3e.Value = string.Empty;
                    this.c19dceced3f2eecb0a326bd0b886b5ba5.Value = string.Empty;
                    this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Value = string.Empty;
                    this.cf074ad157f2b69571f15b656ab55d097.Value = string.Empty;
                    this.c3081972d2891c73ae0cbcfd85ea9a6fe.Value = string.Empty;
                    topMarginLine.Visible = false;
                    logoPictureBox.ImageUrl = null;
                    // The parameter is converted to an int, so a value of 0 or less keeps the
                    // designer's band height. For example, 120 sets HeightF to 120.
                    if (Convert.ToInt32(Parameters["pTopMargin"].Value) > 0)
                    {
                        topMarginBand.HeightF = Convert.ToInt32(Parameters["pTopMargin"].Value);
                    }
                }

                // When pIsNSDLHeader is false, the confirmation label and footer page label are
                // blanked and both page info controls are hidden.
                if (!Convert.ToBoolean(Parameters["pIsNSDLHeader"].Value))
                {
                    confirmLabel.Text = string.Empty;
                    confirmPageInfo.Visible = false;
                    footerPageLabel.Text = string.Empty;
                    footerPageNumberInfo.Visible = false;
                }

                // This text is cleared only when a client-wise run outputs Excel XLSX; every other
                // combination keeps it.
                if (Parameters["pIsClientwisePDF"].Value.ToString() == "Y")
                {
                    if (company.REPORTOUTPUTTYPE == ReportOutputType.ExcelXLSX)
                    {
                        c1bd4b1200037ac522b2645aef2718da9.Text = string.Empty;
                    }
                }

                // "Y" formats both CAMOUNTORQTY bindings with two decimals, so 1234.5 prints as
                // 1234.50. Any other value binds the field with no format string.
                if (Parameters["pOutputType"].Value.ToString() == "Y")
                {

                    c269800b4fdb067e2618a7957d2aae32d.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CAMOUNTORQTY", "{0:0.00}")});
                    c70bc8d0f1c3c6628495effb25d2db491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CAMOUNTORQTY", "{0:0.00}")});

                }
                else
                {
                    c269800b4fdb067e2618a7957d2aae32d.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CAMOUNTORQTY", null)});
                    c70bc8d0f1c3c6628495effb25d2db491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CAMOUNTORQTY", null)});
                }

                // Only the value 1 binds the breakdown balance label to pComBreakdownBalance.
                if (Convert.ToInt32(Parameters["pIsbifurcatedSummary"].Value) == 1)
                {
                    lblBreakdownBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "pComBreakdownBalance", null)});
                }

                // Any value other than "N" shows the nominee label pair.
                if (Parameters["pIsNorminee"].Value.ToString() == "N")
                {
                    lblNominee.Visible = false;
                    c2873b22f86c1601aa6a1d86c976751ad.Visible = false;
                }
                else
                {
                    lblNominee.Visible = true;
                    c2873b22f86c1601aa6a1d86c976751ad.Visible = true;
                }

                // Any value other than "N" shows the single-client label pair.
                if (Parameters["pIsSingleClient"].Value.ToString() == "N")
                {
                    lblSingleClient.Visible = false;
                    c8e344dfc2fb1a1e234a3f1f3b9a84ab6.Visible = false;
                }
                else
                {
                    lblSingleClient.Visible = true;
                    c8e344dfc2fb1a1e234a3f1f3b9a84ab6.Visible = true;
                }

                // When both flags are "N", the hidden nominee and single-client labels are also
                // given null text with null values suppressed.
                if (Parameters["pIsSingleClient"].Value.ToString() == "N")
                {
                    if (Parameters["pIsNorminee"].Value.ToString() == "N")
                    {
                        lblNominee.Text = null;
                        c2873b22f86c1601aa6a1d86c976751ad.Text = null;
                        lblNominee.ProcessNullValues = ValueSuppressType.Suppress;
                        c2873b22f86c1601aa6a1d86c976751ad.ProcessNullValues = ValueSuppressType.Suppress;

                        this.lblSingleClient.Text = null;
                        this.c8e344dfc2fb1a1e234a3f1f3b9a84ab6.Text = null;
                        this.lblSingleClient.ProcessNullValues = ValueSuppressType.Suppress;
                        this.c8e344dfc2fb1a1e234a3f1f3b9a84ab6.ProcessNullValues = ValueSuppressType.Suppress;
                    }
                }

                if (company.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {

                    if (!company.ISCLIENTWISEPDF)
                    {

                        // The single combined file is named from the output path and file name.
                        // For example, path out and name X give out\X_B.pdf.
                        string outputFileName = string.Format(@"{0}\{1}_B.pdf", this.currentReport.Parameters["POutputPath"].Value, this.currentReport.Parameters["pFileName"].Value);
                        base.CreateDocument(false);
                        this.currentReport.ExportToPdf(outputFileName, (PdfExportOptions)null);
                    }
                    else
                    {
                        // The full transaction list is kept in reportTranList, so each client's
                        // rows can still be filtered from it after DataSource is replaced below.
                        this.reportTranList = this.currentReport.DataSource as List<ReportTranSC>;

                        string cdslRegNo = Convert.ToString(this.currentReport.Parameters["pFileName"].Value);
                        // The master-line file name comes from the current time in ddMMMyy_hhmmss
                        // form. hh is a 12-hour clock, and one name serves every client in this
                        // run.
                        string cdslRegNoDigi = string.Format(@"{0:ddMMMyy_hhmmss}.txt", DateTime.Now);

                        string dpId = Convert.ToString(this.currentReport.Parameters["pClientId"].Value);

                        // Rows are sorted by LID parsed as an int, then grouped by CCLIENTBOID.
                        // GroupBy keeps the order of first appearance, so each client is visited
                        // once in LID order, and its lowest-LID row supplies the name, email and
                        // address used below. A non-numeric LID makes Convert.ToInt32 throw, which
                        // ends in the generic FaultException.
                        foreach (ReportTranSC singleTran in this.reportTranList.OrderBy(r => Convert.ToInt32(r.LID)).GroupBy(r => r.CCLIENTBOID).Select(r => r.First()).ToList())
                        {

                            List<ReportTranSC> filterdRTSummary = this.reportTranList.Where(rt => rt.CCLIENTBOID == singleTran.CCLIENTBOID).ToList();
                            if (filterdRTSummary != null)
                            {
                                if (filterdRTSummary.Count > 0)
                                {


                                    // DataMember is cleared and DataSource swapped, so the report
                                    // renders only this client's rows.
                                    currentReport.DataMember = null;
                                    currentReport.DataSource = null;

                                    currentReport.DataSource = filterdRTSummary;

                                    // Each PDF is named dpId_BOID.pdf with no folder; for example,
                                    // dpId 12 and BOID 345 give 12_345.pdf. outputFileName2 holds
                                    // the same name with the extension from GetReportOutputType in
                                    // lower case, and is used only inside the master line.
                                    string outputFileName = string.Format(@"{0}_{1}.pdf", dpId, singleTran.CCLIENTBOID);
                                    string outputFileName2 = string.Format(@"{0}_{1}.{2}", dpId, singleTran.CCLIENTBOID, Convert.ToString(BelmeRa.Report.ReportHelper.GetReportOutputType()).ToLowerInvariant());


                                    this.currentReport.ExportToPdf(outputFileName, (PdfExportOptions)null);


                                    bool isSucessUNIX = false;

                                    // The exported PDF is passed to WriteFileForDigital together
                                    // with pFileName and dpId.txt.
                                    isSucessUNIX = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(outputFileName, cdslRegNo, dpId + ".txt", null);


                                    // When pStatementMaster is true, one pipe-separated line per
                                    // client is written in the form
                                    // 0|BOID|name|email|file|address1|address2|address3|cityPin|stateCountry|0|IND|.
                                    // Name, email, city-pin and state-country are trimmed, so a
                                    // null in any of them throws.
                                    if (Convert.ToBoolean(Parameters["pStatementMaster"].Value))
                                    {
                                        string keyFieldsMasterInfo = string.Empty;

                                        keyFieldsMasterInfo = string.Format(@"0|{0}|{1}|{2}", singleTran.CCLIENTBOID, singleTran.CCLIENTNAME.Trim(), singleTran.CEMAILADDRESSORIGINAL.Trim());

                                        keyFieldsMasterInfo = string.Format(@"{0}|{1}|{2}", keyFieldsMasterInfo, outputFileName2, singleTran.CCLIENTADDRESS1);
                                        keyFieldsMasterInfo = string.Format(@"{0}|{1}|{2}|{3}", keyFieldsMasterInfo, singleTran.CCLIENTADDRESS2, singleTran.CCLIENTADDRESS3, singleTran.CCLIENTCITYPIN.Trim());
                                        keyFieldsMasterInfo = string.Format(@"{0}|{1}|{2}", keyFieldsMasterInfo, singleTran.CCLIENTSTATECOUNTRY.Trim(), "0" + "|" + "IND" + "|");

                                        BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(keyFieldsMasterInfo, cdslRegNoDigi, dpId + ".txt", null);
                                    }

                                    // The built pages are cleared after each client, so the next
                                    // client's export starts from an empty page set.
                                    currentReport.Pages.Clear();
                                }
                            }
                        }
                    }


                }

                else if (company.REPORTOUTPUTTYPE == ReportOutputType.ExcelXLSX)
                {
                    // Excel output is produced entirely by ExportExcelMethod, and
                    // base.CreateDocument is not called on this branch.
                    ExportExcelMethod();
                }
                else if (company.REPORTOUTPUTTYPE == ReportOutputType.CSV)
                {
                    // CSV always builds in the foreground, whatever buildPagesInBackground was
                    // passed.
                    base.CreateDocument(false);
                }
                else
                {
                    // Every other output type (Email, the previews, Print, Digital) builds here
                    // with the caller's background-build choice.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // A CustomException surfaces with only its fault header, prefixed with "Client
                // Ledger :-".
                throw new System.ServiceModel.FaultException("Client Ledger :-" + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other error becomes a FaultException whose message is ex.ToString(), stack
                // trace included.
                throw new System.ServiceModel.FaultException(string.Empty + ex);
            }

        }
    }
}
