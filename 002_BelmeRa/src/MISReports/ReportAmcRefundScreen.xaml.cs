/*
 * Runs the AMC refund report: the user sets criteria, the service returns rows, the grid shows
 * them, and the rows can be exported to Excel. IntializeCRUD binds the Refresh, Excel and Clear
 * buttons to ShowData, ExcelData and ClearData. ShowData sends an asynchronous request with the
 * parameter object held in DataContext. The completion handler unpacks the reply and assigns it to
 * _ReportAmcRefundtDataList, whose setter sets the button states and locks or unlocks the criteria
 * controls. Changing the DP or the dates in the criteria clears the grid, which puts the screen
 * back into edit mode.
 */
using AppControls;

using DevExpress.Xpf.Editors.Settings;

using BelmeRa.Model.MISReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelmeRa.MISReports
{
    using A = AllStrings.D;
    using BelmeRa.MISReportRef;

    #region ReportAmcRefundScreen Form Class ----------------<*>

    /// <summary>    
    /// Interaction logic for ReportAmcRefundScreen.xaml
    /// </summary>
    public partial class ReportAmcRefundScreen : BaseControl, IBaseControl
    {
        #region ReportAmcRefundScreen Class Variable ----------------<*>
        /// <summary>
        /// Created once in the constructor; its completion event is the only way report rows reach
        /// the grid.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        #endregion

        #region ReportAmcRefundScreen Constructor ----------------<*>
        /// <summary>
        /// Wires the completion handler before any request can be sent. Excel starts disabled
        /// because the grid is empty until a query returns.
        /// </summary>
        public ReportAmcRefundScreen(ReportAmcRefundParamSC mReportAmcRefundParamSC)
        {
            InitializeComponent();

            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataReportAmcRefundCompleted +=_MISReportSrvClient_GetDataReportAmcRefundCompleted;

            _ReportData = mReportAmcRefundParamSC;

            CRUD.SetEnable(ButtonType.Refresh, true);
            CRUD.SetEnable(ButtonType.Excel, false);
            ReportCriteria.EditValueChanged += ReportCriteria_EditValueChanged;
            // Binds an empty typed list so AutoGenerateColumns="AddNew" builds the
            // ReportAmcRefundSC columns before any data arrives. It sets ItemsSource directly, so
            // Excel stays disabled.
            GetGridColumns();
        }
        #endregion
        #region ReportAmcRefundScreen Properties ----------------<*>
        /// <summary>
        /// The parameter object is stored as the DataContext so the criteria controls can bind to
        /// it; the getter returns null when the DataContext holds some other type.
        /// </summary>
        public ReportAmcRefundParamSC _ReportData
        {
            get
            {
                return DataContext as ReportAmcRefundParamSC;
            }
            set
            {
                DataContext = value;
            }
        }
        #endregion

        #region ReportAmcRefundScreen List ----------------<*>
        /// <summary>
        /// A non-empty result locks the criteria controls and enables Refresh and Excel. Null or an
        /// empty list unlocks the criteria, keeps Refresh and disables Excel, so assigning null is
        /// how the screen returns to edit mode.
        /// </summary>
        public IList _ReportAmcRefundtDataList
        {
            get
            {
                return dgvReportAmcRefundScreen.ItemsSource as IList;
            }
            set
            {
                dgvReportAmcRefundScreen.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    CRUD.SetEnable(ButtonType.Refresh, true);
                    CRUD.SetEnable(ButtonType.Excel, true);
                    DisableEnableAllControls(false);
                }
                else
                {
                    CRUD.SetEnable(ButtonType.Refresh, true);
                    CRUD.SetEnable(ButtonType.Excel, false);
                    DisableEnableAllControls(true);
                }
            }
        }
        #endregion
        #region ReportAmcRefundScreen Button Events ----------------<*>
        /// <summary>
        /// Equal dates pass because Compare returns 0 for them; for example from 10/05 and to 09/05
        /// gives a negative result, so a message is shown and no request is sent. Returning true
        /// only means the request was sent, because the rows arrive later in the completion
        /// handler.
        /// </summary>
        private bool ShowData()
        {
            if (DateTime.Compare(_ReportData.DTODATE, _ReportData.DFROMDATE) < 0)
            {
                ShowInformation(A.X(AllStrings.ToDateGreaterThanFromDate));
                return false;
            }
            // The completion handler clears this flag again on both the error path and the success
            // path.
            IsLoading = true;
            _MISReportSrvClient.GetDataReportAmcRefundAsync(_ReportData);
            return true;
        }

        private bool ExcelData()
        {
            StringBuilder rHeader = new StringBuilder();
            // Environment.NewLine is passed as the third format argument so the localized format
            // string decides where the line break goes; dates are written as dd/MM/yyyy.
            rHeader.Append(string.Format(A.X(AllStrings.ReceivedOnBetweenFromDateToDate), _ReportData.DFROMDATE.ToString("dd/MM/yyyy"), _ReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            // The second header line is the NDPID of the company whose NFIRMNUMBER matches the
            // selected firm.
            rHeader.Append(string.Format("{0}", Data.Companies.Where(cm => cm.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            mReportAmcRefundScreen.CustomReportHeader = rHeader.ToString();

            mReportAmcRefundScreen.ExportToExcel(true);
            return true;
        }

        private bool ClearData()
        {
            CRUD.SetEnable(ButtonType.Refresh, true);
            CRUD.SetEnable(ButtonType.Excel, false);

            // Assigning null through the property also unlocks the criteria controls, so the user
            // can edit them again.
            _ReportAmcRefundtDataList = null;

            rBranchFamily.ClearBranch();
            rBranchFamily.ClearFromFamily();
            rBranchFamily.ClearToFamily();
            NewClientDetails.ClearFromClient();
            NewClientDetails.ClearToClient();
            // Uses the same choice as DefaultFocusableControl: the DP combo when the company has
            // several DPs, otherwise the account type combo.
            if (Company.IsMultiDP)
                SetFocus(ReportCriteria.dpComboEdit);
            else
                SetFocus(ReportCriteria.cmbDematDPAccountType);

            return true;
        }

        /// <summary>
        /// When isEnabled is false, the table layout, the branch/family picker, the client range
        /// and the report criteria are all locked together while a result is shown.
        /// </summary>
        private void DisableEnableAllControls(bool isEnabled)
        {
            
            MyControlManager.IsEnabled(this, A.X(AllStrings.tableLayoutControl), isEnabled);
            rBranchFamily.IsEditable = isEnabled;
            NewClientDetails.DisableEnableAllControl(isEnabled);
            ReportCriteria.IsEnabled = isEnabled;
        }
        #endregion

        #region Table Column Functions ---------------<*>

        public void GetGridColumns()
        {
            List<ReportAmcRefundSC> lstData = new List<ReportAmcRefundSC>();            
            dgvReportAmcRefundScreen.ItemsSource = lstData;
        }

        /// <summary>
        /// Only the DPAMC and DPAMCPaid columns get a regex numeric mask, which is also used as
        /// their display format, and a right-aligned total summary style; every other column keeps
        /// its generated defaults.
        /// </summary>
        private void dgvReportAmcRefundScreen_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            DevExpress.Xpf.Grid.GridColumn gridColumn = e.Column as DevExpress.Xpf.Grid.GridColumn;
            if (gridColumn != null)
            {
                if (gridColumn.FieldName == A.X(AllStrings.DPAMC) || gridColumn.FieldName == A.X(AllStrings.DPAMCPaid))
                {
                    TextEditSettings rTextEdit = new TextEditSettings();
                    rTextEdit.Mask = A.X(AllStrings.NumericMaskFormat);
                    rTextEdit.MaskType = DevExpress.Xpf.Editors.MaskType.RegEx;
                    rTextEdit.MaskUseAsDisplayFormat = true;
                    gridColumn.EditSettings = new TextEditSettings();
                    gridColumn.EditSettings = rTextEdit;

                    gridColumn.TotalSummaryContentStyle = Resources[A.X(AllStrings.ColumnRightAlign)] as Style;
                }
            }
        }
        #endregion

        #region ReportAmcRefundScreen Events ----------------<*>
        private void ReportCriteria_EditValueChanged(object sender, Report.ReportCriteriaChangedArg e)
        {
            // A change whose new value is null or an empty string is ignored. A DP or date change
            // also drops the current result, and any other non-empty change only resets the loaded
            // client list.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == Report.PropertyName.DP || e.Property == Report.PropertyName.Dates)
                    _ReportAmcRefundtDataList = null;
                NewClientDetails.ActualClients = null;
            }
        }

        void _MISReportSrvClient_GetDataReportAmcRefundCompleted(object sender, GetDataReportAmcRefundCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ReportAmcRefundtDataList = null;
                return;
            }
            // Columns are removed so they are generated again from the new source, which runs the
            // AutoGeneratingColumn handler and reapplies the masks.
            dgvReportAmcRefundScreen.Columns.Clear();
            // The reply is a compressed serialized ListContainer; GetSourceOfType takes the typed
            // row list out of it, and the property setter then sets the buttons and the lock
            // state.
            BelmeRa.Model.ListContainer rListContainer = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
            _ReportAmcRefundtDataList = rListContainer.GetSourceOfType<List<ReportAmcRefundSC>>();
        }
        #endregion

        #region ReportAmcRefundScreen IDisposable ----------------<*>
        /// <summary>
        /// Aborts any request still pending and detaches the handlers wired in the constructor and
        /// markup.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
                _MISReportSrvClient.Abort();
            _MISReportSrvClient.GetDataReportAmcRefundCompleted -= _MISReportSrvClient_GetDataReportAmcRefundCompleted;
            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;

            dgvReportAmcRefundScreen.AutoGeneratingColumn -= dgvReportAmcRefundScreen_AutoGeneratingColumn;
            CRUD = null;
            _ReportData = null;
        }
        #endregion

        #region ReportAmcRefundScreen IBaseControl Members ----------------<*>
        public string GetTitle()
        {
            // Besides returning the title, this also sets the tab header text.
            TabHeader = A.X(AllStrings.ReportAmcRefundScreen);
            return A.X(AllStrings.ReportAmcRefundScreen);
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Must run before the toolbar buttons do anything, since they call these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.RefreshFunc = ShowData;
            CRUD.ExcelFunc = ExcelData;
            CRUD.ClearFunc = ClearData;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return ReportCriteria.dpComboEdit;                
                return ReportCriteria.cmbDematDPAccountType;
            }
        }

        /// <summary>
        /// No extra parameters are supplied for the Excel export.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
    #endregion
}
