/*
 * Shows report alert records in a grid, lets the user set a check frequency on the focused record
 * and saves it through an asynchronous inspection reports service. The constructor requests lookup
 * data, and the lookup handler fills the grid and the frequency combo from one deserialized
 * container. Focusing a grid row binds that row to the layout as the current record and starts an
 * edit on it, so Cancel can roll changes back. Each service completion handler is attached just
 * before its call and detached when it fires, and IsLoading is set for the duration of the call.
 * The Operations control reaches save, cancel, validate and Excel through delegates set in
 * IntializeCRUD.
 */
using AppControls;
using System;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using System.Collections.ObjectModel;
using BelmeRa.Model.InspectionReports;
using System.Windows;
using System.Collections.Generic;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Newtonsoft.Json;
using BelmeRa.InspectionReportsRef;
using DevExpress.Xpf.Grid.TreeList;

namespace BelmeRa.InspectionReports
{
    /// <summary>
    /// Interaction logic for ReportAlertTheme.xaml
    /// </summary>
    public partial class ReportAlertTheme : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region "Field Declaration"
        /// <summary>
        /// Shared by the lookup and save calls; Dispose aborts it and sets it to null.
        /// </summary>
        private InspectionReportsSrvClient mInspectionReportsSrvClient;
        DateTime? DateNow;
        private List<RegionMasterSC> Regions { get; set; }
        private string mForEmailId = string.Empty;

        #endregion

