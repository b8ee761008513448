/*
 * Runs a high value transaction report screen. The constructor fills the report date range from
 * the current company's start and end dates, binds the parameter object as the DataContext and
 * subscribes to the service's completion event. IntializeCRUD hands Refresh, Clear and
 * ExportToExcel to the operations toolbar. Refresh checks the criteria, stamps the high-value
 * threshold and starts an asynchronous call. The completion handler unpacks the rows into
 * ReportDataList, whose setter switches the criteria controls and the Excel and chart buttons.
 * Dispose aborts the client and releases handlers and controls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model.MISReports;
using IService = AppControls.IService;
using BelmeRa.Report.Controls;
using BelmeRa.Model;
using MyControlManager = AppControls.MyControlManager;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for HighValueTransactionReportScreen.xaml
    /// </summary>
    public partial class HighValueTransactionReportScreen : BaseControl, IBaseControl
    {
        #region Global Declarations
        /// <summary>
        /// Created once in the constructor and shared by Refresh, the completion handler and
        /// Dispose.
        /// </summary>
        MISReportRef.MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Holds the single client id that Refresh copies into both ends of the client range.
        /// </summary>
        string strClientID = string.Empty;

        string suspectalertid = string.Empty;

        /// <summary>
        /// Returns null when the DataContext is not a ReportHighValueParamSC, because of the "as"
        /// cast.
        /// </summary>
        private ReportHighValueParamSC ReportData
        {
            get { return this.DataContext as ReportHighValueParamSC; }
            set { this.DataContext = value; }
        }

        public List<ReportHighValueSC> ReportDataList
        {
            get
            {
                return this.dgvHighValueTransaction.ItemsSource as List<ReportHighValueSC>;
            }
            set
            {
                this.dgvHighValueTransaction.ItemsSource = value;
                // A non-empty result locks the criteria controls and enables Excel and chart. A
                // null or empty list does the reverse, so the criteria stay locked until Clear or
                // an empty result.
                if (value != null && value.Count > 0)
                {
                    this.DisableEnableNotFoundPanel(false);
                    this.oprControl.SetEnable(ButtonType.Excel, true);
                    this.oprControl.SetEnable(ButtonType.ShowChart, true);
                }
                else
                {
                    this.DisableEnableNotFoundPanel(true);
                    this.oprControl.SetEnable(ButtonType.Excel, false);
                    this.oprControl.SetEnable(ButtonType.ShowChart, false);
                }
            }
        }



        #endregion

        #region Constructor

        public HighValueTransactionReportScreen(ReportHighValueParamSC vReportHighValueParamSC)     
        {
            InitializeComponent();
            this._InitializationForEventEnable();
            // Overwrites whatever dates the caller put on the object it passed in.
            vReportHighValueParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            vReportHighValueParamSC.DTODATE = Company.Current.DENDDATE;
            this.ReportData = vReportHighValueParamSC;
            this._MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Dispose removes this handler by passing a new delegate for the same method and
            // instance, which matches this one by delegate equality.
            this._MISReportSrvClient.GetDataForHighValueTransactionReportCompleted += new EventHandler<MISReportRef.GetDataForHighValueTransactionReportCompletedEventArgs>(_MISReportSrvClient_GetDataForHighValueTransactionReportCompleted);

            this.oprControl.SetEnable(ButtonType.Excel, false);
            this.oprControl.SetEnable(ButtonType.ShowChart, false);
            // Gives the grid an empty list of the report row type before any data arrives.
            GetGridColumns();
        }

        #endregion
        #region Private Events
        /// <summary>
        /// When validation fails it returns false without touching IsLoading. Otherwise IsLoading
        /// stays true until the completion handler clears it.
        /// </summary>
        private bool Refresh()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                this.ShowValidationError();
                return false;
            }
            this.IsLoading = true;
            // If neither NONE nor ALPHA is chosen and CODE is off but a from-client id is given,
            // the range becomes that one client in CODE mode. For example, a from-id of C1 gives a
            // range of C1 to C1.
            if (!ReportData.NONE && !ReportData.ALPHA)
            {
                if (!ReportData.CODE && (!string.IsNullOrWhiteSpace(this.ReportData.CFROMCLIENTID) && !string.IsNullOrWhiteSpace(this.ReportData.CFROMCLIENTID)))
                {

                    strClientID = this.ReportData.CFROMCLIENTID;
                    ReportData.CODE = true;
                    this.ReportData.CFROMCLIENTID = strClientID;
                    this.ReportData.CTOCLIENTID = strClientID;
                }
            }
            // Read from the company parameters on every refresh, so a changed threshold applies to
            // the next run.
            this.ReportData.NHIGHVALUE = (double)Company.Parameters.NHighValue;
            // Returns at once; the rows arrive in the completion handler.
            this._MISReportSrvClient.GetDataForHighValueTransactionReportAsync(this.ReportData);
            return true;
        }
        private bool Clear()
        {
            // Going through the property setter re-enables the criteria controls as well as
            // emptying the grid.
            this.ReportDataList = null;
            this.oprControl.SetEnable(ButtonType.Excel, false);
            this.oprControl.SetEnable(ButtonType.ShowChart, false);
            ucOtherListControl.ClearFromData();
            ucBranchFamily.ClearAll();
            ucNewClientDetails.ClearAll();
            // Puts focus on the same control that DefaultFocusableControl reports.
            if (Company.IsMultiDP)
            {
                SetFocus(ReportSelectionCriteria.cmbDpType);
            }
            else
            {
                SetFocus(ReportSelectionCriteria.btnClient);
            }
            return true;
        }
        private bool ExportToExcel()
        {
            // Exports the rows as the table view currently shows them.
            tableView_1.ExportToExcel(true);
            return true;
        }
        #endregion
        #region Private Functions
        private void ClientDetails_Loaded_1(object sender, RoutedEventArgs e)
        {
            this.ucNewClientDetails.cmbclientVaxtype.IsChecked = true;
        }
        private void DgvHighValueTransaction_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            GridColumn column = e.Column as GridColumn;
            // Pins these identifying columns to the left so they stay visible while the grid
            // scrolls sideways.
            if (column != null && (column.FieldName == "CMID" || column.FieldName == "ACCOUNTSTATUS" ||
                column.FieldName == "CCENTERID" || column.FieldName == "CNAME"))
            {
                column.Fixed = FixedStyle.Left;
            }
        }
        /// <summary>
        /// Passing true makes the criteria controls editable. The ReportDataList setter passes
        /// false whenever rows are shown.
        /// </summary>
        private void DisableEnableNotFoundPanel(bool blnValue)
        {
            MyControlManager.IsEnabled(this, UserPermission.CTABNAME, blnValue);
            this.ReportSelectionCriteria.IsEnabled = blnValue;
            this.ucNewClientDetails.DisableEnableAllControl(blnValue);
            this.ucOtherListControl.EnableDisableAllControl(blnValue);
            ucBranchFamily.IsEditable = blnValue;
            this.chkOnlyDBR.IsEnabled = blnValue;
            this.cmbDP.IsEnabled = blnValue;
        }
        #endregion
        #region Private Methods
        private void _InitializationForEventEnable()
        {
            // Sets the popup widths for the two UDF code fields and the columns of the reason
            // list.
            string[] strFromUDF = new string[] { "CUDFCODE1", "CUDFCODE2" };
            ucOtherListControl.SetPopUpWidth(strFromUDF);
            this.ucOtherListControl.GridColumnFieldNames = new string[] { "CREASONCODE", "CREASON" };
        }
        #endregion

        #region Public Methods
        public void GetGridColumns()
        {
            List<ReportHighValueSC> _ReportHighValueSCList = new List<ReportHighValueSC>();
            this.dgvHighValueTransaction.ItemsSource = _ReportHighValueSCList;
        }
        #endregion
        #region Service And Reference Events
        void _MISReportSrvClient_GetDataForHighValueTransactionReportCompleted(object sender, BelmeRa.MISReportRef.GetDataForHighValueTransactionReportCompletedEventArgs e)
        {
            this.IsLoading = false;
            // On error the message is shown, and the previous rows and button states are left as
            // they were.
            if (e.Error != null)
            {
                ExceptionType? _Exception = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            //Process returned result
            ListContainer _container = Decompressor.DeSerialize<ListContainer>(e.Result);
            this.ReportDataList = _container.GetSourceOfType<List<ReportHighValueSC>>(0);
        }
        #endregion

        #region IBaseControl Region
        /// <summary>
        /// Aborts any pending call before removing handlers, then drops the grid, view, data
        /// context and toolbar, so the screen cannot be used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
                _MISReportSrvClient.Abort();
            _MISReportSrvClient.GetDataForHighValueTransactionReportCompleted -= new EventHandler<MISReportRef.GetDataForHighValueTransactionReportCompletedEventArgs>(_MISReportSrvClient_GetDataForHighValueTransactionReportCompleted);
            this.dgvHighValueTransaction.AutoGeneratingColumn -= new DevExpress.Xpf.Grid.AutoGeneratingColumnEventHandler(DgvHighValueTransaction_AutoGeneratingColumn);
            this.ReportDataList = null;
            this.dgvHighValueTransaction.ItemsSource = null;

            //Close the window & its related dependency here
            this.tableView_1 = null;
            this.dgvHighValueTransaction = null;
                 this.ReportData = null;
            this.oprControl = null;
        }

        public string GetTitle()
        {
            // Also sets the tab header as a side effect.
            this.TabHeader = "High Value Transaction Report";
            return "High Value Transaction Report";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return this.oprControl;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            // The screen has no backstage control.
            return null;
        }

        /// <summary>
        /// Until this runs, the toolbar's refresh, Excel and clear buttons have no action.
        /// </summary>
        public void IntializeCRUD()
        {
            this.oprControl.RefreshFunc = Refresh;

            this.oprControl.ExcelFunc = ExportToExcel;

            this.oprControl.ClearFunc = Clear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // A multi-DP company starts at the DP type combo; any other company starts at the
                // client button.
                if (Company.IsMultiDP)
                {
                    return this.ReportSelectionCriteria.cmbDpType;
                }
                else
                {
                    return this.ReportSelectionCriteria.btnClient;
                }
            }
        }

        public object GetExcelParameters()
        {
            // The Excel export needs no extra parameters.
            return null;
        }

        #endregion
    }
}
