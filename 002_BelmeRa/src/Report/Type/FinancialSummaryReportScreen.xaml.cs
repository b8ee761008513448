/*
 * Loads a client finance report from a service into a grid, exports it to Excel, and sends balance
 * SMS messages to clients ticked in that grid. The parameter object is the DataContext, and the
 * toolbar's Refresh, Excel, Clear and Validate functions drive the screen. A report request
 * completes in a handler that fills the grid and the list the SMS send reads from. Sending is a
 * chain of two calls: the SMS send, then a response lookup, shown in a second grid. The handler
 * for each call is attached just before it and detached when it completes, and the loading flag
 * stays on across both calls.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Filtering;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Model.Utilities;
using BelmeRa.Report.Type.Financial;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SelectionCriteria = BelmeRa.Report.Controls.ReportSelectionCriteria;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for FinancialSummaryReportScreen.xaml
    /// </summary>
    public partial class FinancialSummaryReportScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor from ServiceFactory; the report client's completion handler
        /// is attached once there and removed again in Dispose.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;
        private HelpersSrvClient _HelpersSrvClient;

        #region Variable

        string mReportTitle = string.Empty;
        string mReportSubTitle = string.Empty;
        string mHeaderDtlsTitle = string.Empty;
        string mFooterDtlsTitle = string.Empty;
        string mHeaderDtlsSubTitle = string.Empty;

        /// <summary>
        /// Assigned from the report result and passed unchanged to SendingSMSAsync, so it holds
        /// whatever came with the last loaded report.
        /// </summary>
        SMSSendLogReportSC ltSMSSendLogReportBasicDetails;
        long mNFIRMID = 0;

        /// <summary>
        /// Filled from the same report result as the grid; BtnSendSMS_Click picks its SMS
        /// recipients from here by CSENDSMS == "T".
        /// </summary>
        List<ClientFinanceSC> SenSMSList;
        /// <summary>
        /// Points at the row whose CSENDSMS cell was last edited; CellValueChanged writes the
        /// "T"/"F" flag through it.
        /// </summary>
        ClientFinanceSC SenMessageRow;
        UtilitiesSrvClient _UtilitiesSrvClient;

        /// <summary>
        /// Shared by the send and response calls: BtnSendSMS_Click sets its fields, and its
        /// mSMSType is passed again to GetSMSSendingResponseAsync.
        /// </summary>
        SMSTypeSC _SMSType = new SMSTypeSC();

        #endregion

        #region Contructor

        public FinancialSummaryReportScreen(ClientFinanceParamSC vClientFinanceParamSC)
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetDataForClientFinanceCompleted += new EventHandler<GetDataForClientFinanceCompletedEventArgs>(_MainReportSrvClient_GetDataForClientFinanceCompleted);
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _UtilitiesSrvClient = ServiceFactory.GetUtilitiesSrvClient();
            SenMessageRow = new ClientFinanceSC();
            // Setting this assigns DataContext, so the XAML bindings edit this parameter object;
            // its start date is then replaced with the application default.
            this._ReportDataScreen = vClientFinanceParamSC;
            _ReportDataScreen.DSTARTDATE = DefaultValue.StartDate;
            // Excel and SMS stay disabled until a report with rows arrives; the
            // _ReportFinancialSummaryDataList setter turns them on and off after that.
            OperationToolBar.SetEnable(ButtonType.Excel, false);
            OperationToolBar.SetEnable(ButtonType.SMS, false);
            mReportTitle = mReportSubTitle = mHeaderDtlsTitle = mFooterDtlsTitle = mHeaderDtlsSubTitle = string.Empty;
            LoadComboItems();
            // The SMS response area stays hidden until the first send.
            lgpSMSDetailsGroup.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Properties

        public ClientFinanceParamSC _ReportDataScreen
        {
            // Returns null whenever DataContext holds anything other than a ClientFinanceParamSC.
            get { return DataContext as ClientFinanceParamSC; }
            set { DataContext = value; }
        }
        public IList _ReportFinancialSummaryDataList
        {
            get { return dgvFinancialSummaryScreen.ItemsSource as IList; }

            // Every assignment, including null, re-evaluates the toolbar and the editability of
            // the selection controls from the new row count.
            set
            {
                dgvFinancialSummaryScreen.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    // OperationReadOnly passes its argument straight to IsEnabled, so false here
                    // disables the selection criteria while results are shown; clearing the list
                    // enables them again.
                    OperationReadOnly(false);
                    OperationToolBar.SetEnable(ButtonType.Excel, true);
                    OperationToolBar.SetEnable(ButtonType.SMS, true);
                }
                else
                {
                    OperationReadOnly(true);
                    OperationToolBar.SetEnable(ButtonType.Excel, false);
                    OperationToolBar.SetEnable(ButtonType.SMS, false);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Queries only when the chosen range lies inside the current company's financial period.
        /// For example, if the period runs April to March and the from-date is in the prior March,
        /// only the information message is shown. It returns true in both cases.
        /// </summary>
        private bool OperationRefresh()
        {
            if (_ReportDataScreen.DFROMDATE >= Company.Current.DSTARTDATE && _ReportDataScreen.DTODATE <= Company.Current.DENDDATE)
            {
                // Cleared by the report completion handler, on error as well as on success.
                IsLoading = true;
                _MainReportSrvClient.GetDataForClientFinanceAsync(_ReportDataScreen);
            }
            else
            {
                ShowInformation(BelmeRa.Model.Resources.ReportsResources.ClientFinaceDateValidate);
            }
            return true;
        }

        private bool OperationExcel()
        {
            StringBuilder sb = new StringBuilder();
            // The header text formats the NDPID of the company whose NFIRMNUMBER matches the one
            // chosen on the screen.
            sb.Append(string.Format(BelmeRa.Model.Resources.CommonResources.ExportToExcel, Data.Companies.Where(c => c.NFIRMNUMBER == _ReportDataScreen.NFIRMNUMBER).FirstOrDefault().NDPID));
            dgvFinancialSummaryScreenView.CustomReportHeader = sb.ToString();
            dgvFinancialSummaryScreenView.ExportToExcel(true);
            return true;
        }

        private bool OperationClear()
        {
            OperationToolBar.SetEnable(ButtonType.Excel, false);
            OperationToolBar.SetEnable(ButtonType.SMS, false);
            // Goes through the property setter, which also re-enables the selection controls.
            _ReportFinancialSummaryDataList = null;
            txtClientNo.Text = string.Empty;
            txtClientName.Text = string.Empty;
            cboBranch.ClearAll();
            dgvSMSResponseGridView.ItemsSource = null;
            lgpSMSDetailsGroup.Visibility = Visibility.Collapsed;
            return true;
        }

        /// <summary>
        /// Blocks only when the grid reports a non-null, empty selection; a null selection result
        /// lets the operation through.
        /// </summary>
        private bool OperationValidate()
        {
            if (dgvFinancialSummaryScreenView.GetSelectedRows<ClientFinanceSC>() != null)
            {
                if (dgvFinancialSummaryScreenView.GetSelectedRows<ClientFinanceSC>().Count > 0)
                {
                    return true;
                }
                ShowInformation(BelmeRa.Model.Resources.CommonResources.SelectClientForSending);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The argument is used as an enabled flag, not a read-only flag: true enables the panel
        /// and the criteria controls.
        /// </summary>
        private void OperationReadOnly(bool vIsReadOnly)
        {
            AppControls.MyControlManager.IsEnabled(this, BelmeRa.Model.Resources.CommonResources.pnlContentEnableKey, vIsReadOnly);
            dpSelectionCriteria.IsEnabled = vIsReadOnly;
            cboBranch.IsEditable = vIsReadOnly;
            tcbSend.IsEnabled = vIsReadOnly;
            dtStart.IsEnabled = vIsReadOnly;
            dtTo.IsEnabled = vIsReadOnly;
        }

        /// <summary>
        /// Offers four report kinds, keyed 0 to 3 by IntValueMember.
        /// </summary>
        private void LoadComboItems()
        {
            ComboBoxSource source = new ComboBoxSource();
            source.Add(new ComboBoxData { DisplayMember = "Financial Summary", IntValueMember = 0 });
            source.Add(new ComboBoxData { DisplayMember = "Financial Detail", IntValueMember = 1 });
            source.Add(new ComboBoxData { DisplayMember = "Financial Details With Due", IntValueMember = 2 });
            source.Add(new ComboBoxData { DisplayMember = "Financial Unposted Cheques", IntValueMember = 3 });
            cboClientID.ItemsSource = source;
        }

        #endregion

        #region Event

        private void dgvFinancialSummaryScreen_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null new item, such as a cleared grid, leaves the text box bound to the previous
            // row.
            if (e.NewItem != null)
            {
                txtClientNo.DataContext = e.NewItem as ClientFinanceSC;
            }
        }
        private void BtnSendSMS_Click(object sender, RoutedEventArgs e)
        {
            if (OperationValidate())
            {
                lgpSMSDetailsGroup.Visibility = Visibility.Visible;
                List<SendSMSDetailsSC> ltSendSMSDetail = new List<SendSMSDetailsSC>();
                // These fixed values are rewritten on every send before _SMSType is passed to both
                // service calls.
                _SMSType.mFileType = 8;
                _SMSType.mSMSType = 12;
                _SMSType.mSelectedOption = "SMS";
                _SMSType.mSelectedDetails = "Financial Summary SMS";

                // Only rows whose CSENDSMS flag CellValueChanged has set to "T" are sent.
                List<ClientFinanceSC> ltSelectedList = SenSMSList.Where(c => c.CSENDSMS == "T").ToList();
                foreach (ClientFinanceSC vTable in ltSelectedList)
                {
                    SendSMSDetailsSC loSendSMSDetails = new SendSMSDetailsSC();
                    loSendSMSDetails.CMOBILENO = vTable.CMOBILENUMBER1;
                    loSendSMSDetails.CBOID = vTable.CACCOUNTCODE;
                    loSendSMSDetails.NBAL = Convert.ToString(Convert.ToDouble(vTable.NFINALAMOUNT.Remove(vTable.NFINALAMOUNT.Length - 2, 2).Trim()));
                    ltSendSMSDetail.Add(loSendSMSDetails);
                }

                ServiceRequest loRequest = Decompressor.Serialize(ltSendSMSDetail);
                IsLoading = true;

                // Attached per send and detached in the completion handler, so a completed send
                // leaves no subscription behind.
                _HelpersSrvClient.SendingSMSCompleted += new EventHandler<SendingSMSCompletedEventArgs>(_HelpersSrvClient_SendingSMSCompleted);
                _HelpersSrvClient.SendingSMSAsync(loRequest, ltSMSSendLogReportBasicDetails, _SMSType);
            }
        }

        /// <summary>
        /// Cancels editing on rows whose final amount contains "Cr", so those clients can't be
        /// ticked for SMS. This applies only when the cell has a value.
        /// </summary>
        private void dgvFinancialSummaryScreenView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Value != null)
            {
                if (((ClientFinanceSC)e.Row).NFINALAMOUNT.Contains("Cr"))
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        private void dgvFinancialSummaryScreenView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the CSENDSMS column is handled. Its boolean cell value is mirrored into the
            // row's "T"/"F" string, which is what BtnSendSMS_Click filters on.
            if ((e.Column as GridColumn).FieldName == "CSENDSMS")
            {
                SenMessageRow = e.Row as ClientFinanceSC;
                SenMessageRow.CSENDSMS = (bool)e.Value == true ? "T" : "F";

                // A "Cr" row that somehow became ticked is reset to false in the grid and the data
                // is refreshed.
                if (((ClientFinanceSC)(e.Row)).NFINALAMOUNT.Contains("Cr"))
                {
                    if ((bool)dgvFinancialSummaryScreen.GetCellValue(e.RowHandle, "CSENDSMS") == true)
                    {
                        dgvFinancialSummaryScreen.SetCellValue(e.RowHandle, "CSENDSMS", false);
                        dgvFinancialSummaryScreen.RefreshData();
                    }
                }
            }
        }

        private void cboClientID_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Assigns ItemsSource directly rather than through
                // _ReportFinancialSummaryDataList, so toolbar and enabled states are left as they
                // were.
                this.dgvFinancialSummaryScreen.ItemsSource = null;
            }
        }
        private void dgvFinancialSummaryScreenView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Uses the focused row, not the event's row handle.
            ClientFinanceSC LoCurrentRow = dgvFinancialSummaryScreen.GetFocusedRow() as ClientFinanceSC;

            if(LoCurrentRow != null)
            {
                // Opens the detailed financial screen for this client, with the report's date
                // range and firm number and the row's account, name, branch and family codes.
                var navigatePage = new Financial.ScreenFinancial(Company.Current.NDPID, _ReportDataScreen.DFROMDATE, _ReportDataScreen.DTODATE,   _ReportDataScreen.NFIRMNUMBER, LoCurrentRow.CACCOUNTCODE, LoCurrentRow.CCLIENTNAME, LoCurrentRow.CBRANCHCODE, LoCurrentRow.CFAMILYCODE, true, false);
                this.FindParent<BaseControl>("DOCUMENT").AddTabItem(navigatePage, "Financial");
            }
        }
        #endregion

        #region WebService Methods and events

        private void _MainReportSrvClient_GetDataForClientFinanceCompleted(object sender, GetDataForClientFinanceCompletedEventArgs e)
        {
            // Turned off before the error check, so the loading state ends on both paths.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ReportFinancialSummaryDataList = null;
                return;
            }
            // The grid and SenSMSList are both read from index 0 of the container's
            // ClientFinanceSC lists. The log details come from index 0 of the SMSSendLogReportSC
            // entries.
            var vList = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ReportFinancialSummaryDataList = vList.GetSourceOfType<List<ClientFinanceSC>>(0);
            SenSMSList = vList.GetSourceOfType<List<ClientFinanceSC>>(0);
            ltSMSSendLogReportBasicDetails = vList.GetSourceOfType<SMSSendLogReportSC>(0);
        }

        private void _HelpersSrvClient_SendingSMSCompleted(object sender, SendingSMSCompletedEventArgs e)
        {
            // Detached first, so a failed send also leaves no handler attached.
            _HelpersSrvClient.SendingSMSCompleted -= new EventHandler<SendingSMSCompletedEventArgs>(_HelpersSrvClient_SendingSMSCompleted);
            if (e.Error != null)
            {
                // Loading is cleared here only on error; on success it stays on until the response
                // lookup completes.
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The deserialized send response is passed with the firm number and SMS type to look
            // up per-recipient results.
            string response = Decompressor.DeSerialize<string>(e.Result);
            _UtilitiesSrvClient.GetSMSSendingResponseCompleted += new EventHandler<GetSMSSendingResponseCompletedEventArgs>(vUtilitiesSrvClient_GetSMSSendingResponseCompleted);
            _UtilitiesSrvClient.GetSMSSendingResponseAsync(_ReportDataScreen.NFIRMNUMBER, response, _SMSType.mSMSType);
        }

        private void vUtilitiesSrvClient_GetSMSSendingResponseCompleted(object sender, GetSMSSendingResponseCompletedEventArgs e)
        {
            // The last step of the send chain, so the loading flag set in BtnSendSMS_Click ends
            // here.
            IsLoading = false;
            _UtilitiesSrvClient.GetSMSSendingResponseCompleted -= new EventHandler<GetSMSSendingResponseCompletedEventArgs>(vUtilitiesSrvClient_GetSMSSendingResponseCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<SendSMSDetailsSC> SendSMSResponseDetails = Decompressor.DeSerialize<List<SendSMSDetailsSC>>(e.Result);
            // Per-recipient results are shown in the response grid made visible when the send
            // started.
            dgvSMSResponseGridView.ItemsSource = SendSMSResponseDetails;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Aborts the report client, detaches the event handlers and releases controls. Removing a
        /// freshly created delegate works because delegates compare equal by target and method.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForClientFinanceCompleted -= new EventHandler<GetDataForClientFinanceCompletedEventArgs>(_MainReportSrvClient_GetDataForClientFinanceCompleted);
                _MainReportSrvClient = null;
            }
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.SendingSMSCompleted -= new EventHandler<SendingSMSCompletedEventArgs>(_HelpersSrvClient_SendingSMSCompleted);
                _HelpersSrvClient = null;
            }

            btnSendSMS.Click -= new RoutedEventHandler(BtnSendSMS_Click);
            dgvFinancialSummaryScreen.CurrentItemChanged -= new CurrentItemChangedEventHandler(dgvFinancialSummaryScreen_CurrentItemChanged);
            dgvFinancialSummaryScreenView.ShowingEditor -= new ShowingEditorEventHandler(dgvFinancialSummaryScreenView_ShowingEditor);
            dgvFinancialSummaryScreenView.CellValueChanged -= new CellValueChangedEventHandler(dgvFinancialSummaryScreenView_CellValueChanged);
            dgvFinancialSummaryScreenView.RowDoubleClick -= new RowDoubleClickEventHandler(dgvFinancialSummaryScreenView_RowDoubleClick);
            dgvFinancialSummaryScreen.ItemsSource = null;
            dgvSMSResponseGridView.ItemsSource = null;

            OperationToolBar = null;
            dpSelectionCriteria = null;
            tcbSend = null;
            dtStart = null;
            dtTo = null;
            cboBranch = null;
            cboClientID = null;
            txtClientNo = null;
            txtClientName = null;
            pnlMain = null;
            _ReportDataScreen = null;
            btnSendSMS = null;
            dgvSMSResponseGridView = null;
            dgvFinancialSummaryScreen = null;
            dgvFinancialSummaryScreenView = null;
            dgvSMSResponseTableView = null;
            ucFinancialSummary = null;
            lgpSMSDetailsGroup = null;
            SenMessageRow = null;
            _SMSType = null;
            _UtilitiesSrvClient = null;
        }

        #endregion

        #region CRUD

        public string GetTitle()
        {
            // Sets the tab header as a side effect of reading the title.
            base.TabHeader = "Financial Summary";
            return BelmeRa.Model.Resources.DocumentResources.ClientDueReportTitle;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return OperationToolBar;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Wires the toolbar callbacks; Refresh, Excel, Clear and Validate do nothing on this
        /// screen until this runs.
        /// </summary>
        public void IntializeCRUD()
        {
            OperationToolBar.RefreshFunc = OperationRefresh;
            OperationToolBar.ExcelFunc = OperationExcel;
            OperationToolBar.ClearFunc = OperationClear;
            OperationToolBar.ValidateFunc = OperationValidate;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies get focus on the DP selector; the others start on the company
                // selector.
                if (Company.IsMultiDP)
                {
                    return dpSelectionCriteria.dpComboEdit;
                }
                return dpSelectionCriteria.cboCompany;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