        public ReportAlertTheme()
        {
            this.InitializeComponent();
            mInspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            this.ReportAlertThemeSC = new ReportAlertThemeSC();
            fillLookup();
            SetControlsEnable(false);
            // VoidModify runs after the disable call, so it re-enables the controls and the grid
            // and starts an edit on the empty record; the form therefore opens editable.
            VoidModify();
            dgvBranchDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvBranchDetails_CurrentItemChanged);
        }
        /// <summary>
        /// The current record is whatever object is the layout's DataContext. The getter returns
        /// null once the layout control has been set to null in Dispose, or when the context is not
        /// a ReportAlertThemeSC.
        /// </summary>
        private BelmeRa.Model.InspectionReports.ReportAlertThemeSC ReportAlertThemeSC
        {
            get { return this.layoutControl1 != null ? this.layoutControl1.DataContext as BelmeRa.Model.InspectionReports.ReportAlertThemeSC : null; }
            set { this.layoutControl1.DataContext = value; }
        }

        /// <summary>
        /// Returns null until the lookup result arrives, or when the grid source is not this
        /// collection type; SetOperationsPermission treats null as having no data.
        /// </summary>
        private ObservableCollection<ReportAlertThemeSC> BranchMasterList
        {
            get
            {
                return dgvBranchDetails.ItemsSource as ObservableCollection<BelmeRa.Model.InspectionReports.ReportAlertThemeSC>;
            }
            set
            {
                dgvBranchDetails.ItemsSource = value;
            }
        }

        /// <summary>
        /// Disables the grid so the focused row cannot change while a record is being entered, and
        /// selects the first frequency entry.
        /// </summary>
        private bool VoidAdd()
        {
            SetControlsEnable(true);
            dgvBranchDetails.IsEnabled = false;
            cboFrequency.SelectedIndex = 0;
            return true;
        }

        /// <summary>
        /// Logs the action with the current button state and a 1/0 branch-login flag, then
        /// snapshots the bound record with BeginEdit.
        /// </summary>
        private void VoidModify()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, cOperations.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.BusinessName.BRANCH_LOGIN ? 1 : 0);
            ReportAlertThemeSC.BeginEdit();
            dgvBranchDetails.IsEnabled = true;
            SetControlsEnable(true);
        }

        /// <summary>
        /// Returns true as soon as the request is sent; success and failure are handled in the save
        /// completion handler.
        /// </summary>
        private bool VoidSaveAsync()
        {
            string msgFor = string.Empty;

            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.cOperations.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.BusinessName.BRANCH_LOGIN ? 1 : 0);
            string CurrentFormstate = Extensions.GetCurrentFormState(this.cOperations);
            IsLoading = true;
            // Attached for each save and detached inside the handler, so each save gets exactly
            // one callback.
            mInspectionReportsSrvClient.SaveReportAlertFrequencyDtlsCompleted += new EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs>(_InspectionReportsSrvClient_SaveReportAlertFrequencyDtlsCompleted);
            mInspectionReportsSrvClient.SaveReportAlertFrequencyDtlsAsync(ReportAlertThemeSC);
            return true;
        }

        private bool VoidCancel()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.cOperations.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.BusinessName.BRANCH_LOGIN ? 1 : 0);
            // CancelEdit restores the values captured by BeginEdit when the row was last loaded.
            // The current record is then reset from the focused row.
            ReportAlertThemeSC.CancelEdit();
            dgvBranchDetails.IsEnabled = true;
            SetControlsEnable(false);
            // Rebinds the layout to the focused row and takes a new BeginEdit snapshot.
            VoidPageLoad();
            return true;
        }

        /// <summary>
        /// Valid only when every validated editor inside layoutControl1 passes.
        /// </summary>
        private bool VoidValidate()
        {
            return AppControls.MyValidationHelper.IsValid(this.layoutControl1);
        }

        #region PageLoad

        /// <summary>
        /// Logs a refresh only when a record is bound; in every case it returns true.
        /// </summary>
        private bool VoidRefresh()
        {
            if (ReportAlertThemeSC != null)
            {
                string CurrentFormstate = Extensions.GetCurrentFormState(this.cOperations);
                AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, A.BusinessName.FORM_REFRESH, User.Current.IsBranchLogin == A.BusinessName.BRANCH_LOGIN ? 1 : 0);
                this.IsLoading = true;
            }

            return true;
        }

        /// <summary>
        /// Edit and delete are allowed only when both the grid list and the current record exist.
        /// For example, before the lookup returns the list is null, so both are disabled.
        /// </summary>
        private void SetOperationsPermission()
        {
            if (BranchMasterList == null || ReportAlertThemeSC == null)
            {
                cOperations.AllowDeleting = false;
                cOperations.AllowEditing = false;
                return;
            }

            cOperations.AllowDeleting = true;
            cOperations.AllowEditing = true;
        }

        /// <summary>
        /// If the focused row's data is not a ReportAlertThemeSC, the current record becomes null
        /// and no edit is started.
        /// </summary>
        private void VoidPageLoad()
        {
            ReportAlertThemeSC = tvDgvBranchDetails.FocusedRowData.Row as ReportAlertThemeSC;
            if (ReportAlertThemeSC != null)
            {
                // This snapshot is what VoidCancel restores with CancelEdit.
                ReportAlertThemeSC.BeginEdit();
            }
            SetOperationsPermission();
        }
        private void fillLookup()
        {
            if (Company.IsMultiDP == false)
            {
                Int32 DP = Company.Current.NFIRMNUMBER;
            }

            // Cleared by the lookup completion handler, on both success and error.
            this.IsLoading = true;
            mInspectionReportsSrvClient.GetReportAlertLookupCompleted+=new EventHandler<GetReportAlertLookupCompletedEventArgs>(_InspectionReportsSrvClient_GetReportAlertLookupCompleted);
            mInspectionReportsSrvClient.GetReportAlertLookupAsync(WindowType.InspectionReportAlert);


        }

        #endregion
        #region"Control Manger"

        /// <summary>
        /// Toggles every control registered under the CONTROL_GROUP name on this form.
        /// </summary>
        private void SetControlsEnable(bool enable)
        {
            MyControlManager.IsEnabled(this, A.BusinessName.CONTROL_GROUP, enable);
        }
        #endregion

        #region Events

        private void DgvBranchDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Keeps the layout bound to whichever row has focus after each change of the current
            // item.
            VoidPageLoad();
        }

        private void cboFrequency_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(cboFrequency.SelectedItem)))
            {
                return;
            }
            var selectedFrequency = cboFrequency.SelectedItem as ComboBoxData;

            if (selectedFrequency != null)
            {
                ReportAlertThemeSC.NCHKFREQUENCY = Convert.ToDouble(selectedFrequency.CValueMember);
            }
        }

        #endregion

        #region "SearchHelp Service Completed"
        private void _InspectionReportsSrvClient_SaveReportAlertFrequencyDtlsCompleted(object sender, SaveReportAlertFrequencyDtlsCompletedEventArgs e)
        {
            mInspectionReportsSrvClient.SaveReportAlertFrequencyDtlsCompleted-=new EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs>(_InspectionReportsSrvClient_SaveReportAlertFrequencyDtlsCompleted);
            // On error, the form stays editable and the edit stays open, so the user can retry.
            if (e.Error == null)
            {            
                ShowSavedSuccessfully(e.Result);
                
                // EndEdit commits before VoidPageLoad, because VoidPageLoad starts a new BeginEdit
                // on the focused row.
                ReportAlertThemeSC.EndEdit();
                VoidPageLoad();
                SetControlsEnable(false);
                dgvBranchDetails.IsEnabled = true;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

            IsLoading = false;
        }


        private void _InspectionReportsSrvClient_GetReportAlertLookupCompleted(object sender, GetReportAlertLookupCompletedEventArgs e)
        {
            mInspectionReportsSrvClient.GetReportAlertLookupCompleted -= new EventHandler<GetReportAlertLookupCompletedEventArgs>(_InspectionReportsSrvClient_GetReportAlertLookupCompleted);

            // On error, the grid and combo keep their previous sources.
            if (e.Error == null)
            {
                ListContainer List = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The first List<ReportAlertThemeSC> entry in the container becomes the grid's
                // observable source.
                BranchMasterList = List.GetSourceOfType<List<ReportAlertThemeSC>>(0).ToObservableCollection();
                // The first ComboBoxSource entry supplies the frequency choices.
                cboFrequency.ItemsSource = List.GetSourceOfType<ComboBoxSource>(0);
            }

            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            IsLoading = false;
        }
        #endregion

       

        /// <summary>
        /// The form has no backstage panel.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        private bool VoidExcel_Click()
        {
            // Exports the rows as shown in the tree view.
            tvDgvBranchDetails.ExportToExcel(true);
            return true;
        }

        #region IBaseControl Members
        /// <summary>
        /// Aborts any pending call and detaches both service handlers before dropping the client,
        /// so a late completion cannot reach a disposed form.
        /// </summary>
        public void Dispose()
        {
            if (mInspectionReportsSrvClient != null)
            {
                mInspectionReportsSrvClient.Abort();
                mInspectionReportsSrvClient.SaveReportAlertFrequencyDtlsCompleted -= new EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs>(_InspectionReportsSrvClient_SaveReportAlertFrequencyDtlsCompleted);
                mInspectionReportsSrvClient.GetReportAlertLookupCompleted -= new EventHandler<GetReportAlertLookupCompletedEventArgs>(_InspectionReportsSrvClient_GetReportAlertLookupCompleted);
                mInspectionReportsSrvClient = null;
            }

            this.ReportAlertThemeSC = null;
            this.Regions = null;
            this.BranchMasterList = null;
            // Control handlers are removed before the controls are set to null, and the combo's
            // items are cleared before the combo reference is dropped.
            dgvBranchDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvBranchDetails_CurrentItemChanged);
            cboFrequency.SelectedIndexChanged -= new RoutedEventHandler(cboFrequency_SelectedIndexChanged);
            cboEntryType = null;
            layoutControl1 = null;
            txtFrequency = null;
            cboFrequency.ItemsSource = null;
            cboFrequency = null;
            dgvBranchDetails = null;
            tvDgvBranchDetails = null;
            cOperations = null;
            mForEmailId = null;
            txtRemarks = null;
        }
        #endregion

        public string GetTitle()
        {
            return A.BusinessName.REPORT_ALERT_THEME_TITLE;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return cOperations;
        }

        #region IBaseControl Members
        public void IntializeCRUD()
        {
            // Only these four delegates are assigned here.
            cOperations.SaveFunc = VoidSaveAsync;
            cOperations.CancelFunc = VoidCancel;
            cOperations.ValidateFunc = VoidValidate;
            cOperations.ExcelFunc = VoidExcel_Click;
        }

        public Control DefaultFocusableControl
        {
            // The frequency combo receives focus when the form opens.
            get { return cboFrequency; }
        }

        #endregion
    }
}
