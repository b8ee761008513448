/*
 * Drives a DevExpress WPF report screen for GST tax payable data. It keeps a parameter object as
 * its DataContext, fetches results asynchronously from the main report service, and shows them in
 * several grids split across tabs. The constructor seeds the parameters from the current company.
 * The Loaded handler creates the service client once and fills the output combo for the current
 * participant. The refresh delegate set in IntializeCRUD sends the parameters to the service, and
 * the completion handler unpacks the reply by slot and binds each grid. Changing the participant
 * in cboDP rebuilds the combo, updates the parameters and shows one tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports.Main_Reports;

namespace BelmeRa.Report.Type
{
    public partial class GSTTaxPayable : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the Loaded handler and set back to null by Dispose, so a refresh works only
        /// between those two points.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Filled by the completion handler from slot 0 of the service reply and bound to
        /// dgcGSTSummary.
        /// </summary>
        List<GSTTaxPayableSC> _GSTTaxPayableSC;
        List<GSTEINVSC> _GSTEINVSC;
        /// <summary>
        /// Read from slot 7 of the reply and bound to dgcSPOTBonaza only when it is not null.
        /// </summary>
        List<GSTTAXJVINCOMESC> _GSTTAXJVINCOMESC;
        List<GSTUDYOGSC> _GSTUDYOGSC;
        List<GSTUDYOGJMSC> _GSTUDYOGJMSC;
        List<GSTEINVDALTETECESC> _GSTEINVDALTETECESC;
        List<GSTUDYOGBONANZASC> _GSTUDYOGBONANZASC;
        List<GSTEINVKOTAKSC> _GSTEINVKOTAKSC;

        /// <summary>
        /// Sets the defaults that a first refresh sends: the current firm number, the financial
        /// year dates and the participant of the current company.
        /// </summary>
        public GSTTaxPayable()
        {
            InitializeComponent();
            Loaded += GSTTaxPayable_Loaded;
            // Assigning through the property stores the object in DataContext, so XAML bindings
            // edit this same instance that the refresh delegate later sends.
            _GSTTaxPayableParamSC = new GSTTaxPayableParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                NDPID = Company.Current.NDPID
            };
        }

        /// <summary>
        /// Has no backing field, because DataContext is the storage. The getter returns null if
        /// DataContext holds anything other than a GSTTaxPayableParamSC, and setting null clears
        /// the DataContext.
        /// </summary>
        public GSTTaxPayableParamSC _GSTTaxPayableParamSC
        {
            get { return DataContext as GSTTaxPayableParamSC; }
            set
            {
                DataContext = value;
            }
        }

        void GSTTaxPayable_Loaded(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded again when the control re-enters the visual tree. Unhooking
            // first keeps the client creation and event subscription below to a single run.
            this.Loaded -= GSTTaxPayable_Loaded;
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The subscription must exist before any refresh calls getGSTTaxPayabledetailsAsync.
            // Otherwise the reply would arrive with no handler to bind the grids.
            _MainReportSrvClient.getGSTTaxPayabledetailsCompleted += _MainReportSrvClient_getGSTTaxPayabledetailsCompleted;
            // The order of these blocks matters. Each one clears the combo and adds a single
            // entry, so a later match overrides an earlier one. Every participant ends with
            // exactly one entry, which keeps SelectedIndex = 0 valid. For example, 20000 skips the
            // "K" block and ends with "SPOT Yasharth", while 33300 first gets "K" and is then
            // replaced by "SPOT Dordarex". Any participant not listed ends with "K".
            if (Company.Current.NDPID == 11300)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("Sales GST");
            }
            if (Company.Current.NDPID != 11300)
            {
                if (Company.Current.NDPID != 20000)
                {
                    cmbOutput.Items.Clear();
                    cmbOutput.Items.Add("K");
                }
            }
            if (Company.Current.NDPID == 33300)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("SPOT Dordarex");
            }
            if (Company.Current.NDPID == 20000)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("SPOT Yasharth");
            }
            if (Company.Current.NDPID == 33500)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("SPOT MeldeTo");
            }
            // The date mask is applied only here and only from Company.Current.NDPID. Choosing
            // 17700 or 17701 later in cboDP does not set it. MaskUseAsDisplayFormat makes the
            // column show dd/MM/yyyy when not editing, too.
            if (Company.Current.NDPID == 17700 ||Company.Current.NDPID==17701)
            {
                DateEditSettings DES = new DateEditSettings();
                DES.MaskType = MaskType.DateTimeAdvancingCaret;
                DES.Mask = "dd/MM/yyyy";
                DES.MaskUseAsDisplayFormat = true;
                CalcFinalFilling.EditSettings = DES;
            }
            // This block runs after all the ones above, so for 25100 or 56600 the "K" entry added
            // earlier is replaced by "RA1".
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("RA1");
            }
            cmbOutput.SelectedIndex = 0;
        }

        /// <summary>
        /// Repeats the combo rules from the Loaded handler, keyed on the participant picked in
        /// cboDP instead of the company default, but it never sets the CalcFinalFilling date mask.
        /// It then stores the choice in the parameters and shows the matching tab.
        /// </summary>
        private void cboDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (cboDP.SelectedDPID == 11300)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("Sales GST");
            }
            if (cboDP.SelectedDPID != 11300)
            {
                if (cboDP.SelectedDPID != 20000)
                {
                    cmbOutput.Items.Clear();
                    cmbOutput.Items.Add("K");
                }
            }
            if (cboDP.SelectedDPID == 33300)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("SPOT Dordarex");
            }
            if (cboDP.SelectedDPID == 20000)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("SPOT Yasharth");
            }
            if (cboDP.SelectedDPID == 33500)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("SPOT MeldeTo");
            }
            if (cboDP.SelectedDPID == 25100 || cboDP.SelectedDPID == 56600)
            {
                cmbOutput.Items.Clear();
                cmbOutput.Items.Add("RA1");
            }
            cmbOutput.SelectedIndex = 0;
            // Writing NDPID here is what makes the next refresh query the newly picked
            // participant. The constructor's value is only the starting default.
            _GSTTaxPayableParamSC.NDPID = cboDP.SelectedDPID;
            // The output text picks a tab by its Header, not its x:Name. "K" shows tbPurcGST,
            // "SPOT Dordarex" shows tbk, "SPOT Yasharth" shows tbSPOTYashama and "SPOT MeldeTo"
            // shows tbSPOTDordarex. This block repeats cmbOutput_SelectedIndexChanged, so keep the
            // two in step.
            if (cmbOutput.Text == "Sales GST")
            {
                tbSalesGST.Visibility = Visibility.Visible;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility= Visibility.Collapsed;
            }
            if (cmbOutput.Text == "K")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Visible;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;

                // Only for these three participants, and only along this path, the generic column
                // headers are renamed. Choosing "K" through cmbOutput_SelectedIndexChanged does
                // not do this.
                if (cboDP.SelectedDPID == 17700 || cboDP.SelectedDPID == 17701 || cboDP.SelectedDPID == 10800)
                {
                    FillSalesGSTTGridVisisble();
                }
            }
            if (cmbOutput.Text == "SPOT Dordarex")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Visible;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "SPOT Yasharth")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Visible;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "SPOT MeldeTo")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Visible;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "RA1")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Visible;
            }
        
        }

        /// <summary>
        /// Only sets captions on existing grid columns; it does not change data, visibility or
        /// order. No other method here resets the headers, so they stay after the participant
        /// changes. Two columns get "GSTIN" and two get "Maturity Date", so exported headers can
        /// repeat.
        /// </summary>
        void FillSalesGSTTGridVisisble()
        {
            CalcBillNumber.Header = "Bill Number";
            CalcBillDate.Header = "Bill Date";
            CalcItemName.Header = "Item Name";
            CalcBillType.Header = "Type";
            CalcAmount.Header = "Amount";
            CalcGrandTotalAmt.Header = "Grand Total Amt";
            CalcActualRate.Header = "Actual Rate";
            CalcCustomer.Header = "Customer";
            CalcBillBalance.Header = "Remain Value";
            CalcMaturityDate.Header = "Maturity Date";
            CalcFinancer.Header = "Financer";
            CalcDusStatus.Header = "Status";
            CalcNImportFrom.Header = "Lift";
            CalcActualAmount.Header = "Sale";
            CalcReceived.Header = "Received";
            CalcBalance.Header = "Balance";
            CalcOldStatus.Header = "Old Status";
            CalcFinalStatus.Header = "Final Status";
            CalcFinalMaturityDate.Header = "Maturity Date";
            CalcFinalReceived.Header = "Final Received";
            CalcFinalBalance.Header = "Final Balance";
            CalcFinalFilling.Header = "Final Filling";
            CalcFinancier1.Header = "Financier";
            CalcInvoiceNo.Header = "Inv. No.";
            CalcInvoiceRecd.Header = "Inv. Recd.";
            CalcInvoiceRecdDt.Header = "Inv. Recd. Dt.";
            CalcTransportRecd.Header = "Transport Recd.";
            CalcTransportRecdDt.Header = "Transport Recd. Dt.";
            CalcTRNo.Header = "TR No";
            CalcChallanRecd.Header = "Challan Recd.";
            CalcFormCRecd.Header = "Form C Recd.";
            CalcFormCRecdDate.Header = "Form C Recd. Dt.";
            CalcEWayBillRecd.Header = "E Way bill Recd.";
            CalcEWayBillRecdDt.Header = "E Way bill Recd. Dt.";
            CalcTransport1.Header = "Transport";
            CalcBillingToGSTIN.Header = "GSTIN";
            CalcInvoiceValue.Header = "Inv. Value";
            CalcBillingFromGSTIN.Header = "GSTIN";
            CalcTaxableValue.Header = "Taxable Value";
            CalcCGSTAmt.Header = "CGST Amt.";
            CalcSGSTAmt.Header = "SGST Amt.";
            CalcIGSTAmt.Header = "IGST Amt.";
            CalcDeliveryMode.Header = "DMode";
            CalcTarget.Header = "Target";
            CalcRegionManager.Header = "RM";
            CalcRegion.Header = "Region";
            CalcIRN.Header = "IRN";
            CalcAckNo.Header = "Ack No";
            CalcAckDate.Header = "Ack Date";
            CalcTranspoter.Header = "Transpoter";
            CalcMarketing.Header = "Marketing Name";
            CalcCommRate.Header = "Comm. Rate";
            CalcCommValue.Header = "Comm. Value";
            CalcPayBillNo.Header = "Pay Bill No";
            CalcPayBillDate.Header = "Pay Bill Date";
            CalcPayAmount.Header = "Pay Amount";
            CalcAccBillNo.Header = "Acc.Bill No";
            CalcAccBillDate.Header = "Acc.Bill Date";
            CalcAccAmount.Header = "Acc.Amount";
            CalcDisc.Header = "Disc";
            CalcCRTags.Header = "CR Tags";
            // Columns 62 to 79 get plain numbered captions instead of business names.
            CalcColumn62.Header = "Column 62";
            CalcColumn63.Header = "Column 63";
            CalcColumn64.Header = "Column 64";
            CalcColumn65.Header = "Column 65";
            CalcColumn66.Header = "Column 66";
            CalcColumn67.Header = "Column 67";
            CalcColumn68.Header = "Column 68";
            CalcColumn69.Header = "Column 69";
            CalcColumn70.Header = "Column 70";
            CalcColumn71.Header = "Column 71";
            CalcColumn72.Header = "Column 72";
            CalcColumn73.Header = "Column 73";
            CalcColumn74.Header = "Column 74";
            CalcColumn75.Header = "Column 75";
            CalcColumn76.Header = "Column 76";
            CalcColumn77.Header = "Column 77";
            CalcColumn78.Header = "Column 78";
            CalcColumn79.Header = "Column 79";
        }

        /// <summary>
        /// Shows exactly one of the six tabs for each of the six known texts. Any other text leaves
        /// every tab's visibility as it was. The tab picked follows the Header mapping noted in
        /// cboDP_EditValueChanged.
        /// </summary>
        void cmbOutput_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cmbOutput.Text == "Sales GST")
            {
                tbSalesGST.Visibility = Visibility.Visible;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "K")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Visible;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "SPOT Dordarex")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Visible;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "SPOT Yasharth")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Visible;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "SPOT MeldeTo")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Visible;
                tbRA1.Visibility = Visibility.Collapsed;
            }
            if (cmbOutput.Text == "RA1")
            {
                tbSalesGST.Visibility = Visibility.Collapsed;
                tbPurcGST.Visibility = Visibility.Collapsed;
                tbk.Visibility = Visibility.Collapsed;
                tbSPOTYashama.Visibility = Visibility.Collapsed;
                tbSPOTDordarex.Visibility = Visibility.Collapsed;
                tbRA1.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Supplies the unbound TaxablePercentage column from the row's NGSTRATE field. Other
        /// columns are left untouched.
        /// </summary>
        private void dgcGSTSummary_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "TaxablePercentage")
            {
                double value = Convert.ToDouble(e.GetListSourceFieldValue("NGSTRATE"));
                e.Value = value;
            }
        }

        void _MainReportSrvClient_getGSTTaxPayabledetailsCompleted(object sender, BelmeRa.MainReportRef.getGSTTaxPayabledetailsCompletedEventArgs e)
        {
            // Cleared before the error check, so the loading indicator stops on failure as well as
            // on success.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                // On error the grids keep whatever the previous successful reply bound.
                return;
            }

            // The reply is a compressed, serialized ListContainer. Each slot index must match the
            // order in which the service packs its lists.
            var result = Decompressor.DeSerialize<ListContainer>(e.Result);
            _GSTTaxPayableSC = result.GetSourceOfType<List<GSTTaxPayableSC>>(0);
            _GSTEINVSC = result.GetSourceOfType<List<GSTEINVSC>>(1);
            _GSTUDYOGSC = result.GetSourceOfType<List<GSTUDYOGSC>>(2);
            _GSTUDYOGJMSC = result.GetSourceOfType<List<GSTUDYOGJMSC>>(3);
            _GSTEINVDALTETECESC = result.GetSourceOfType<List<GSTEINVDALTETECESC>>(4);
            _GSTUDYOGBONANZASC = result.GetSourceOfType<List<GSTUDYOGBONANZASC>>(5);
            _GSTEINVKOTAKSC = result.GetSourceOfType<List<GSTEINVKOTAKSC>>(6);
            _GSTTAXJVINCOMESC = result.GetSourceOfType<List<GSTTAXJVINCOMESC>>(7);

            dgcGSTSummary.ItemsSource = _GSTTaxPayableSC;
            // The extra column is only ever made visible, and only by the company's default
            // participant. Nothing here hides it again.
            if(Company.Current.NDPID==91000)
            {
                CalcInventoryUpdateOn.Visible = true;
            }
            // Slots 1 to 7 are read again here as List<GSTTaxPayableSC> to feed the summary-style
            // grids.
            dgcTaxPayable.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(1);
            dgcRA1.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(2);
            dgcPurchaseJV.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(3);
            dgcFormGST.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(4);
            dgcStockTransfer.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(5);
            dgcIssueChallan.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(6);
            dgcGSTPaymentManual.ItemsSource = result.GetSourceOfType<List<GSTTaxPayableSC>>(7);

            // These grids sit in tabs whose headers differ from their names. dgcSPOTDordarex is on
            // the "K" tab, dgcSPOTBrilafenTrade on "SPOT Dordarex", dgcSalesGSTdaltetec on "SPOT
            // Yasharth", dgcSPOTDreamSolution on "SPOT MeldeTo" and dgcSalesGSTComGalvetro on
            // "RA1". A null list here empties its grid.
            dgcSalesGST.ItemsSource = _GSTEINVSC;
            dgcSPOTDordarex.ItemsSource = _GSTUDYOGSC;
            dgcSPOTBrilafenTrade.ItemsSource = _GSTUDYOGJMSC;
            dgcSalesGSTdaltetec.ItemsSource = _GSTEINVDALTETECESC;
            dgcSPOTDreamSolution.ItemsSource = _GSTUDYOGBONANZASC;
            dgcSalesGSTComGalvetro.ItemsSource= _GSTEINVKOTAKSC;

            // Unlike the grids above, a null list here leaves dgcSPOTBonaza showing the rows from
            // the previous reply.
            if (_GSTTAXJVINCOMESC!=null)
            {
                dgcSPOTBonaza.ItemsSource = _GSTTAXJVINCOMESC;
            }

            // Stays empty, so the format puts nothing between "Detail" and "Date".
            string FirmName = string.Empty;
            StringBuilder SBHeaderName = new StringBuilder();

            // For participant 33500 the three report headers are not rebuilt and keep any earlier
            // text. The check uses cboDP, not the company default.
            if (cboDP.SelectedDPID != 33500)
            {
                SBHeaderName.Append(string.Format("GSTR Tax Payabled Detail{0}Date : {1} TO {2}{3}", FirmName, _GSTTaxPayableParamSC.DFROMDATE.ToString("dd/MM/yyyy"), _GSTTaxPayableParamSC.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
                // FirstOrDefault needs Data.Companies to hold an entry with the parameters' firm
                // number. The header shows that company's NDPID, not its name.
                SBHeaderName.Append(string.Format("Company : {0}", Data.Companies.Where(f => f.NFIRMNUMBER == _GSTTaxPayableParamSC.NFIRMNUMBER).FirstOrDefault().NDPID));
                gvwTaxPayable.CustomReportHeader = SBHeaderName.ToString();
                gvwGSTSummary.CustomReportHeader = SBHeaderName.ToString();
                gvwRA1.CustomReportHeader = SBHeaderName.ToString();

            }
        }

        #region "DisPose"
        /// <summary>
        /// Aborts the client before unhooking its completion event and dropping it, so a pending
        /// reply cannot rebind grids. Setting the parameter property to null also clears the
        /// DataContext, and the control cannot refresh afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.getGSTTaxPayabledetailsCompleted -= _MainReportSrvClient_getGSTTaxPayabledetailsCompleted;
                _MainReportSrvClient = null;
            }

            _GSTTaxPayableParamSC = null;
            cboDP = null;
            btnBilty = null;
            cmbOutput = null;
            dgcStockTransfer = null;
            dgcIssueChallan = null;
            dgcGSTPaymentManual = null;
            dgcPurchaseJV = null;
            dgcSalesGST = null;
            dgcSalesGSTdaltetec = null;
            dgcGSTSummary = null;
            dgcTaxPayable = null;
            dgcRA1 = null;
            dgcSPOTBonaza = null;
            dgcSPOTDreamSolution = null;
            dgcSPOTDordarex = null;
            dgcSPOTBrilafenTrade = null;
            dgcFormGST = null;
            gvwStockTransfer = null;
            gvwIssueChallan = null;
            gvwGSTPaymentManual = null;
            gvwtaxpayablepurchaseJV = null;
            gvwSalesGST = null;
            gvwSalesGSTdaltetec = null;
            gvwGSTSummary = null;
            gvwTaxPayable = null;
            gvwRA1 = null;
            gvwSPOTBonaza = null;
            gvwSPOTDreamSolution = null;
            gvwSalesGSTComGalvetro = null;
            gvwtaxpayableableSalesSpotDordarex = null;
            gvwSPOTBrilafenTrade = null;
            gvwFormGST = null;
            kFromDT = null;
            kToDT = null;
            lciOutput = null;
            tbSalesGST = null;
            tbSPOTYashama = null;
            tbPurcGST = null;
            tbSPOTDordarex = null;
            tbRA1 = null;
            tbk = null;
        }
        #endregion

        #region IBaseControl members
        /// <summary>
        /// Gives the fixed caption "Report" to the host.
        /// </summary>
        public string GetTitle()
        {
            return "Report";
        }
        #endregion

        #region IControlLogic members
        /// <summary>
        /// Hands the host the OperationButtons instance whose RefreshFunc IntializeCRUD sets.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return OperationButtons;
        }

        /// <summary>
        /// This screen has no back-stage panel, so it returns null.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        #region ICRUDControl members
        /// <summary>
        /// Only installs the refresh delegate, which uses _MainReportSrvClient. A refresh therefore
        /// relies on the Loaded handler having already created the client.
        /// </summary>
        public void IntializeCRUD()
        {
            OperationButtons.RefreshFunc = delegate
            {
                // Set before the call and cleared in the completion handler, so the indicator
                // covers the whole round trip.
                this.IsLoading = true;
                // Branch login and user name are copied on every refresh rather than in the
                // constructor, so each request carries current values.
                _GSTTaxPayableParamSC.IsBranchLogin = ModuleHelper.IsBranchLogin;
                _GSTTaxPayableParamSC.UserName = User.Current.LoginName;
                _MainReportSrvClient.getGSTTaxPayabledetailsAsync(_GSTTaxPayableParamSC);
                // Returns true right after starting the async call. The data arrives later through
                // the completion handler.
                return true;
            };
        }
        #endregion

        #region IChildFocus Members

        /// <summary>
        /// Focuses cboDP only when it is enabled and the company has several participants.
        /// Otherwise focus goes to the from-date editor kFromDT.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (cboDP.IsEnabled)
                {
                    if (Company.IsMultiDP)
                    {
                        return cboDP;
                    }
                }
                return kFromDT;
            }
        }

        #endregion

        #region IExcelParameters Members

        /// <summary>
        /// This report passes no extra parameters to Excel export, so it returns null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


    }
}
