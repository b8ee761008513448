/*
 * Shows a cheque deposit report grid whose filters are bound to a voucher print parameter object,
 * which is held as the DataContext. Refresh validates the form, locks the filters and sends the
 * parameters to the report service asynchronously. The completion handler unpacks the reply and
 * assigns the list to the grid. Assigning a list also turns the Excel buttons and the row tooltip
 * on or off. Clear empties the grid and unlocks the filters, and double-clicking a row whose
 * voucher number starts with "CR" opens a zoom dialog.
 */
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Text;
using AppControls;
using BelmeRa.Report.Controls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.VoucharPrinting
{
    /// <summary>
    /// Interaction logic for ChequeDepositlistScreen.xaml
    /// </summary>

    public partial class ChequeDepositlistScreen : BaseControl, IBaseControl, IComponentConnector
    {
        #region Initialization
        /// <summary>
        /// Created in the constructor, and its completion event is the only way data reaches the
        /// grid; Dispose aborts and drops it.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// The completion handler is subscribed before any request can be sent, and the Excel
        /// buttons start disabled until a non-empty list arrives. Marking the lookup combo as
        /// required makes GetData's validation fail while it is empty.
        /// </summary>
        public ChequeDepositlistScreen(CBJVVoucherPrintParamSC mCBJVVoucherPrintParamSC)
        {
            InitializeComponent();
            this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this._MainReportSrvClient.GetDataForCBDepositCompleted += new EventHandler<GetDataForCBDepositCompletedEventArgs>(this._MainReportSrvClient_GetDataForCBDepositCompleted);
            _ReportData = mCBJVVoucherPrintParamSC;
            SetFormFieldsFromConfig();
            this.crudOperations.SetEnable(ButtonType.ExcelNoTotal, false);
            this.crudOperations.SetEnable(ButtonType.Excel, false);
            MyControlManager.SetIsRequired(this.otherListControl.cmbOtherList, true);
        }

        /// <summary>
        /// Reads and writes DataContext, so the bound filter fields edit this object directly; the
        /// getter yields null if DataContext holds another type.
        /// </summary>
        public CBJVVoucherPrintParamSC _ReportData
        {
            get { return base.DataContext as CBJVVoucherPrintParamSC; }
            set { base.DataContext = value; }
        }

        /// <summary>
        /// The setter drives the buttons: a list with at least one item enables both Excel buttons
        /// and the zoom tooltip, while null or an empty list disables them and clears the tooltip.
        /// </summary>
        public IList _ChequeDepositDatalist
        {
            get => this.dgvChequeDepositlist.ItemsSource as IList;
            set
            {
                this.dgvChequeDepositlist.ItemsSource = value;

                if (value != null && value.Count > 0)
                {

                    ToolTipService.SetToolTip(dgvChequeDepositlist, "Double click to zoom");

                    this.crudOperations.SetEnable(ButtonType.ExcelNoTotal, true);
                    this.crudOperations.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    ToolTipService.SetToolTip(dgvChequeDepositlist, string.Empty);

                    this.crudOperations.SetEnable(ButtonType.ExcelNoTotal, false);
                    this.crudOperations.SetEnable(ButtonType.Excel, false);
                }
            }
        }
        #endregion
        #region SetFormFieldsFromConfig
        void SetFormFieldsFromConfig()
        {


            // The lookup shows these two columns, and GridColumnFieldNames sets the field names of
            // its grid columns in matching order.
            var ccs = new[]
            {
                "CFROMCODE",
                "CDENAME"
            };
            this.otherListControl.SetDisplayColumns(ccs);
            this.otherListControl.GridColumnFieldNames = new string[] { "CPARAMETERCODE", "CPARAMETERNAME" };
        }

        #endregion
        #region Get Data
        /// <summary>
        /// Called with false when a request starts; after a successful reply the filters stay
        /// locked until ClearData or a service error unlocks them.
        /// </summary>
        private void SetEnableControls(bool enable)
        {
            this.cmbDPIDFrom.IsEnabled = enable;
            this.dtpFrom.IsEnabled = enable;
            this.otherListControl.cmbOtherList.IsEnabled = enable;

        }
        /// <summary>
        /// Returns true once the request is sent, not when data arrives, and false when validation
        /// fails.
        /// </summary>
        bool GetData()
        {
            if (MyValidationHelper.IsValid(this))
            {
                IsLoading = true;
                SetEnableControls(false);
                // The selected from-code is copied into CVCODE before the parameter object is
                // sent.
                _ReportData.CVCODE = _ReportData.CFROMCODE;
                this._MainReportSrvClient.GetDataForCBDepositAsync(_ReportData);
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return true;
        }
        #endregion
        #region ClearFunc
        /// <summary>
        /// Clearing the grid through the property already disables the Excel buttons; Refresh is
        /// re-enabled so a new query can run.
        /// </summary>
        bool ClearData()
        {
            _ChequeDepositDatalist = null;
            this.crudOperations.SetEnable(ButtonType.ExcelNoTotal, false);
            this.crudOperations.SetEnable(ButtonType.Excel, false);
            this.crudOperations.SetEnable(ButtonType.Refresh, true);
            this.otherListControl.ClearFromData();
            SetEnableControls(true);
            return true;
        }
        #endregion
        #region ExcelFunc
        bool ExportExcel()
        {
            // The builder gets no text, so the exported report header is an empty string.
            var printDescBuilder = new StringBuilder();
            this.dgvChequeDepositlistView.CustomReportHeader = printDescBuilder.ToString();
            this.dgvChequeDepositlistView.ExportToExcel(true);

            return true;
        }

        #endregion

        private void DgvChequeDepositlistView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Returns early when the click hits no row element or no enclosing GridRow, so
            // double-clicks outside data rows do nothing.
            var elm = this.dgvChequeDepositlistView.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            if (elm == null) return;
            var droW = LayoutHelper.FindElementByType(elm, typeof(GridRow), null);
            if (droW == null) return;
            // Takes the focused row, which the double-click has made the clicked row; only voucher
            // numbers beginning with "CR" open the zoom.
            var row = this.dgvChequeDepositlistView.FocusedRowData.Row as ChequeDepositListSC;
            if (Convert.ToString(row.CVOUCHERNUMBER).Substring(0, 2) == "CR")
            {

                Masters.Client.CBJVZoom uc = new Masters.Client.CBJVZoom(_ReportData.NFIRMNUMBER, row.CVOUCHERNUMBER, _ReportData.DFROMDATE.ToString(), "CR");

                bool? result = uc.ShowDialog();
            }



        }
        #region Service Response
        /// <summary>
        /// IsLoading is cleared first so both outcomes end the busy state.
        /// </summary>
        private void _MainReportSrvClient_GetDataForCBDepositCompleted(object sender, GetDataForCBDepositCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {

                // On error the filters are unlocked and the grid is emptied, which also disables
                // the Excel buttons.
                SetEnableControls(true);
                ExceptionType? Exception = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                _ChequeDepositDatalist = null;
                return;
            }

            // The reply payload is deserialized into a ListContainer whose first source, index 0,
            // holds the cheque deposit rows.
            ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            _ChequeDepositDatalist = mListContainer.GetSourceOfType<List<ChequeDepositListSC>>(0);
        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            if (this._MainReportSrvClient != null)
            {
                this._MainReportSrvClient.Abort();
                // Removing a freshly built delegate works because delegates compare equal when
                // target and method match.
                this._MainReportSrvClient.GetDataForCBDepositCompleted -= new EventHandler<GetDataForCBDepositCompletedEventArgs>(this._MainReportSrvClient_GetDataForCBDepositCompleted);
                this._MainReportSrvClient = null;
            }
            dgvChequeDepositlistView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvChequeDepositlistView_RowDoubleClick);

            _ReportData = null;
            cmbDPIDFrom = null;
            crudOperations = null;

            dgvChequeDepositlist = null;
            dgvChequeDepositlistView = null;

            dtpFrom = null;

            lcgGrid = null;
            lcgOptions = null;

            otherListControl = null;

        }

        #endregion

        #region IBaseControl
        public string GetTitle()
        {
            // Also sets the tab header as a side effect of asking for the title.
            this.TabHeader = "CHEQUE DEPOSIT";
            return "CHEQUE DEPOSIT";
        }

        public Operations GetCRUDControl()
        {
            return this.crudOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The toolbar calls back through these delegates, so Refresh, Excel and Clear do
            // nothing for this screen until this method has run.
            this.crudOperations.RefreshFunc = GetData;
            this.crudOperations.ExcelFunc = ExportExcel;
            this.crudOperations.ClearFunc = ClearData;
        }


        #endregion

        #region IBaseControl Members (Not Required)

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Focus goes to the DP combo when Company.IsMultiDP is true, otherwise to the
            // from-date picker.
            get { return (Company.IsMultiDP) ? this.cmbDPIDFrom : (System.Windows.Controls.Control)this.dtpFrom; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
