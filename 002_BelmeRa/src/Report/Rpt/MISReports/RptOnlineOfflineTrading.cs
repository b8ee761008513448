/*
 * Builds a DevExpress report with five detail bands, each bound to one of five list properties on
 * the first item of a List<ReportOnLineOffLineSC> data source. CreateDocument reads its settings
 * from report parameters and hides each band whose list is null. It rejects data where all five
 * lists are null. It keeps the company logo when parameter8 is "DP" and otherwise blanks the
 * header and footer fields. It then builds the pages, and for non-client-wise PDF output it also
 * writes a file. Exceptions raised inside it are rethrown as FaultException.
 */
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptOnlineOfflineTrading : DevExpress.XtraReports.UI.XtraReport
    {
        public RptOnlineOfflineTrading()
        {
            InitializeComponent();
        }

        #region Variable
        UserSC CurrUserObj = null;
        string DPType = string.Empty;
        
        #endregion

        #region Methods
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The "as" cast leaves tkReportParam null if the parameter holds another type; the
                // REPORTOUTPUTTYPE read further down would then throw, and the general catch turns
                // that into a FaultException.
                ReportOnLineOffLineParamSC tkReportParam = Parameters["extraValues"].Value as ReportOnLineOffLineParamSC;

                this.thisMRGTReport = this;
                // If DataSource is not a List<ReportOnLineOffLineSC>, outReportList is null, the
                // checks below are skipped and every band stays visible.
                this.outReportList = this.DataSource as List<ReportOnLineOffLineSC>;

                // These DataMember strings must match the list property names on
                // ReportOnLineOffLineSC for the bands to bind.
                this.DetailReport.DataMember = "OnMarketList";
                this.DetailReport1.DataMember = "OffMarketList";
                this.DetailReport2.DataMember = "InterDepositoryList";
                this.DetailReport3.DataMember = "EarlyPayinList";
                this.DetailReport4.DataMember = "NscclList";

                if (this.outReportList != null)
                {
                    if (this.outReportList.Count > 0)
                    {
                        // Only the first list item is inspected, so bands are shown or hidden
                        // according to that item alone.
                        if (this.outReportList[0].OnMarketList == null
                            && this.outReportList[0].OffMarketList == null
                            && this.outReportList[0].InterDepositoryList == null
                            && this.outReportList[0].EarlyPayinList == null
                            && this.outReportList[0].NscclList == null)
                        {
                            // This CustomException is caught below and only its FaultDetail.Header
                            // reaches the caller.
                            throw new CustomException("No Records... Please try again...", string.Empty, ExceptionType.Information);
                        }

                        if (this.outReportList[0].OnMarketList == null)
                        {
                            this.DetailReport.Visible = false;
                        }
                        if (this.outReportList[0].OffMarketList == null)
                        {
                            this.DetailReport1.Visible = false;
                        }
                        if (this.outReportList[0].InterDepositoryList == null)
                        {
                            this.DetailReport2.Visible = false;
                        }
                        if (this.outReportList[0].EarlyPayinList == null)
                        {
                            this.DetailReport3.Visible = false;
                        }
                        if (this.outReportList[0].NscclList == null)
                        {
                            this.DetailReport4.Visible = false;
                        }
                    }
                }

                // Convert.ToString maps a null parameter to an empty string, so a missing
                // parameter8 takes the blanking branch.
                if (Convert.ToString(Parameters["parameter8"].Value) == "DP")
                    this.ControlLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                else
                {
                    this.ucCompanyAddress.Value = string.Empty;
                    this.ucCompanyEmailid.Value = string.Empty;
                    this.ucCompanyName.Value = string.Empty;
                    this.ucDPID.Value = string.Empty;
                    this.ucFooter.Value = string.Empty;
                    this.ucHead.Value = string.Empty;
                    this.ucREPORTNAME.Value = string.Empty;
                    this.ucCompanyPhoneNo.Value = string.Empty;
                    this.ControlLogo.ImageUrl = null;
                    // Convert.ToInt32 gives 0 for null, so the top margin keeps its designed
                    // height; a value of 50 sets HeightF to 50.
                    if (Convert.ToInt32(Parameters["parameter3"].Value) > 0)
                    {
                        this.topMarginBand1.HeightF = Convert.ToInt32(Parameters["parameter3"].Value);
                    }
                }

                // The unboxing cast throws if the parameter is null or not a bool, which surfaces
                // as a FaultException.
                if (!(bool)Parameters["reportpageNumber"].Value)
                {
                    this.pagenumber.Visible = false;
                    this.xrPageInfo1.Visible = false;
                    this.pagenumber2.Visible = false;
                    this.xrPageInfo2.Visible = false;
                }

                // Pages are built synchronously here because ExportToPdf needs the finished
                // document. A client-wise PDF request builds no pages in this method.
                if (tkReportParam.REPORTOUTPUTTYPE == ReportOutputType.PDF && !tkReportParam.ISCLIENTWISEPDF)
                {
                    // For example, strOutputPath "C:\out" and strFileName "rpt" give
                    // "C:\out\rpt.pdf".
                    string fileName = string.Format(@"{0}\{1}.pdf", this.strOutputPath.Value, this.strFileName.Value);

                    base.CreateDocument(false);
                    this.ExportToPdf(fileName);
                }

                // Every output type other than PDF builds pages through the base class here, and
                // PDF above before its export.
                if (tkReportParam.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                throw new FaultException("Error While Exporting to File. Detail : " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is passed to the caller.
                throw new FaultException(string.Empty + ex.ToString());
            }
        }

        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            // The "N2" format gives two decimals with group separators, for example 1234.5 becomes
            // "1,234.50" under an en-US culture.
            this.ControlOnMarketReceiptTotQty.Text = string.Format("{0:N2}", this.exeTradeQty);
            this.ControlOnMarketReceiptTotAmount.Text = string.Format("{0:N2}", this.amount);
        }

        private void DetailReport1_BeforePrint_1(object sender, EventArgs e)
        {

        }

        private void controlDetailReport1_BeforePrint(object sender, EventArgs e)
        {

        }

        private void DetailReport4_BeforePrint(object sender, PrintEventArgs e)
        {
            
        }

        private void DetailReport2_BeforePrint(object sender, EventArgs e)
        {
         
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so the check avoids
            // calling Dispose on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
