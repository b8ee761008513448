/*
 * Runs a service tax or GST register report for a firm and date range, shows the rows in a grid
 * and exports them to Excel. The parameter object lives in the DataContext; the Refresh operation
 * sends it to the MIS report service asynchronously, and the completion handler unpacks the
 * compressed result into the grid. Assigning the grid's list also enables the toolbar buttons, and
 * the option controls are locked while a result is shown. Clear resets this state. IntializeCRUD
 * must run before the toolbar can call Refresh, Excel or Clear, and Dispose detaches the service
 * and grid handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System.Collections;
using BelmeRa.MISReportRef;
using System.Windows.Controls;
using BelmeRa.Model.Reports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ServiceTaxRegisterReport.xaml
    /// </summary>
    public partial class ServiceTaxRegisterReport : BaseControl, IBaseControl, IComponentConnector
    {
        /// <summary>
        /// Created once in the constructor with its completion handler attached; Dispose aborts it,
        /// detaches the handler and sets it to null.
        /// </summary>
        private MISReportSrvClient _svrMISReportClient;

        public ServiceTaxRegisterReport()
        {
            InitializeComponent();
            _svrMISReportClient = ServiceFactory.GetMISReportSrvClient();
            _svrMISReportClient.GetDataForServiceTaxCompleted += new EventHandler<GetDataForServiceTaxCompletedEventArgs>(_MISReportSrvClient_GetDataForServiceTaxCompleted);
            // Defaults to the current firm and the current company's start and end dates, and
            // becomes the DataContext through the _ReportData setter.
            _ReportData = new ReportServiceTaxParamSC() {NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            // Save and Print stay disabled until a non-empty result is assigned to
            // _ServiceTaxDataList.
            oprButtons.SetEnable(ButtonType.Save, false);
            oprButtons.SetEnable(ButtonType.Print, false);
            // Gives the grid an empty list of the row type before any data arrives.
            GetGridColumns();
        }

        #region Properties

        public ReportServiceTaxParamSC _ReportData
        {
            // Returns null if the DataContext holds any other type, so the members that read
            // CHKDETAIL, ISGST or the dates would then throw.
            get { return DataContext as ReportServiceTaxParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The setter binds the list to the grid, then sets the toolbar and tooltip. A null or
        /// empty list disables Save and Print, while a non-empty one enables Save, Print and Clear
        /// and applies the column layout for the current GST, summary and detail options.
        /// </summary>
        public IList _ServiceTaxDataList
        {
            get { return dgvServiceTaxRegister.ItemsSource as IList; }
            set
            {
                dgvServiceTaxRegister.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    // The tooltip is set or cleared only in detail mode, matching the row
                    // double-click handler, which opens bill details only when CHKDETAIL is set.
                    if (_ReportData.CHKDETAIL)
                    {
                        System.Windows.Controls.ToolTipService.SetToolTip(dgvServiceTaxRegister, "Double Click on Columns to view Bill Details");
                    }
                    oprButtons.SetEnable(ButtonType.Save, true);
                    oprButtons.SetEnable(ButtonType.Print, true);
                    oprButtons.SetEnable(ButtonType.Clear, true);
                    BestFitColumns();
                }
                else
                {
                    if (_ReportData.CHKDETAIL)
                    {
                        System.Windows.Controls.ToolTipService.SetToolTip(dgvServiceTaxRegister, string.Empty);
                    }
                    oprButtons.SetEnable(ButtonType.Save, false);
                    oprButtons.SetEnable(ButtonType.Print, false);
                }
            }
        }

        #endregion

        #region Private Methods

        private bool ProcessRefresh()
        {
            // DateTime.Compare is negative only when the To date is earlier than the From date, so
            // equal dates are accepted; a reversed range shows a message and returns false without
            // calling the service.
            if (0 > DateTime.Compare(_ReportData.DTODATE, _ReportData.DFROMDATE))
            {
                ShowInformation("To Date Should Not be Less than From Date");
                return false;
            }

            // IsLoading is cleared in the completion handler on both the error and the success
            // path.
            IsLoading = true;

            // Returns as soon as the request is sent; rows arrive later in
            // _MISReportSrvClient_GetDataForServiceTaxCompleted.
            _svrMISReportClient.GetDataForServiceTaxAsync(_ReportData);
            return true;
        }

        private bool ProcessExcel()
        {
            StringBuilder customHeaderString = new StringBuilder();
            // The header gives the date range in dd/MM/yyyy, then the row count, then a
            // date-format line with the depository id of the selected firm.
            customHeaderString.Append(string.Format("From Date : {0} To Date : {1} {2}", _ReportData.DFROMDATE.ToString("dd/MM/yyyy"), _ReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            customHeaderString.Append(string.Format("No .of Records : {0}{1}", _ServiceTaxDataList.Count, Environment.NewLine));
            // Expects Data.Companies to hold a company with the report's firm number; if none
            // matches, FirstOrDefault returns null and reading NDPID throws.
            customHeaderString.Append(string.Format("Date Format : DD/MM/YYYY{0}", Data.Companies.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            dgvServiceTaxRegisterView.CustomReportHeader = customHeaderString.ToString();
            dgvServiceTaxRegisterView.ExportToExcel(true);
            return true;
        }

        private bool ProcessClear()
        {
            oprButtons.SetEnable(ButtonType.Save, false);
            oprButtons.SetEnable(ButtonType.Print, false);
            oprButtons.SetEnable(ButtonType.Clear, true);
            // Goes through the list setter, which also clears the detail tooltip and keeps Save
            // and Print disabled.
            _ServiceTaxDataList = null;
            SetControlsStatus(true);

            // Uses the same focus choice as DefaultFocusableControl.
            if (Company.IsMultiDP)
                SetFocus(cmbDepository);
            else
                SetFocus(dteFromDate);
            return true;
        }

        /// <summary>
        /// Sets column visibility and headers rather than widths, and relabels the tax columns by
        /// ISGST. In GST mode the place and state columns show only in detail mode, and the
        /// tax-status column is renamed GSTIN with its visibility left unchanged. In service tax
        /// mode those three columns are hidden and the abatement column is forced visible.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (GridColumn gridColumn in dgvServiceTaxRegister.Columns)
            {
                // These two columns are hidden in summary mode and shown otherwise.
                if (gridColumn.FieldName == "CCLIENTBOID" || gridColumn.FieldName == "DBILLDATE")
                {
                    gridColumn.Visible = !_ReportData.CHKSUMMARY;
                }
                if (_ReportData.ISGST)
                {
                    switch (gridColumn.FieldName)
                    {
                        case "NPLATFORMCHARGES":
                            gridColumn.Header = "GST Amt";
                            break;
                        case "NPLATFORMCHARGESIN":
                            gridColumn.Header = "GST Amt(IN)";
                            break;
                        case "NPLATFORMCHARGESGV":
                            gridColumn.Header = "GST Amt(GV)";
                            break;
                        case "CREGNO":
                            gridColumn.Header = "GST State";
                            break;
                        case "NTEMP":
                            gridColumn.Header = "Abatement";
                            break;
                        case "CCLIENTPLACE":
                            gridColumn.Visible = _ReportData.CHKDETAIL;
                            break;
                        case "CCLIENTSTATE":
                            gridColumn.Visible = _ReportData.CHKDETAIL;
                            break;
                        case "CCLIENTTAXSTATUS":
                            gridColumn.Header = "GSTIN";
                            break;
                    }
                }
                else
                {
                    switch (gridColumn.FieldName)
                    {
                        case "NPLATFORMCHARGES":
                            gridColumn.Header = "Serv.Tax Amt";
                            break;
                        case "NPLATFORMCHARGESIN":
                            gridColumn.Header = "Serv.TaxAmt(IN)";
                            break;
                        case "NPLATFORMCHARGESGV":
                            gridColumn.Header = "Serv.TaxAmt(GV)";
                            break;
                        case "CREGNO":
                            gridColumn.Header = "Service RegNo";
                            break;
                        case "NTEMP":
                            gridColumn.Header = "Abatement";
                            gridColumn.Visible = true;
                            break;
                        case "CCLIENTPLACE":
                            gridColumn.Visible = false;
                            break;
                        case "CCLIENTSTATE":
                            gridColumn.Visible = false;
                            break;
                        case "CCLIENTTAXSTATUS":
                            gridColumn.Visible = false;
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Unlocks the option group and both layout radio buttons when true, and locks them when
        /// false.
        /// </summary>
        private void SetControlsStatus(bool xbEnable)
        {
            MyControlManager.IsEnabled(this, "Grpoptions", xbEnable);
            rdbCompact.IsEnabled = xbEnable;
            rdbDetails.IsEnabled = xbEnable;
        }

        #endregion

        /// <summary>
        /// The list is empty and typed, so no rows appear and toolbar state is left unchanged,
        /// because it bypasses the _ServiceTaxDataList setter.
        /// </summary>
        public void GetGridColumns()
        {
            List<ReportServiceTaxSC> ReportServiceTaxSCDetails = new List<ReportServiceTaxSC>();
            dgvServiceTaxRegister.ItemsSource = ReportServiceTaxSCDetails;
        }

        #region Event Handler

        /// <summary>
        /// Applies a masked text editor setting and the formatStyle resource for the total summary
        /// to the bill number, voucher number, charge and registration columns.
        /// </summary>
        void dgvServiceTaxRegister_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            // A direct cast throws if the column is not a GridColumn; the null check below covers
            // only a null column.
            GridColumn autoGridColumn = (GridColumn)e.Column;

            if (autoGridColumn != null)
            {
                if (autoGridColumn.FieldName == "NBILLNUMBER" || autoGridColumn.FieldName == "NJVNUMBER" || autoGridColumn.FieldName == "NPLATFORMCHARGES"
                    || autoGridColumn.FieldName == "NPLATFORMCHARGESIN" || autoGridColumn.FieldName == "NPLATFORMCHARGESGV"
                     || autoGridColumn.FieldName == "CREGNO" || autoGridColumn.FieldName == "NCHARGESINCLUDING")
                {
                    TextEditSettings txtNumericMask = new TextEditSettings();
                    txtNumericMask.Mask = "#";
                    txtNumericMask.MaskType = MaskType.Regular;
                    txtNumericMask.MaskUseAsDisplayFormat = true;

                    autoGridColumn.EditSettings = new TextEditSettings();
                    autoGridColumn.EditSettings = txtNumericMask;
                    autoGridColumn.TotalSummaryContentStyle = Resources["formatStyle"] as Style;
                }
            }

        }

        /// <summary>
        /// Acts only in detail mode and reads the grid's focused row, so a row that is not a
        /// ReportServiceTaxSC is ignored.
        /// </summary>
        void dgvServiceTaxRegisterView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (_ReportData.CHKDETAIL)
            {
                ReportServiceTaxSC selectedRow = dgvServiceTaxRegister.GetFocusedRow() as ReportServiceTaxSC;
                if (selectedRow != null)
                {
                    // The bill view's BO ID field is filled from the row's BO ID, and its
                    // date range from the row's transaction start and end dates.
                    BillZoomSC billZoomData = new BillZoomSC()
                    {
                        CBILLNO = Convert.ToString(selectedRow.NBILLNUMBER),
                        DBILLDATE = selectedRow.DBILLDATE,
                        CCLIENTBOID = selectedRow.CCLIENTBOID,
                        DFROMDATE = selectedRow.DSTARTTRANSACTIONDATE,
                        DTODATE = selectedRow.DENDTRANSACTIONDATE,
                        CCLIENTNAME = selectedRow.CCLIENTBONAME
                    };
                    Masters.Client.BillZoom objBillZoom = new Masters.Client.BillZoom(billZoomData);
                    // Modal, so the register stays blocked until the bill view closes.
                    objBillZoom.ShowDialog();
                }
            }
        }

        #endregion

        #region MISReportSrv Operation Completed event handler

        private void _MISReportSrvClient_GetDataForServiceTaxCompleted(object sender, GetDataForServiceTaxCompletedEventArgs e)
        {
            // Cleared first so the loading state ends on both the error and the success path.
            IsLoading = false;

            // On failure the grid is emptied and the options are unlocked, so the user can change
            // the filters and refresh again.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ServiceTaxDataList = null;
                oprButtons.SetEnable(ButtonType.Save, false);
                oprButtons.SetEnable(ButtonType.Print, false);
                oprButtons.SetEnable(ButtonType.Clear, true);
                SetControlsStatus(true);
                return;
            }
            // The result is a compressed, serialized ListContainer whose first source holds the
            // report rows.
            ListContainer objContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ServiceTaxDataList = objContainer.GetSourceOfType<List<ReportServiceTaxSC>>(0);
            // Locks the filter options even when no rows come back; Clear unlocks them.
            SetControlsStatus(false);
        }

        #endregion

        /// <summary>
        /// Aborts any pending call before detaching the handler, then drops the control references.
        /// </summary>
        public void Dispose()
        {
            if (_svrMISReportClient != null)
            {
                _svrMISReportClient.Abort();
                _svrMISReportClient.GetDataForServiceTaxCompleted -= new EventHandler<GetDataForServiceTaxCompletedEventArgs>(_MISReportSrvClient_GetDataForServiceTaxCompleted);
                _svrMISReportClient = null;
            }
            dgvServiceTaxRegister.AutoGeneratingColumn -= new AutoGeneratingColumnEventHandler(dgvServiceTaxRegister_AutoGeneratingColumn);
            dgvServiceTaxRegisterView.RowDoubleClick -= new RowDoubleClickEventHandler(dgvServiceTaxRegisterView_RowDoubleClick);

            // Clears the DataContext, so _ReportData reads null afterwards.
            _ReportData = null;
            cmbDepository = null;
            oprButtons = null;
            dgvServiceTaxRegister = null;
            dgvServiceTaxRegisterView = null;
            dteFromDate = null;
            dteToDate = null;
            rdbDetails = null;
            rdbCompact = null;
        }

        public string GetTitle()
        {
            return "Service Tax Register";
        }

        public Operations GetCRUDControl()
        {
            return oprButtons;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Links the toolbar's Refresh, Excel and Clear actions to the private handlers; each
        /// returns true except Refresh, which returns false on a reversed date range.
        /// </summary>
        public void IntializeCRUD()
        {
            oprButtons.RefreshFunc = ProcessRefresh;
            oprButtons.ExcelFunc = ProcessExcel;
            oprButtons.ClearFunc = ProcessClear;
        }

        /// <summary>
        /// Multi-depository companies start on the depository selector, and all others start on the
        /// From date.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbDepository;
                return dteFromDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
