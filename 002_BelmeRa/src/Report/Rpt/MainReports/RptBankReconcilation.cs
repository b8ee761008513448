/*
 * Builds a bank reconciliation report from a parameter object and a list data source.
 * CreateDocument fills header cells from the parameters and takes running net balances from the
 * first list item. It binds four detail bands to that item's sublists and hides any band whose
 * sublist is null. It then applies company branding and visibility options before building pages.
 * For WinPDF output that is not client-wise, it builds pages synchronously and exports them to a
 * PDF file; for other output types it builds pages through the base call, and any failure is
 * rethrown as a FaultException.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using System.Drawing.Printing;

namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptBankReconcilation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Cached totals from the first data row, with null coerced to 0.00, so the net balance
        /// sums below never yield null from a missing value.
        /// </summary>
        private double? _opbal0;
        private double? _rec0;
        private double? _pay0;
        private double? _deb0;
        private double? _cred0;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBalanceCredit;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBalanceDebit;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBalancePayment;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBalanceReceipt;
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private List<BankReconcilationReportSC> lstObj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyAddress1;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyAddress2;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyAddress3;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyCity;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyEmail;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyFax;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyPIN;
        private DevExpress.XtraReports.Parameters.Parameter xrlblCompanyTel;
        /// <summary>
        /// Prepares cells, bands and parameters before page generation, so its settings must come
        /// before any base.CreateDocument call.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The "as" cast gives null if the parameter holds another type; the dereferences
                // that follow then throw, and the general catch turns that into a FaultException.
                BankReconcilationReportParamSC param = this.Parameters["ParameterObjects"].Value as BankReconcilationReportParamSC;
                currentReport = this;

                xrTableCell18.Text = param.DRECONCILATIONASON.ToString("dd-MM-yyyy");
                xrTableCell23.Text = param.CFROMDESC;
                xrTableCell20.Text = param.CFROMCODE;

                // A data source of any other type gives null here, which skips the totals and all
                // band handling below.
                lstObj = this.DataSource as List<BankReconcilationReportSC>;
                if (lstObj != null && lstObj.Count > 0)
                {
                    // Only the first list element supplies the opening balance and the four
                    // adjustment totals.
                    this._opbal0 = lstObj[0].OPBALANCE.HasValue ? lstObj[0].OPBALANCE : 0.00;
                    this._rec0 = lstObj[0].NBankRecoReceipt == null ? 0.00 : lstObj[0].NBankRecoReceipt;
                    this._pay0 = lstObj[0].NBankRecoPayment == null ? 0.00 : lstObj[0].NBankRecoPayment;
                    this._deb0 = lstObj[0].NBankRecoDebit == null ? 0.00 : lstObj[0].NBankRecoDebit;
                    this._cred0 = lstObj[0].NBankRecoCredit == null ? 0.00 : lstObj[0].NBankRecoCredit;
                }

                // These strings must match sublist property names on BankReconcilationReportSC for
                // each band to find its rows.
                this.DetailReport.DataMember = "BankRecoPaymentList";
                this.DetailReport1.DataMember = "BankRecoReceiptList";
                this.DetailReport2.DataMember = "BankRecoCreditList";
                this.DetailReport3.DataMember = "BankRecoDebitList";

                if (lstObj != null)
                {
                    if (lstObj.Count > 0)
                    {
                        if (lstObj[0].BankRecoPaymentList == null)
                        {
                            DetailReport.Visible = false;
                        }
                        else
                        {
                            // Running balance after payments: opening 1000 plus payments 200 gives
                            // "1,200.00".
                            cellNetBalancePayment.Text = string.Format("{0:0,0.00}", this._opbal0 + this._pay0);
                        }

                        if (lstObj[0].BankRecoReceiptList == null)
                        {
                            DetailReport1.Visible = false;
                        }
                        else
                        {
                            // Continuing the same chain, receipts of 150 are subtracted: 1200 -
                            // 150 gives "1,050.00". The chain is always the full sum, whether or
                            // not earlier bands are visible.
                            cellNetBalanceReceipt.Text = string.Format("{0:0,0.00}", (this._opbal0 + this._pay0) - this._rec0);
                        }

                        if (lstObj[0].BankRecoCreditList == null)
                        {
                            DetailReport2.Visible = false;
                        }
                        else
                        {
                            // Credits are added next: 1050 + 50 gives "1,100.00".
                            cellNetBalanceCredit.Text = string.Format("{0:0,0.00}", ((this._opbal0 + this._pay0) - this._rec0) + this._cred0);
                        }

                        if (lstObj[0].BankRecoDebitList == null)
                        {
                            DetailReport3.Visible = false;
                        }

                        // Set whenever the list has items, even if the debit band is hidden;
                        // debits of 30 give 1100 - 30 = "1,070.00".
                        cellNetBalanceDebit.Text = string.Format("{0:0,0.00}", (((this._opbal0 + this._pay0) - this._rec0) + this._cred0) - this._deb0);
                    }
                }

                // Ordinal comparison, so only an uppercase "T" shows the logo; any other value,
                // including null, takes the else branch.
                if (Convert.ToString(Parameters["CompanyTransparency"].Value) == "T")
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Clearing these parameter values blanks the company address block in the
                    // header.
                    xrlblCompanyAddress1.Value = string.Empty;
                    xrlblCompanyAddress2.Value = string.Empty;
                    xrlblCompanyAddress3.Value = string.Empty;
                    xrlblCompanyCity.Value = string.Empty;
                    xrlblCompanyPIN.Value = string.Empty;
                    xrlblCompanyEmail.Value = string.Empty;
                    xrlblCompanyTel.Value = string.Empty;
                    xrlblCompanyFax.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    // Convert.ToInt32 returns 0 for a null value, so the top margin keeps its
                    // designed height unless a positive height is supplied.
                    if (Convert.ToInt32(Parameters["ReportHeight"].Value) > 0)
                    {
                        TopMargin.HeightF = Convert.ToInt32(Parameters["ReportHeight"].Value);
                    }
                }

                // Unboxing to bool throws if the parameter holds anything else, and the general
                // catch then reports it.
                if (!(bool)Parameters["ShowParameterInReport"].Value)
                {
                    xrLabel2.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrPageInfo2.Visible = false;
                    xrLabel4.Visible = false;
                }

                if (param.REPORTOUTPUTTYPE == ReportOutputType.WinPDF)
                {
                    if (!param.ISCLIENTWISEPDF)
                    {
                        // The file is named from the destination folder and the session id, for
                        // example folder "C:\out" and session "42" give
                        // "C:\out\XtraReport_42.pdf".
                        string pdfFilePath = string.Format(@"{0}\XtraReport_{1}.pdf", Parameters["PDFDestinationPath"].Value, Parameters["SessionId"].Value);
                        // Pages are built synchronously so they exist before the PDF export reads
                        // them.
                        base.CreateDocument(false);
                        this.ExportToPdf(pdfFilePath);
                    }
                }
                if (param.REPORTOUTPUTTYPE != ReportOutputType.WinPDF)
                {
                    // Pages are built here for every output type other than WinPDF. The PDF
                    // branch builds them just before its export.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch(CustomException Ex)
            {
                // For CustomException only the fault header is appended to the message.
                throw new System.ServiceModel.FaultException("There is a Exception while Building the Report Document"+ Ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The whole exception text, including its stack trace, is appended here.
                throw new System.ServiceModel.FaultException("There is a Exception while Building the Report Document" + ex);
            }
        }

        /// <summary>
        /// Frees the designer component container when disposing, then lets the base report release
        /// its own resources.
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
