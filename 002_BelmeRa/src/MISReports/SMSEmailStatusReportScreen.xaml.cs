/*
 * Fetches SMS or email delivery status rows for clients from a report service and shows them in a
 * grid, with Excel export and clear actions. The window type on the parameter object drives
 * everything: the layout, the empty grid schema, the row type read from the reply, and the tab
 * title. That parameter object is also the data context. RefreshData validates the form and sends
 * the parameters asynchronously. The completion handler unpacks the compressed reply and assigns
 * it through ReportDataList, whose setter locks or unlocks the inputs and the Excel and Print
 * buttons. IntializeCRUD hands the refresh, Excel and clear delegates to the toolbar, and Dispose
 * aborts the client and drops references.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace BelmeRa.MISReports
{
    public partial class SMSEmailStatusReportScreen : BaseControl, IBaseControl
    {
        #region Bindings

        /// <summary>
        /// Created once in the constructor, where its completed event is subscribed; Dispose
        /// removes that subscription.
        /// </summary>
        private MISReportRef.MISReportSrvClient _MISReportSrvClient;

        /// <summary>
        /// The request parameters and the data context are the same object, so view bindings edit
        /// the fields sent to the service directly; yields null if the data context holds another
        /// type.
        /// </summary>
        private ReportSMSEmailStatusParamSC ReportData
        {
            get { return this.DataContext as ReportSMSEmailStatusParamSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Assigning a non-empty list locks the selection inputs and enables Excel and Print;
        /// assigning null or an empty list unlocks the inputs and disables both buttons, so results
        /// stay fixed until cleared or replaced.
        /// </summary>
        public IList ReportDataList
        {
            get { return dgvSMSEmail.ItemsSource as IList; }
            set
            {
                dgvSMSEmail.ItemsSource = value;

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        // The argument is the enabled state, so false here locks the toolbar,
                        // report selection and client list while rows are shown.
                        DisableControls(false);
                        _Operations.SetEnable(ButtonType.Excel, true);
                        _Operations.SetEnable(ButtonType.Print, true);
                        return;
                    }
                }
                // Reached both for null and for a list with zero rows.
                DisableControls(true);
                _Operations.SetEnable(ButtonType.Excel, false);
                _Operations.SetEnable(ButtonType.Print, false);
            }
        }

        #endregion

        #region Constructors

        public SMSEmailStatusReportScreen(ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            InitializeComponent();
            // The date range is reset to the company's start and end dates before the object
            // becomes the data context, so the bound date fields show these values.
            vReportSMSEmailStatusParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            vReportSMSEmailStatusParamSC.DTODATE = Company.Current.DENDDATE;
            ReportData = vReportSMSEmailStatusParamSC;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Subscribed before any request can be sent, so no reply is missed.
            _MISReportSrvClient.GetDataForSMSEmailReportCompleted += _MISReportSrvClient_GetDataForSMSEmailReportCompleted;
            _Operations.SetEnable(ButtonType.Excel, false);
            _Operations.SetEnable(ButtonType.Print, false);

            // Both calls read ReportData, so they must follow the assignment above.
            LoadAndSetLayout();
            GetGridColumns();
        }

        #endregion

        #region Events

        #region DataLoaded Event

        /// <summary>
        /// Returns false without contacting the service when validation fails; true only means the
        /// request was sent, and rows arrive later in the completed handler.
        /// </summary>
        bool RefreshData()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                this.ShowValidationError();
                return false;
            }

            IsLoading = true;

            // For the multi-client email report the status comes from the radio buttons: branch
            // gives "A", family gives "I", and with neither checked it stays "A".
            if (ReportData.CurrWindowType == WindowType.Multi_Client_EMail_Status)
            {
                ReportData.CCLIENTSTATUS = "A";

                if (rbBranch.IsChecked.GetValueOrDefault())
                {
                    ReportData.CCLIENTSTATUS = "A";
                }
                if (rbFamily.IsChecked.GetValueOrDefault())
                {
                    ReportData.CCLIENTSTATUS = "I";
                }
            }

            // Returns at once; IsLoading stays true until the completed handler runs.
            _MISReportSrvClient.GetDataForSMSEmailReportAsync(ReportData);
            return true;
        }

        void _MISReportSrvClient_GetDataForSMSEmailReportCompleted(object sender, MISReportRef.GetDataForSMSEmailReportCompletedEventArgs e)
        {
            // Cleared before the error check so the busy state also ends when the call fails.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // Columns are cleared so the grid can rebuild them from the new row type, which
            // differs between branch and family rows.
            dgvSMSEmail.Columns.Clear();

           // The reply is a compressed serialized container; slot 0 holds the row list.
           ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (ReportData.CurrWindowType == WindowType.Client_EMail_Status)
            {
                ReportDataList = container.GetSourceOfType<List<ReportClientEmailStatusSC>>(0);
            }
            if (ReportData.CurrWindowType == WindowType.Multi_Client_EMail_Status)
            {
                // The list type follows the status sent with the request: A reads branch rows,
                // anything else reads family rows.
                if (ReportData.CCLIENTSTATUS == "A")
                {
                    ReportDataList = container.GetSourceOfType<List<ReportBranchEmailStatusSC>>(0);
                }
                else
                {
                    ReportDataList = container.GetSourceOfType<List<ReportFamilyEmailStatusSC>>(0);
                }
            }
            // Both SMS window types read the same row type.
            if (ReportData.CurrWindowType == WindowType.Client_SMS_Status)
            {
                ReportDataList = container.GetSourceOfType<List<ReportSMSStatusSC>>(0);
            }
            if (ReportData.CurrWindowType == WindowType.Multi_Client_SMS_Status)
            {
                ReportDataList = container.GetSourceOfType<List<ReportSMSStatusSC>>(0);
            }
        }

        /// <summary>
        /// The message box is bound only to SMS rows; for email rows the cast yields null and the
        /// box binds to nothing, while a null new item leaves the previous binding in place.
        /// </summary>
        private void DgvSMSEmail_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                txtCMESSAGETEXT.DataContext = e.NewItem as ReportSMSStatusSC;
            }
        }

        #endregion

        #region Excel Event

        /// <summary>
        /// Builds the export header: the title and the date range in dd/MM/yyyy form, then the
        /// NDPID of the company whose NFIRMNUMBER matches the parameters.
        /// </summary>
        bool ExportToExcel()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(string.Format("{0} FROM DATE:{1}-TO DATE:{2}{3}",
                ReportData.CurrWindowType == WindowType.Client_EMail_Status ? "CLIENT EMAIL STATUS" : "CLIENT SMS STATUS",
                ReportData.DFROMDATE.ToString("dd/MM/yyyy"),
                ReportData.DTODATE.ToString("dd/MM/yyyy"),
                Environment.NewLine));

            sb.Append(string.Format(" Firm: {0}", Data.Companies.Where(cmp => (cmp.NFIRMNUMBER == ReportData.NFIRMNUMBER)).FirstOrDefault().NDPID));

            gridReport.CustomReportHeader = sb.ToString();

            gridReport.ExportToExcel(true);
            return true;
        }
        #endregion

        #region Clear
        /// <summary>
        /// Assigning null runs the ReportDataList setter, which unlocks the inputs. Focus then goes
        /// to the depository combo for multi-DP companies or to the account number box otherwise.
        /// </summary>
        bool ClearAll()
        {
            ReportDataList = null;
            _Operations.SetEnable(ButtonType.Excel, false);
            _Operations.SetEnable(ButtonType.Print, false);
            txtCMESSAGETEXT.Clear();
            if (Company.IsMultiDP)
            {
                SetFocus(ucReportSelection.dpComboEdit);
            }
            else
            {
                SetFocus(ucReportSelection.txtDpAccountNumber);
            }
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// vInd is the enabled value: true enables the toolbar, report selection and client list,
        /// and false disables them.
        /// </summary>
        void DisableControls(bool vInd)
        {
            MyControlManager.IsEnabled(this, "GridToolBar", vInd);

            ucReportSelection.IsEnabled = vInd;
            ucNewClientList.DisableClients(vInd);

        }
        /// <summary>
        /// Each window type sets the report names for the selection and client list controls, hides
        /// the layout items it does not use and sets the group header. Only the multi-client email
        /// type shows the branch or family choice and hides the client list.
        /// </summary>
        private void LoadAndSetLayout()
        {
            if (ReportData.CurrWindowType == WindowType.Client_EMail_Status)
            {
                ucReportSelection.ReportType = ReportNames.SMSEmailStatus;
                ucNewClientList.ReportType = ReportNames.SMSEmailStatus;
                ucNewClientList.ControlReportType = ReportListType.NewClientSMSEmailList;

                //ClientType
                lcClientType.Visibility = System.Windows.Visibility.Collapsed;
                lcRange.Visibility = System.Windows.Visibility.Collapsed;
                lcBranchFamily.Visibility = System.Windows.Visibility.Collapsed;
                groupClientType.Header = "Client EMail Status";
            }
            else if (ReportData.CurrWindowType == WindowType.Multi_Client_EMail_Status)
            {
                ucReportSelection.ReportType = ReportNames.SMSEmailStatus;
                ucNewClientList.ReportType = ReportNames.SMSEmailStatus;
                ucNewClientList.ControlReportType = ReportListType.NewClientSMSEmailList;

                //ClientType
                ucNewClientList.Visibility = System.Windows.Visibility.Collapsed;
                lcClientType.Visibility = System.Windows.Visibility.Collapsed;
                lcScrollStatus.Visibility = System.Windows.Visibility.Collapsed;
                lcRange.Visibility = System.Windows.Visibility.Collapsed;
                lcBranchFamily.Visibility = System.Windows.Visibility.Visible;
                groupClientType.Header = "Client Type";
            }
            else if (ReportData.CurrWindowType == WindowType.Client_SMS_Status)
            {
                ucReportSelection.ReportType = ReportNames.SMSStatus;
                ucNewClientList.ReportType = ReportNames.SMSStatus;
                ucNewClientList.ControlReportType = ReportListType.NewClientSMSList;

                lcBranchFamily.Visibility = System.Windows.Visibility.Collapsed;
                groupClientType.Header = "Client  SMS Status";
            }
            else if (ReportData.CurrWindowType == WindowType.Multi_Client_SMS_Status)
            {
                ucReportSelection.ReportType = ReportNames.SMSStatus;
                ucNewClientList.ReportType = ReportNames.SMSStatus;
                ucNewClientList.ControlReportType = ReportListType.NewClientSMSList;

                lcBranchFamily.Visibility = System.Windows.Visibility.Collapsed;
                groupClientType.Header = "Client Type";
            }
        }
        /// <summary>
        /// Assigns an empty list of the expected row type so the grid can generate columns before
        /// any data arrives. The assignment goes straight to ItemsSource, bypassing the
        /// ReportDataList setter, so button and input states are untouched.
        /// </summary>
        public void GetGridColumns()
        {
            if (ReportData.CurrWindowType == WindowType.Client_EMail_Status)
            {
                var allCustomers = new List<ReportClientEmailStatusSC>
                {
                };

                dgvSMSEmail.ItemsSource = allCustomers;
            }

            if (ReportData.CurrWindowType == WindowType.Multi_Client_EMail_Status)
            {
                // The radio state at construction picks branch or family columns; the reply
                // handler later rebuilds columns to match the status actually sent.
                if (rbBranch.IsChecked.GetValueOrDefault())
                {
                    var allCustomers = new List<ReportBranchEmailStatusSC>
                {
                };

                    dgvSMSEmail.ItemsSource = allCustomers;
                }
                else
                {
                    var allCustomers = new List<ReportFamilyEmailStatusSC>
                {
                };

                    dgvSMSEmail.ItemsSource = allCustomers;
                }
            }
            if (ReportData.CurrWindowType == WindowType.Client_SMS_Status)
            {
                var allCustomers = new List<ReportSMSStatusSC>
                {
                };

                dgvSMSEmail.ItemsSource = allCustomers;
            }

            if (ReportData.CurrWindowType == WindowType.Multi_Client_SMS_Status)
            {
                var allCustomers = new List<ReportSMSStatusSC>
                {
                };

                dgvSMSEmail.ItemsSource = allCustomers;

            }
        }
        #endregion

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Abort ends any pending service call so its completion cannot reach this screen.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
            }
            _MISReportSrvClient.GetDataForSMSEmailReportCompleted -= _MISReportSrvClient_GetDataForSMSEmailReportCompleted;
            dgvSMSEmail.CurrentItemChanged -= DgvSMSEmail_CurrentItemChanged;
            // The setter calls _Operations, so this must run before _Operations is set to null
            // below.
            ReportDataList = null;
            dgvSMSEmail.ItemsSource = null;
            gridReport = null;
            dgvSMSEmail = null;
            ReportData = null;
            _Operations = null;
            
        }

        /// <summary>
        /// Sets TabHeader as a side effect and returns "Excel" in every branch. Window types other
        /// than the two email types get the multi-client SMS header.
        /// </summary>
        public string GetTitle()
        {
            if (ReportData.CurrWindowType == WindowType.Client_EMail_Status)
            {
                this.TabHeader = "CLIENT EMAIL STATUS";
                return "Excel";
            }
            if (ReportData.CurrWindowType == WindowType.Multi_Client_EMail_Status)
            {
                this.TabHeader = "MULTI CLIENT EMAIL STATUS";
                return "Excel";
            }
                this.TabHeader = "MULTI CLIENT SMS STATUS";
            return "Excel";
        }

        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Each delegate returns true on success; RefreshData returns false when validation
            // fails.
            _Operations.RefreshFunc = RefreshData;
            _Operations.ExcelFunc = ExportToExcel;
            _Operations.ClearFunc = ClearAll;
        }

        /// <summary>
        /// The same combo that ClearAll focuses for multi-DP companies.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return ucReportSelection.dpComboEdit; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
