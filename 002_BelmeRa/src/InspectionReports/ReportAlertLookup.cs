/*
 * Shows one of four report-alert lookup grids (theme, status, transaction or frequency), chosen by
 * the window type passed to the constructor. The constructor shows the matching layout section,
 * subscribes to the service's completion event and starts an asynchronous fetch for that same
 * window type. When the reply arrives, the handler unsubscribes itself, clears the loading flag
 * and deserializes the result into a list container. It then binds the container's first entry to
 * the grid for the active type, or shows a no-data message. Dispose aborts the service client,
 * unhooks the handler and releases the controls and lists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model;
using BelmeRa.Model.InspectionReports;

namespace BelmeRa.InspectionReports
{
    /// <summary>
    /// Interaction logic for ReportAlertLookup.xaml
    /// </summary>
    public partial class ReportAlertLookup : BaseControl, IBaseControl
    {
	    /// <summary>
	    /// Set once in the constructor and read again by the completion handler and GetTitle. Any
	    /// value other than Theme, Status or Transaction falls into the frequency branch of each
	    /// switch.
	    /// </summary>
	    private WindowType _WindowType;
        private InspectionReportsSrvClient _InspectionReportsSrvClient;
        /// <summary>
        /// Replaced by the completion handler through an "as" cast, so these lists become null when
        /// container entry 0 is not the expected list type.
        /// </summary>
        private List<ReportAlertStatusSC> ReportAlertStatusList = new List<ReportAlertStatusSC>();
        private List<ReportAlertFrequencySC> ReportAlertFrequencyList = new List<ReportAlertFrequencySC>();
        private List<ReportAlertTransactionSC> ReportAlertTransactionList = new List<ReportAlertTransactionSC>();

        public ReportAlertLookup(WindowType vWindowType)
        {
            InitializeComponent();
            // The theme grid stays disabled until theme data arrives, because only the Theme case
            // of the completion handler enables it again.
            ReportAlertThemeListView.IsEnabled = false;
            _WindowType = vWindowType;
            _InspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            // Cleared in the completion handler before the error check, so loading ends on
            // failures as well as on success.
            IsLoading = true;

            switch (_WindowType)
            {
                case WindowType.Theme:
                    {
                        ReportAlertTheme.Visibility = System.Windows.Visibility.Visible;
                        ReportAlertStatus.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertTransaction.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertFrequency.Visibility = System.Windows.Visibility.Collapsed;
                        // Only the theme case shows the outer lookup group. It also gives the
                        // theme layout group a fresh, empty data context through the
                        // ReportAlertThemeSC property.
                        ReportAlertLookupLayoutGroup.Visibility = System.Windows.Visibility.Visible;
                        ReportAlertThemeSC = new ReportAlertThemeSC();
                        break;
                    }
                case WindowType.Status:
                    {
                        ReportAlertTheme.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertStatus.Visibility = System.Windows.Visibility.Visible;
                        ReportAlertTransaction.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertFrequency.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    }
                case WindowType.Transaction:
                    {
                        ReportAlertTheme.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertStatus.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertTransaction.Visibility = System.Windows.Visibility.Visible;
                        ReportAlertFrequency.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    }
                default:
                    {
                        ReportAlertTheme.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertStatus.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertTransaction.Visibility = System.Windows.Visibility.Collapsed;
                        ReportAlertFrequency.Visibility = System.Windows.Visibility.Visible;
                        // The frequency grid's status column gets its combo items here, before the
                        // rows that use them are bound.
                        FillComboStatus();
                        break;
                    }
            }

            // The handler is attached before the call starts so the completion cannot be missed.
            // The handler then detaches itself on its first run.
            _InspectionReportsSrvClient.GetReportAlertLookupCompleted += _InspectionReportsSrvClient_GetReportAlertLookupCompleted;
            _InspectionReportsSrvClient.GetReportAlertLookupAsync(vWindowType);
        }

        /// <summary>
        /// Gets or sets the current ReportAlertThemeSC.
        /// </summary>
        /// <value>
        /// The current ReportAlertThemeSC.
        /// </value>
        private ReportAlertThemeSC ReportAlertThemeSC
        {
            // Returns null once the layout group field has been cleared, as Dispose does. The cast
            // throws if the DataContext holds a different type.
            get { return ReportAlertLayoutGroup != null ? (ReportAlertThemeSC)ReportAlertLayoutGroup.DataContext : null; }
            set { ReportAlertLayoutGroup.DataContext = value; }
        }

        /// <summary>
        /// Gets or sets the ReportAlertThemeSC list.
        /// </summary>
        /// <value>
        /// The ReportAlertThemeSC list.
        /// </value>
        private System.Collections.ObjectModel.ObservableCollection<ReportAlertThemeSC> ReportAlertThemeList
        {
            // Yields null when ItemsSource is null or is not an ObservableCollection of this type,
            // for example after ClearStartLocationList_ButtonClick.
            get { return ReportAlertThemeListView.ItemsSource as System.Collections.ObjectModel.ObservableCollection<ReportAlertThemeSC>; }
            set
            {
                ReportAlertThemeListView.ItemsSource = value;
            }

        }

        /// <summary>
        /// Stores "ACTIVE" or "INACTIVE" as the value of the CGeneralStatus column, with resource
        /// keys as display text. It assumes that column's edit settings are a ComboBoxEditSettings.
        /// </summary>
        public void FillComboStatus()
        {
            ComboBoxSource statusList = new ComboBoxSource();

            statusList.Add(new ComboBoxData() { CValueMember = "ACTIVE", DisplayMember = "General.Text.Active" });
            statusList.Add(new ComboBoxData() { CValueMember = "INACTIVE", DisplayMember = "General.Text.Inactive" });
            (FrequencyListView.Columns["CGeneralStatus"].EditSettings as ComboBoxEditSettings).ItemsSource = statusList;
        }

        /// <summary>
        /// Runs when GetReportAlertLookupAsync completes and fills only the grid that matches
        /// _WindowType.
        /// </summary>
        void _InspectionReportsSrvClient_GetReportAlertLookupCompleted(Object sender, GetReportAlertLookupCompletedEventArgs e)
        {
            // Unsubscribing first makes the handler run once per request.
            _InspectionReportsSrvClient.GetReportAlertLookupCompleted -= _InspectionReportsSrvClient_GetReportAlertLookupCompleted;

            IsLoading = false;
            // On error, a service error message is shown and no grid is bound. In the theme case
            // this leaves the theme grid disabled.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Every branch below reads entry 0 of this container.
            ListContainer lContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            switch (_WindowType)
            {
                case WindowType.Theme:
                    {
                        // Theme data is wrapped in an ObservableCollection so the
                        // ReportAlertThemeList getter can read it back. The other branches bind
                        // plain lists.
                        ReportAlertThemeList = lContainer.GetSourceOfType<List<ReportAlertThemeSC>>(0).ToObservableCollection();
                        ReportAlertThemeListView.IsEnabled = true;
                        break;
                    }
                case WindowType.Status:
                    {
                        ReportAlertStatusList = lContainer[0] as List<ReportAlertStatusSC>;
                        // Both a null list (wrong type in entry 0) and an empty list lead to the
                        // same no-data message.
                        if (ReportAlertStatusList != null && ReportAlertStatusList.Count > 0)
                        {
                            StatusListView.ItemsSource = ReportAlertStatusList;
                        }
                        else
                            ShowInformation("General.Msg.Information.Inquiry.NoData");

                        break;
                    }
                case WindowType.Transaction:
                    {
                        ReportAlertTransactionList = lContainer[0] as List<ReportAlertTransactionSC>;
                        if (ReportAlertTransactionList != null && ReportAlertTransactionList.Count > 0)
                        {
                            ReportAlertTransactionListView.ItemsSource = ReportAlertTransactionList;
                        }
                        else
                            ShowInformation("General.Msg.Information.Inquiry.NoData");

                        break;
                    }
                default:
                    {
                        ReportAlertFrequencyList = lContainer[0] as List<ReportAlertFrequencySC>;
                        if (ReportAlertFrequencyList != null && ReportAlertFrequencyList.Count > 0)
                        {
                            FrequencyListView.ItemsSource = ReportAlertFrequencyList;
                            // The outer condition already guarantees at least one row, so editing
                            // starts on the frequency table view whenever rows are bound.
                            if (ReportAlertFrequencyList.Count > 0)
                                FrequencyMyTableView.BeginEdit();
                        }
                        else
                            ShowInformation("General.Msg.Information.Inquiry.NoData");

                        break;
                    }
            }
        }

        /// <summary>
        /// Empties the theme grid by setting its ItemsSource to null, then moves focus back to the
        /// grid.
        /// </summary>
        private bool ClearStartLocationList_ButtonClick()
        {
            ReportAlertThemeList = null;
            ReportAlertThemeListView.Focus();
            return true;
        }

        /// <summary>
        /// Exports the status table view to Excel.
        /// </summary>
        private bool ExportReportHeadingToExcel_ButtonClick()
        {
            StatusMyTableView.ExportToExcel(true); ;
            return true;
        }
        #region IBaseControl Members
        /// <summary>
        /// Aborts any pending request before the fields are dropped, so no further completion work
        /// reaches this control.
        /// </summary>
        public void Dispose()
        {
            if (_InspectionReportsSrvClient != null)
            {
                _InspectionReportsSrvClient.Abort();
                // The handler is detached here as well, because it only removes itself when a
                // reply actually arrives.
                _InspectionReportsSrvClient.GetReportAlertLookupCompleted -= _InspectionReportsSrvClient_GetReportAlertLookupCompleted;
                _InspectionReportsSrvClient = null;
            }
            // The theme grid's ItemsSource is cleared while the field still references the grid,
            // because the field is set to null two lines later.
            ReportAlertThemeListView.ItemsSource = null;
            StatusMyTableView = null;
            ReportAlertThemeListView = null;
            ComboCStatus = null;
            ReportAlertLookupOperations = null;
            StatusListView = null;
            ReportAlertStatusMyTableView = null;
            ReportAlertTransactionListView = null;
            ReportAlertTransactionMyTableView = null;
            FrequencyListView = null;
            FrequencyMyTableView = null;
            ReportAlertLayoutGroup = null;
            ReportAlertLookupLayoutGroup = null;
            ReportAlertTheme = null;
            ReportAlertStatus = null;
            ReportAlertTransaction = null;
            ReportAlertFrequency = null;
            ReportAlertFrequencyList = null;
            ReportAlertStatusList = null;
            ReportAlertTransactionList = null;
            // Releases the two text controls.
            StartLocationValuesText = null;
            StartLocationDescriptionText = null;
        }

        /// <summary>
        /// Returns a bracketed title key for the active window type. Unknown types get the
        /// frequency title, matching the default branches elsewhere.
        /// </summary>
        public string GetTitle()
        {
            switch (_WindowType)
            {
                case WindowType.Theme:
                    {
                        return "[IR][ReportAlertLookup.Text.Title.Theme]";
                    }
                case WindowType.Status:
                    {
                        return "[IR][ReportAlertLookup.Text.Title.Status]";
                    }
                case WindowType.Transaction:
                    {
                        return "[IR][ReportAlertLookup.Text.Title.Transaction]";
                    }
                default:
                    {
                        return "[IR][ReportAlertLookup.Text.Title.Frequency]";
                    }
            }
        }
        /// <summary>
        /// This lookup supplies no CRUD operations control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }
        /// <summary>
        /// No backstage control is provided.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Left empty because no CRUD control is supplied.
        /// </summary>
        public void IntializeCRUD()
        {
        }
        /// <summary>
        /// Always returns the theme grid, even when the view is collapsed for another window type.
        /// After Dispose it returns null.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return ReportAlertThemeListView;
            }
        }
        /// <summary>
        /// No Excel parameters are provided for this lookup.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
