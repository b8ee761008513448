/*
 * Loads alert frequency rows for one window type into an editable grid and keeps the grid's
 * current row as the DataContext. The constructor creates the service client, starts the
 * asynchronous lookup and fills the status combo column, then focuses the control once it has
 * loaded. When the lookup completes, the rows become an ObservableCollection bound to the grid,
 * and if there are any the view enters edit mode and saving is turned on. IntializeCRUD hands the
 * Save, Validate and Excel buttons to this control's functions, and Dispose detaches grid events
 * before dropping references.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Forms;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.TransactionsRef;
using System.Windows;
using BelmeRa.InspectionReportsRef;
using System.Collections.ObjectModel;
using BelmeRa.Model.InspectionReports;
using BelmeRa.Model.Transactions;
using BelmeRa.BLL;
using AppControls;

namespace BelmeRa.InspectionReports
{
    public partial class ReportAlertFrequency : BaseControl, IBaseControl
    {
        InspectionReportsSrvClient vInspectionReportsSrvClient;

        /// <summary>
        /// Passed to the service so the lookup returns rows for this window type.
        /// </summary>
        private WindowType CurrWindowType { get; set; }
        /// <summary>
        /// Holds the grid's current row, assigned in the CurrentItemChanged handler; the direct
        /// cast throws InvalidCastException if the DataContext holds another type.
        /// </summary>
        public ReportAlertFrequencySC FIUTransactionRemarkData
        {
            get { return (ReportAlertFrequencySC)this.DataContext; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Backed directly by the grid's ItemsSource, so setting it rebinds the grid and setting
        /// null empties it.
        /// </summary>
        public ObservableCollection<ReportAlertFrequencySC> CurrReportAlertFrequencyDetails
        {
            get { return (ObservableCollection<ReportAlertFrequencySC>)dgvGridDetails.ItemsSource; }
            set { dgvGridDetails.ItemsSource = value; }
        }
        string vTransID = string.Empty;
        private string SELECTSTRING;
        private int selIndex;
        private string InsertQry;
        #region C. Constructor
        public ReportAlertFrequency(WindowType vWindowType)
        {
            InitializeComponent();
            vInspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            FIUTransactionRemarkData = new ReportAlertFrequencySC();
            // Saving stays off until the lookup returns at least one row.
            Operations.AllowSaving = false;
            this.CurrWindowType = vWindowType;
            // The lookup is asynchronous, so its rows arrive after the constructor has returned;
            // the combo fill only needs the columns that InitializeComponent has already created.
            FillGridData();
            FillComboStatus();
            this.Loaded += FIUTransactionRemark_Loaded;
        }



        private void FIUTransactionRemark_Loaded(object sender, RoutedEventArgs e)
        {
            // Removed at once so the focus call runs only on the first Loaded.
            this.Loaded -= FIUTransactionRemark_Loaded;
            bool vResult = this.Focus();
        }
        #endregion C. Constructor
        #region D. Private Methods

        #region 1. FillData

        private void FillGridData()
        {
            IsLoading = true;
            // Subscribed per call and removed inside the handler, so repeated lookups never stack
            // handlers.
            vInspectionReportsSrvClient.GetReportAlertLookupCompleted += _InspectionReportsSrvClient_GetReportAlertLookupCompleted;
            vInspectionReportsSrvClient.GetReportAlertLookupAsync(CurrWindowType);
          
        }
        #endregion 1. FillData

        private bool SaveData()
        {
            // Reads the row states, then rebuilds InsertQry from empty by putting the same text at
            // its start and appending it again at its end, and marks the control as loading.
            tblDetails.GetRowStates<ReportAlertFrequencySC>(true);
            InsertQry = string.Empty;
            InsertQry = InsertQry.Insert(0, A.Set(47846));
            InsertQry = InsertQry.Insert(InsertQry.Length, A.Set(47846));
            IsLoading = true;
            return true;
        }

        #region IBaseControl Members
        private bool Validation()
        {
            // Stores the select string, then passes only when selIndex is at least 1; otherwise an
            // information message is shown and false blocks the save.
            SELECTSTRING = GetSelectString();
            if(selIndex < 1)
            {
                ShowInformation(A.Set(47944), ShowMessageOnUIThread);
                return false;
            }
            return true;
        }
        private bool OnExcel()
        {
    
            return true;
        }

       
        #endregion
        #region 5. String and Datatable

        private string GetSelectString()
        {
            // Gathers each grid row together with its row state, keyed by the row object.
            Dictionary<ReportAlertFrequencySC, AppControls.RowState> vDataRowDict = tblDetails.GetRowStates<ReportAlertFrequencySC>(true);

            return null;
        }
        public void FillComboStatus()
        {
            ComboBoxSource statusSource = new ComboBoxSource();

            // The status column offers two entries, each with a value and a display text.
            statusSource.Add(new ComboBoxData()
            {
                CValueMember = A.Set(4407),
                DisplayMember = A.Set(141207)
            });
            statusSource.Add(new ComboBoxData()
            {
                CValueMember = A.Set(10297),
                DisplayMember = A.Set(141202)
            });

            ((ComboBoxEditSettings)dgvGridDetails.Columns[A.Set(532186)].EditSettings).ItemsSource = statusSource;
        }
        #endregion 5. String and Datatable
        #endregion D. Private Methods

        #region B. Events


        /// <summary>
        /// DgvDematRejectDetails_CurrentItemChanged : View Row Changed, Details should show Accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvDematRejectDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null NewItem, as when the grid has no rows, leaves the previous row as the
            // DataContext.
            if (e.NewItem != null)
            {
                FIUTransactionRemarkData = (ReportAlertFrequencySC)e.NewItem;
            }
        }


        /// <summary>
        /// tblDetails_CellValueChanging
        /// Validation of LongTextEdit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvDematRejectDetailsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to one column trigger this; each such edit gives that column a new masked
            // text editor and writes a fixed value into another cell of the same row.
            if (e.Column.FieldName == A.Set(48181))
            {
                TextEditSettings vLongTextEditSettings = new TextEditSettings();
                vLongTextEditSettings.MaskType = MaskType.Custom;
                vLongTextEditSettings.Mask =A.Set(48198);
                vLongTextEditSettings.MaskUseAsDisplayFormat = true;
                dgvGridDetails.Columns[A.Set(48181)].EditSettings = vLongTextEditSettings;
                vLongTextEditSettings = null;
                dgvGridDetails.SetCellValue(e.RowHandle,A.Set(48031), A.Set(48243));
            }
        }
        private void DgvDematRejectDetailsView_ShowGridMenu(object sender, DevExpress.Xpf.Grid.GridMenuEventArgs e)
        {
            // Each menu entry is cast to BarItem, and any that fails the cast or has null content
            // throws and is skipped by the empty catch, so only matching bar items are disabled.
            foreach (DevExpress.Xpf.Bars.IBarManagerControllerAction item in e.Customizations)
            {
                try
                {
                    DevExpress.Xpf.Bars.BarItem vBarItem = (DevExpress.Xpf.Bars.BarItem)item;
                    if (vBarItem.Content.ToString() == A.Set(48346))
                        vBarItem.IsEnabled = false;


                }
                catch (Exception)
                {
                }
            }
        }

        #endregion B. Events
        #region IBaseControl Members

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Handlers are detached before the grid and view fields are nulled below.
            dgvGridDetails.CurrentItemChanged -= DgvDematRejectDetails_CurrentItemChanged;
            tblDetails.CellValueChanging -= DgvDematRejectDetailsView_CellValueChanging;
            Operations = null;
            // Setting this to null clears the grid's ItemsSource through the property setter.
            if (CurrReportAlertFrequencyDetails != null)
                CurrReportAlertFrequencyDetails = null;
            if (dgvGridDetails != null)
            {
                dgvGridDetails.DataContext = null;
                dgvGridDetails.TotalSummary.Clear();
                dgvGridDetails.GroupSummary.Clear();
                dgvGridDetails.ItemsSource = null;
                dgvGridDetails.Columns.Clear();
                dgvGridDetails = null;
                tblDetails = null;
            }
            MainLayout = null;
            vTransID = null;
            InsertQry = null;
            SELECTSTRING = null;
            FIUTransactionRemarkData = null;
        }
        public string GetTitle()
        {
            string returnString = string.Empty;
            // Also sets the tab header, so calling GetTitle has that side effect.
            TabHeader = A.Set(532203);
            return A.Set(532203);
        }
        public Operations GetCRUDControl()
        {
            return Operations;
        }
        public void IntializeCRUD()
        {
            Operations.SaveFunc = SaveData;
            Operations.ValidateFunc = Validation;
            Operations.ExcelFunc = OnExcel;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// DefaultFocusableControl
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return dgvGridDetails;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        #region MyRegion
        void _InspectionReportsSrvClient_GetReportAlertLookupCompleted(object sender, GetReportAlertLookupCompletedEventArgs e)
        {
            // IsLoading is cleared before the error check so that it ends on both paths.
            vInspectionReportsSrvClient.GetReportAlertLookupCompleted -= _InspectionReportsSrvClient_GetReportAlertLookupCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? vReturn = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                // The payload is a compressed serialized ListContainer, unpacked to a list of rows
                // and wrapped in an ObservableCollection so that grid edits track the same
                // objects.
                List<ReportAlertFrequencySC> lst = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<ReportAlertFrequencySC>>();
                CurrReportAlertFrequencyDetails =MyExtendedMethods.ToObservableCollection(lst);
            }
            // With one or more rows the view enters edit mode and saving is enabled; an empty list
            // only shows a message, and saving stays off.
            if (CurrReportAlertFrequencyDetails.Count > 0)
            {
                tblDetails.BeginEditExtended();
                Operations.AllowSaving = true;
            }
            else
                ShowInformation(A.Set(22228));
            

        }
      

        void _TransactionsSrvClient_SaveFIUTransactionRemarkDetailsCompleted(object sender, SaveFIUTransactionRemarkDetailsCompletedEventArgs e)
        {
            // On success, the saved message is followed by an information message whose callback
            // resets the screen.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ShowInformation(e.Result, FIUTransactionRemarkSaved);
            }
        }
        private void ShowMessageOnUIThread()
        {
            Dispatcher.BeginInvoke(() =>
            {
            });
        }
        private void FIUTransactionRemarkSaved()
        {
            // Reset after a save: a fresh DataContext, an empty grid and saving turned off until
            // new rows are loaded.
            FIUTransactionRemarkData = new ReportAlertFrequencySC();
            CurrReportAlertFrequencyDetails = new ObservableCollection<ReportAlertFrequencySC>();
            Operations.AllowSaving = false; 
        }
        #endregion
    }
}
