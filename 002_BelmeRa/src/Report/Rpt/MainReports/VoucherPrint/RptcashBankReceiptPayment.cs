/*
 * Prepares a voucher report from its parameters just before its pages are built, then either
 * renders it for display or writes it to a PDF file. The report object parameter drives the date
 * binding and the output mode, while separate parameters decide whether a logo is shown or header
 * values are blanked, and whether report-info labels appear. Any error is rethrown as a WCF
 * FaultException.
 */
namespace BelmeRa.Report.Rpt.MainReports.VoucherPrint
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.Reports;
    public partial class RptcashBankReceiptPayment : DevExpress.XtraReports.UI.XtraReport
    {
        private System.Collections.Generic.List<BelmeRa.Model.Reports.CBVoucharPrintSC> LstCBVoucharPrint;
        XtraReport progressReport;
        private double US;

        private UserSC CurrUserObj { get; set; }


        public RptcashBankReceiptPayment()
        {
            InitializeComponent();
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The `as` cast yields null if the parameter holds another type; the later
                // CVOPTION access then throws, and the general catch turns that into a
                // FaultException.
                BelmeRa.Model.Reports.CBJVVoucherPrintParamSC _ReportParamObj = this.Parameters["ReportClassParam"].Value as BelmeRa.Model.Reports.CBJVVoucherPrintParamSC;
                progressReport = this;
                // Only this module name shows the company logo; every other caller gets a blank
                // header and an optional custom top margin instead.
                if (Convert.ToString(this.Parameters["AccReportModuleName"].Value) == "BelmeRa.AccPayableReceivables.Rpt.CashBankReceiptPaymentReport")
                {
                    xrPictureBox4.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    xrParam10.Value = string.Empty; xrParam12.Value = string.Empty; xrParam13.Value = string.Empty;
                    xrParam14.Value = string.Empty; xrParam15.Value = string.Empty; xrParam16.Value = string.Empty;
                    xrParam17.Value = string.Empty; xrParam11.Value = string.Empty;

                    xrPictureBox4.ImageUrl = null;

                    // Zero or a negative value keeps the designed top margin.
                    if (Convert.ToInt32(this.Parameters["HeaderSpace"].Value) > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(this.Parameters["HeaderSpace"].Value);
                    }
                }

                // The direct bool cast throws if the parameter is null or not a bool.
                if ((bool)this.Parameters["IsPrintReportInfo"].Value == false)
                {
                    this.xrLblReportBy.Visible = false;
                    this.xrLblTime.Visible = false;
                    this.xrLblDtTm.Visible = false;
                    this.xrLblDate.Visible = false;
                }

                // Substring throws on an empty CVOPTION. An option starting with "R" binds the
                // cell to COALTREFDT, and any other option binds it to CBREQUIRMENTDT.
                if (_ReportParamObj.CVOPTION.Substring(0, 1) == "R")
                {
                    this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "COALTREFDT")});
                }
                else
                {
                    this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CBREQUIRMENTDT")});
                }
                // In PDF mode the pages are built just before the export. When ISCLIENTWISEPDF is true,
                // this method produces no output at all.
                if (_ReportParamObj.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!_ReportParamObj.ISCLIENTWISEPDF)
                    {
                        // The two parameters are joined with no separator, so xrParam19 must
                        // already end with one.
                        string strPath = string.Format("{0}{1}", this.xrParam19.Value, this.xrParam18.Value);
                        // The pages are built synchronously so that they are complete before the
                        // export starts.
                        base.CreateDocument(false);
                        this.ExportToPdf(strPath);
                    }
                }

                if (_ReportParamObj.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException ex)
            {
                // Only the fault header reaches the caller, not the full exception.
                throw new FaultException("Report Error : " + ex.FaultDetail.Header);
            }
            catch (System.Exception ex)
            {
                throw new FaultException(string.Empty + ex);
            }
        }
    }
}
