/*
 * A WPF report screen for daily hits that talks to the utilities service in two phases. On load it
 * sends a request flagged "COMBO" to fill the menu and operator combos. The refresh action sends
 * the same request with the flag empty to fill four result grids. Both calls share one completion
 * handler, which branches on COTHERDETAILS in the bound parameter object. The handler is attached
 * just before each async call and detaches itself when the response arrives. The clear action
 * undoes the post-report state, and a small converter inverts a nullable boolean for bindings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using BelmeRa.Model;
using AppControls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Utilities;
using DevExpress.Xpf.Grid;
using BelmeRa.UtilitiesRef;
using BelmeRa.DataControls;


namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for DailyHitReport.xaml
    /// </summary>
    public partial class DailyHitReport : BaseControl, IBaseControl
    {
        #region Initialization Methods

        /// <summary>
        /// Service client shared by both request kinds; Loaded replaces it, and Dispose aborts and
        /// releases it.
        /// </summary>
        UtilitiesSrvClient _UtilitiesSrvClient;

        /// <summary>
        /// Constructor
        /// Initializes the component
        /// </summary>
        public DailyHitReport()
        {
            //Main initialization
            InitializeComponent();

            // The client and parameter object created here are replaced again in
            // DailyHitReport_Loaded, so values set at this point do not survive past display.
            _UtilitiesSrvClient = ServiceFactory.GetUtilitiesSrvClient();
            //Datasource
            this.mDailyHitReportParamSC = new DailyHitReportParamSC { AllSOFTWARE = Properties.Resources.strAllSelection, CMENUSELECTION = null };
            chkEntireMenuSelection.IsChecked = true;
            this.Loaded += DailyHitReport_Loaded;
        }

        //Datasource
        public DailyHitReportParamSC mDailyHitReportParamSC
        {
            // The parameter object is the DataContext itself, so it is null whenever the
            // DataContext holds another type. Assigning it rebinds every XAML binding to the new
            // instance.
            get { return (this.DataContext as DailyHitReportParamSC); }
            set { this.DataContext = value; }
        }

        private void SetControlEnabled(bool enabled)
        {
            // Toggles the controls registered under the NAV_AdminRep resource key, and sets the
            // two selection combos explicitly.
            MyControlManager.IsEnabled(this, Properties.Resources.NAV_AdminRep, enabled);
            cmbMenuSelection.IsEnabled = enabled;
            cmbOperatorSelection.IsEnabled = enabled;
        }

        private void ReceiveService()
        {
            IsLoading = true; // Indicates the Message is the caller is still busy
            // Prepare the request 
            mDailyHitReportParamSC.COTHERDETAILS = "COMBO";
            // The handler detaches itself on completion, so each request is paired with exactly
            // one subscription.
            _UtilitiesSrvClient.GetDailyHitsDetailsCompleted += _UtilitiesSrvClient_GetDailyHitsDetailsCompleted;
            _UtilitiesSrvClient.GetDailyHitsDetailsAsync(mDailyHitReportParamSC, null);

        }

        private void FillSelectionType()
        {
            // Each entry uses the same resource string for display and value. Index 0, the
            // all-selection entry, becomes the default.
            ComboBoxSource _ComboBoxSource = new ComboBoxSource();
            _ComboBoxSource.Add(new ComboBoxData { DisplayMember = Properties.Resources.strAllSelection, CValueMember = Properties.Resources.strAllSelection });
            _ComboBoxSource.Add(new ComboBoxData { DisplayMember = Properties.Resources.strGroupSelect, CValueMember = Properties.Resources.strGroupSelect });
            _ComboBoxSource.Add(new ComboBoxData { DisplayMember = Properties.Resources.strUserSelection, CValueMember = Properties.Resources.strUserSelection });
            cmbSelectionType.ItemsSource = _ComboBoxSource;
            cmbSelectionType.SelectedIndex = 0;
        }

        /// <summary>
        /// Called by the framework when the DailyHitReport control is displayed
        /// </summary>
        private void DailyHitReport_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh parameter object resets all criteria to their defaults before the combo
            // request reads it.
            mDailyHitReportParamSC = new DailyHitReportParamSC();
            _UtilitiesSrvClient = ServiceFactory.GetUtilitiesSrvClient();

            SetControlEnabled(true);

            // Initial button state: Save on, Cancel and Submit off. A loaded report flips it, and
            // ClearButton restores it.
            CRUDControl.SetEnable(ButtonType.Save, true);
            CRUDControl.SetEnable(ButtonType.Cancel, false);
            CRUDControl.SetEnable(ButtonType.Submit, false);
            FillSelectionType();
            ReceiveService();
        }

        private void chkEntireMenuSelection_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null edit value is ignored. When checked, the menu criterion is cleared to null;
            // when unchecked, the first combo item is selected so that a concrete value is bound.
            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue))
                {
                    mDailyHitReportParamSC.CMENUSELECTION = null;
                }
                else
                {
                    cmbMenuSelection.SelectedIndex = 0;
                }
            }
        }

        private void chkEntireOperatorSelection_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Same rule as the menu checkbox, applied to COPERATORSELECTION and the operator
            // combo.
            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue))
                {
                    mDailyHitReportParamSC.COPERATORSELECTION = null;
                }
                else
                {
                    cmbOperatorSelection.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Called when the transactions completed
        /// </summary>
        private void _UtilitiesSrvClient_GetDailyHitsDetailsCompleted(object sender, GetDailyHitsDetailsCompletedEventArgs e)
        {
            // Busy state is cleared first, so an error response still ends the loading indicator.
            IsLoading = false; // Indicates the busy process ended

            // Detaching before the error check keeps the one-subscription-per-request pairing even
            // when the call fails.
            _UtilitiesSrvClient.GetDailyHitsDetailsCompleted -= _UtilitiesSrvClient_GetDailyHitsDetailsCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null); return;
            }

            // The payload is a ListContainer whose slot order matters. For combos, 0 is menus and
            // 1 is operators; for the report, slots 0 to 3 feed the four grids in turn.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            //Check for combo binding
            if (mDailyHitReportParamSC.COTHERDETAILS == "COMBO")
            {
                cmbMenuSelection.ItemsSource = _ListContainer.GetSourceOfType<ComboBoxSource>(0);
                // With the entire-menu box checked, nothing is selected (-1), consistent with a
                // null CMENUSELECTION.
                if (chkEntireMenuSelection.IsChecked.GetValueOrDefault())
                {
                    cmbMenuSelection.SelectedIndex = -1;
                }
                else
                {
                    cmbMenuSelection.SelectedIndex = 0;
                }
                cmbOperatorSelection.ItemsSource = _ListContainer.GetSourceOfType<ComboBoxSource>(1);
                cmbOperatorSelection.SelectedIndex = 0;
            }
            else
            {
                // Once a report is shown, the criteria are locked: Save is turned off and Cancel
                // and Submit are turned on until the clear action runs.
                SetControlEnabled(false);
                CRUDControl.SetEnable(ButtonType.Save, false);
                CRUDControl.SetEnable(ButtonType.Cancel, true);
                CRUDControl.SetEnable(ButtonType.Submit, true);
                grdMenu.ItemsSource = _ListContainer.GetSourceOfType<List<DailyHitReportSC>>(0);
                grdMenuHit.ItemsSource = _ListContainer.GetSourceOfType<List<DailyHitReportSC>>(1);
                grdOperatorHit.ItemsSource = _ListContainer.GetSourceOfType<List<DailyHitReportSC>>(2);
                grdSelectionHit.ItemsSource = _ListContainer.GetSourceOfType<List<DailyHitReportSC>>(3);
            }
        }
        #endregion

        #region IBaseControl Implementation
        public string GetTitle()
        {
            return Properties.Resources.TITLE_DailyHit;
        }

        public Operations GetCRUDControl()
        {
            return CRUDControl;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen supplies no backstage control.
            return null;
        }

        //Intialize the fuctionality for the Operations
        public void IntializeCRUD()
        {
            // Refresh runs the grid request, Excel exports, and Clear resets the screen.
            CRUDControl.RefreshFunc = ReceiveService1;
            CRUDControl.ExcelFunc = ExportExcelGridData;
            CRUDControl.ClearFunc = ClearButton;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Initial focus goes to cmbDP when Company.IsMultiDP is true, and otherwise to the
                // from-date editor.
                if (Company.IsMultiDP)
                {
                    return cmbDP;
                }
                else
                {
                    return fromDateEdit;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        private bool ExportExcelGridData()
        {
            // Only tblMenu is exported. The method returns true without checking the result.
            tblMenu.ExportToExcel(true);
            return true;
        }

        private bool ClearButton()
        {
            // Restores the load-time enabled and button state, resets the selection type to its
            // first entry and empties all four grids. The other criteria are left as they are.
            SetControlEnabled(true);

            CRUDControl.SetEnable(ButtonType.Save, true);
            CRUDControl.SetEnable(ButtonType.Cancel, false);
            CRUDControl.SetEnable(ButtonType.Submit, false);
            grdMenu.ItemsSource = null;
            cmbSelectionType.SelectedIndex = 0;
            grdMenuHit.ItemsSource = null;
            grdOperatorHit.ItemsSource = null;
            grdSelectionHit.ItemsSource = null;
            return true;
        }

        private bool ReceiveService1()
        {
            IsLoading = true; // Indicates the Message is the caller is still busy
            // Prepare the request 
            mDailyHitReportParamSC.COTHERDETAILS = "";
            _UtilitiesSrvClient.GetDailyHitsDetailsCompleted += _UtilitiesSrvClient_GetDailyHitsDetailsCompleted;
            _UtilitiesSrvClient.GetDailyHitsDetailsAsync(mDailyHitReportParamSC, null);

            return true;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes all the controls
        /// </summary>
        public void Dispose()
        {
            //Service instances
            if (_UtilitiesSrvClient != null)
            {
                // The client is aborted first, then its handler is detached and the reference is
                // dropped.
                _UtilitiesSrvClient.Abort();
                _UtilitiesSrvClient.GetDailyHitsDetailsCompleted -= _UtilitiesSrvClient_GetDailyHitsDetailsCompleted;
                _UtilitiesSrvClient = null; ;
            }

            //dispose the events on the page
            this.Loaded -= DailyHitReport_Loaded;
            // Handlers attached in XAML are detached explicitly here.
            chkEntireMenuSelection.EditValueChanged -= chkEntireMenuSelection_EditValueChanged;
            chkEntireOperatorSelection.EditValueChanged -= chkEntireOperatorSelection_EditValueChanged;
            //Controls
            cmbDP = null;
            cmbSelectionType = null;
            cmbMenuSelection = null;
            cmbOperatorSelection = null;
            chkEntireMenuSelection = null;
            chkEntireOperatorSelection = null;
            CRUDControl = null;
            grdMenu = null; ;
            grdMenuHit = null; ;
            grdOperatorHit = null; ;
            grdSelectionHit = null; ;
            tblMenu = null; ;
            tblMenuHit = null; ;
            tblOperatorHit = null; ;
            tblSelectionHit = null; ;
            toDateEdit = null;
            fromDateEdit = null;
            mainLayoutControl = null;
            mDailyHitReportParamSC = null;
            PrimaryControl = null;
        }
        #endregion
    }

    /// <summary>
    /// Converts a nullable boolean to its inverse, treating null like true. For example, null gives
    /// false, true gives false and false gives true.
    /// </summary>
    public class SelectionValueConvetor : System.Windows.Data.IValueConverter
    {
        public SelectionValueConvetor()
        {
        }
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A value that is not a bool makes the cast throw. That exception is wrapped in a
                // new one whose message is prefixed with the converter label.
                return (value == null || (bool)value) ? false : true;
            }
            catch (Exception ex)
            {
                throw new Exception("ConvertCheckBoxToControlEnabled:" + ex);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack returns false whatever value it receives.
            return false;
        }
        #endregion
    }
}
