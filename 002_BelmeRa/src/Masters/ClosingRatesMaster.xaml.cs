/*
 * A WPF screen for viewing and maintaining closing rates per exchange over a date range, working
 * through asynchronous calls to a masters service client. A load request fetches rates for two
 * dates and a market code. The first reply also fills both criteria combo boxes, and every reply
 * fills the grid, filtered by the selected criterion. The Operations toolbar runs add, edit, save,
 * cancel, delete and refresh through callbacks set in IntializeCRUD, and these switch between a
 * browse layout and an edit panel. The bound record lives in LayoutControlMain's DataContext and
 * the list in gridControl2's ItemsSource, so those controls are the shared state. Each save,
 * delete or load subscribes its completion handler just before the call, and that handler removes
 * itself when the reply arrives.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using System.Linq;
using System.Windows.Input;
using BelmeRa.MastersRef;

namespace BelmeRa.Masters
{
    public partial class ClosingRatesMaster : BaseControl, IBaseControl
    {

        private MastersSrvClient proxy = null;
        private WindowType mWindowType;
        /// <summary>
        /// Full ISIN list, cached after the first search-button fetch; while null, validation falls
        /// back to one lookup per typed code.
        /// </summary>
        private List<ISINDetailsSC> _ISIN;
        /// <summary>
        /// Unfiltered rows from the latest load, kept apart from the filtered list that the grid
        /// shows.
        /// </summary>
        public ObservableCollection<ClosingRatesSC> mClosingRatesSC { get; set; }
        /// <summary>
        /// Stored as the layout's DataContext, so assigning a record rebinds every edit field at
        /// once; the getter returns null once LayoutControlMain has been cleared by Dispose.
        /// </summary>
        private ClosingRatesSC ClosingRatesSC
        {
            get
            {
                if (LayoutControlMain != null)
                {
                    return (ClosingRatesSC)LayoutControlMain.DataContext;
                }
                return null;
            }
            set
            {
                LayoutControlMain.DataContext = value;
            }
        }

        /// <summary>
        /// Reads through the grid's ItemsSource, so it returns null whenever the grid holds no
        /// ObservableCollection of ClosingRatesSC.
        /// </summary>
        public ObservableCollection<ClosingRatesSC> ClosingRateList
        {
            get
            {
                return gridControl2.ItemsSource as ObservableCollection<ClosingRatesSC>;
            }
            set
            {
                gridControl2.ItemsSource = value;
            }
        }
        /// <summary>
        /// Sets up browse mode and starts the first load for today's date, using the fixed default
        /// market code and an apply-to-all flag of 1.
        /// </summary>
        public ClosingRatesMaster(WindowType vWindowType)
        {
            InitializeComponent();
            
            proxy = ServiceFactory.GetMastersSrvClient();
            // The ISIN handler stays attached for the control's lifetime and is removed only in
            // Dispose, unlike the load and save handlers, which are attached per call.
            proxy.GetMasterISINDetailsCompleted += Master_GetMasterISINDetailsCompleted;

                      
            this.mWindowType = vWindowType;

            // Enables the EnableDisable-tagged editors before the panel is collapsed and a blank
            // record is bound.
            SetEnableDisable(true);
            SearchGridControlTableView(Visibility.Collapsed);
            ClosingRatesSC = new ClosingRatesSC();

            dateEdit1.DateTime = System.DateTime.Now;
            dateEdit2.DateTime = System.DateTime.Now;

            fnLoadMarketValues(0, dateEdit1.DateTime, dateEdit2.DateTime, "119841",1);
            // This must come after the bind above, because the property writes into whichever
            // record is currently the DataContext.
            ClosingRatesSC.DMARKETRATEASON = System.DateTime.Now;

            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            gridControl2.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvExchangeList_CurrentItemChanged);
        }

        #region Private Methods

        /// <summary>
        /// Reloads for the chosen dates and criterion, passing 0 as the apply-to-all flag where the
        /// constructor passes 1. With nothing selected it falls back to the same default code the
        /// constructor uses.
        /// </summary>
        private bool BackStageRefresh()
        {
            IsLoading = true;
            int nFirmNo = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;

            ComboBoxData data = cboCriteria.SelectedItem as ComboBoxData;
            string marketType;
            if (cboCriteria.SelectedItem == null)
            {
                marketType = "119841";
            }
            else
            {
                marketType = data.CValueMember;
            }

            fnLoadMarketValues(nFirmNo, dateEdit1.DateTime, dateEdit2.DateTime, marketType,0);
            dateEdit1.Focus();
            return true;
        }
        /// <summary>
        /// Shows the edit panel with a fresh record and locks the grid, so the focused row cannot
        /// rebind the form during entry. Edit and delete stay off until the record is saved or
        /// cancelled.
        /// </summary>
        private bool Add()
        {
            SetEnableDisable(true);
            SearchGridControlTableView(Visibility.Visible);
            gridControl2.IsEnabled = false;
            cboCriteria_1.IsEnabled = true;
            ClosingRatesSC = new ClosingRatesSC();
            dateEdit5.Focus();
            ClosingRatesSC.DMARKETRATEASON = System.DateTime.Now;
            Operations1.AllowEditing = false;
            Operations1.AllowDeleting = false;
            // Clears any exchanges left selected in the multi-select combo by an earlier edit.
            cboCriteria_1.EditValue = null;
            return true;
        }
        /// <summary>
        /// Reverts changes made since BeginEdit in Edit, then goes back to browse mode and rebinds
        /// the form to the grid's focused row. The new record from Add is dropped by that rebind.
        /// </summary>
        private bool CancelADD()
        {
            ClosingRatesSC.CancelEdit();
            SetEnableDisable(false);
            cboCriteria_1.IsEnabled = true;
            SearchGridControlTableView(Visibility.Collapsed);
            gridControl2.IsEnabled = true;
            SetFocusedRowValues();
            dateEdit1.Focus(); 
           
            return true;
        }
        private bool ValidateADD()
        {
            return MyValidationHelper.IsValid(LayoutControlMain);
        }
        /// <summary>
        /// The exchange on the saved record comes from the filter combo cboCriteria, not from the
        /// edit combo. The form state string is sent both as an argument and as the call's user
        /// state, and the completion handler reads it back.
        /// </summary>
        private bool SaveADD()
        {
            string currentFormState = string.Empty;
            currentFormState = Operations1.GetCurrentFormState();
            IsLoading = true;

        
            ComboBoxData data = cboCriteria.SelectedItem as ComboBoxData;
            string marketType;
            if (cboCriteria.SelectedItem == null)
            {
                marketType = "119841";
            }
            else
            {
                marketType = data.CValueMember;
            }
            ClosingRatesSC.CEXCHANGEID = marketType;
            ClosingRatesSC.DFROMDATE = dateEdit1.DateTime;
            ClosingRatesSC.DTODATE = dateEdit2.DateTime;
            proxy.SaveClosingRatesCompleted += new EventHandler<SaveClosingRatesCompletedEventArgs>(Master_SaveClosingRatesCompleted);
            proxy.SaveClosingRatesAsync(fnGetParameters(), currentFormState, ClosingRatesSC, currentFormState);
            return true;
        }
        /// <summary>
        /// BeginEdit records the row's values so that CancelADD can restore them. The row's
        /// exchange is preselected in the locked multi-select combo; more entries selected there
        /// before saving each become a statement in fnGetParameters.
        /// </summary>
        private bool Edit()
        {
            ClosingRatesSC.BeginEdit();
            cboCriteria_1.EditValue = ClosingRatesSC.CEXCHANGEID;
            SetEnableDisable(true);
            cboCriteria_1.IsEnabled = false;
            SearchGridControlTableView(Visibility.Visible);
            gridControl2.IsEnabled = false;
            dateEdit5.Focus();
            return true;
        }

        /// <summary>
        /// Goes through the same save service call as SaveADD. The server receives the current form
        /// state, and since that state is not AddingNew, the payload gets one statement per
        /// exchange selected in cboCriteria_1.
        /// </summary>
        private bool Delete()
        {
            string currentFormState = string.Empty;
            currentFormState = Operations1.GetCurrentFormState();
            IsLoading = true;

            proxy.SaveClosingRatesCompleted += new EventHandler<SaveClosingRatesCompletedEventArgs>(Master_SaveClosingRatesCompleted);
            proxy.SaveClosingRatesAsync(fnGetParameters(), currentFormState, ClosingRatesSC, currentFormState);
            return true;
        }
        #endregion
        /// <summary>
        /// Dates are sent as dd/MMM/yyyy text, and DFrom and DTo must have values or .Value throws.
        /// The handler is attached before the call so that it is in place when the reply arrives.
        /// </summary>
        private void fnLoadMarketValues(int nFirmNo, DateTime? DFrom, DateTime? DTo, string marketcode,int cAppltoall)
        {
            IsLoading = true;
            proxy.GetClosingRatesCompleted += new EventHandler<GetClosingRatesCompletedEventArgs>(Master_GetClosingRatesCompleted);
            proxy.GetClosingRatesAsync(DFrom.Value.ToString("dd/MMM/yyyy"), DTo.Value.ToString("dd/MMM/yyyy"), marketcode, cAppltoall, null);
        }
        /// <summary>
        /// Collapsed means browse mode: the filter and main groups show and the right-hand edit
        /// panel hides. Visible means edit mode and gives the reverse.
        /// </summary>
        private void SearchGridControlTableView(System.Windows.Visibility vVisibility)
        {
            if (vVisibility == System.Windows.Visibility.Collapsed)
            {
                FilterGroupBoxControl.Visibility = Visibility.Visible;
                LayoutGroupMain.Visibility = Visibility.Visible;
                LayoutGroupRightPanel.Visibility = vVisibility;
                FilterGroupBoxControl.VerticalAlignment = VerticalAlignment.Stretch;
            }
            else
            {
                FilterGroupBoxControl.Visibility = Visibility.Collapsed;
                LayoutGroupMain.Visibility = Visibility.Collapsed;
                LayoutGroupRightPanel.Visibility = vVisibility;
            }
        }
        private void SetEnableDisable(bool sender)
        {
            // Toggles every control tagged EnableDisable in this control together.
            MyControlManager.IsEnabled(this, "EnableDisable", sender);
        }
        /// <summary>
        /// Doubles each single quote, so that a value such as O'Neil becomes O''Neil inside the
        /// quoted SQL literals; null passes through as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the save payload: the record's date, a fixed directory name, the window type, and
        /// a text of select-union statements in FileName. Text fields are quoted and escaped; the
        /// closing rate goes into {4} without quotes.
        /// </summary>
        private ClosingParam fnGetParameters()
        {
            ClosingParam closingParams = new ClosingParam()
            {
                Date = ClosingRatesSC.DMARKETRATEASON,
                Icfiledirectory = "InsertClosingRates",
                Optiontype = mWindowType.ToString()
            };
            StringBuilder filename = new StringBuilder();
            // A new record yields one statement that uses the record's own exchange.
            if (Operations1.CurrFormState == FormStates.AddingNew)
            {
                filename.Append(string.Format("select to_date('{0}', 'dd/mm/yyyy') from DUAL union select '{1}' " +
                    "from dual union select '{2}' from dual union select '{3}' from dual union select {4} from dual union select '{5}'", 
               ClosingRatesSC.DMARKETRATEASON.ToString("dd/MMM/yyyy"), EscapeSqlLiteral(ClosingRatesSC.CISINCODE), EscapeSqlLiteral(ClosingRatesSC.CSHORTNAME), EscapeSqlLiteral(ClosingRatesSC.CEXCHANGEID), ClosingRatesSC.NCLOSINGRATE,
                ClosingRatesSC.INAPPLTTOALL));
            }
            else
            {
                // Any other state yields one statement per selected exchange, joined by newlines
                // with none after the last; three selected exchanges give three lines and two
                // newlines.
                for (int i = 0; i < cboCriteria_1.SelectedItems.Count; i++)
                {
                    ComboBoxData record = cboCriteria_1.SelectedItems[i] as ComboBoxData;
                    filename.Append(string.Format("select to_date('{0}', 'dd/mm/yyyy') from DUAL union select '{1}' " +
                                    "from dual union select '{2}' from dual union select '{3}' from dual union select {4} from dual union select '{5}'",
                           ClosingRatesSC.DMARKETRATEASON.ToString("dd/MMM/yyyy"), EscapeSqlLiteral(ClosingRatesSC.CISINCODE), EscapeSqlLiteral(ClosingRatesSC.CSHORTNAME), EscapeSqlLiteral(record.CValueMember), ClosingRatesSC.NCLOSINGRATE,
                    ClosingRatesSC.INAPPLTTOALL));
                    if (i < (cboCriteria_1.SelectedItems.Count - 1))
                    {
                        filename.Append(Environment.NewLine);
                    }
                }
            }
            
            closingParams.FileName = filename.ToString();
            return closingParams;
        }
        /// <summary>
        /// Loads the given list into the shared search panel. Only the labels Key and Document get
        /// custom column captions, so an ISIN Code search keeps the panel's default captions.
        /// </summary>
        private void FilterGridColumns(System.Collections.IList gridItemSource, string gridLabelName)
        {
            SearchPanel.Initialize(gridItemSource, gridLabelName);
            SearchPanel.SetColumnWidth(200, 100);

            if (gridLabelName == "Key")
            {
                SearchPanel.SetColumnNames("Criteria", "Match Exactly");
            }
            else if (gridLabelName == "Document")
            {
                SearchPanel.SetColumnNames("From Date", "To Date");
            }

            SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Shows the ISIN picker from the cache when it exists; otherwise it requests the whole
        /// list with user state false, and the completion handler fills the cache and opens the
        /// panel. IsLoading is cleared here only on the cached path.
        /// </summary>
        private void SearchISIN()
        {
            IsLoading = true;

            int nFirmNo = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;

            if (_ISIN == null)
            {
                proxy.GetMasterISINDetailsAsync(nFirmNo, null, false);
            }
            else
            {
                FilterGridColumns(_ISIN, "ISIN Code");
                IsLoading = false;
            }
        }
        /// <summary>
        /// Copies code and short name from the picked ISIN, or clears both when given null. It does
        /// nothing when no record is bound.
        /// </summary>
        private void SetISINDetailsProperty(ISINDetailsSC isinSc)
        {
            if (ClosingRatesSC != null)
            {
                if (isinSc != null)
                {
                    ClosingRatesSC.CISINCODE = isinSc.CISIN;
                    ClosingRatesSC.CSHORTNAME = isinSc.CISINNAME;
                }
                else
                {
                    ClosingRatesSC.CISINCODE = null;
                    ClosingRatesSC.CSHORTNAME = null;
                }
            }
        }
        /// <summary>
        /// Rebinds the form to the grid's focused row, which may be null, and updates the edit and
        /// delete permissions to match.
        /// </summary>
        private void SetFocusedRowValues()
        {
            ClosingRatesSC = dgvCRate.FocusedRowData.Row as ClosingRatesSC;
            SetOperations();
        }
        private void SetOperations()
        {
            // Edit and delete need both a loaded list and a bound record.
            if (((ClosingRateList == null)) || (ClosingRatesSC == null))
            {
                Operations1.AllowDeleting = false;
                Operations1.AllowEditing = false;

            }
            else
            {
                Operations1.AllowDeleting = true;
                Operations1.AllowEditing = true;
            }
        }
        /// <summary>
        /// The delete-all checkbox is enabled only when the selected criterion's numeric value is
        /// not -1. With no selection its state is left unchanged.
        /// </summary>
        private void AddClearAll()
        {
            ComboBoxData record = cboCriteria.SelectedItem as ComboBoxData;
            if (record != null)
            {
                if (record.NValueMember == -1)
                {
                    chkDeleteAllRates.IsEnabled = false;
                }
                else
                {
                    chkDeleteAllRates.IsEnabled = true;
                }
            }
        }
        /// <summary>
        /// Sends every row currently in the grid as CSV, through the save call, with Save as the
        /// form state; the completion handler treats that value as a delete-all and unchecks the
        /// box. An empty or missing list sends nothing.
        /// </summary>
        private void DeleteAllMarketValues()
        {
            if (ClosingRateList != null && ClosingRateList.Count!=0)
            {
                ClosingParam closingParams = new ClosingParam()
                {
                    Date = ClosingRatesSC.DMARKETRATEASON,
                    Icfiledirectory = "InsertClosingRates"
                };
                closingParams.FileName =ClosingRateList.CSV(m => MyMethods.GetCSV(m.DMARKETRATEASON.ToString("dd/MMM/yyyy"), m.CISINCODE, m.CSHORTNAME, m.CEXCHANGEID, m.NCLOSINGRATE, m.INAPPLTTOALL));
                string saveString = "Save";
                IsLoading = true;
                proxy.SaveClosingRatesCompleted += new EventHandler<SaveClosingRatesCompletedEventArgs>(Master_SaveClosingRatesCompleted);
                proxy.SaveClosingRatesAsync(closingParams,saveString, ClosingRatesSC, saveString);

            }

        }
        #region Events

        private void DgvExchangeList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            SetFocusedRowValues();
        }
        /// <summary>
        /// Changing the criterion disables add, edit and delete; Master_GetClosingRatesCompleted
        /// turns them back on after the next successful load.
        /// </summary>
        private void cboCriteria_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            Operations1.SetEnable(ButtonType.Add, false);
            Operations1.SetEnable(ButtonType.Edit, false);
            Operations1.SetEnable(ButtonType.Delete, false);
            AddClearAll();
        }

        /// <summary>
        /// Event to validate Entered ISIN Code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtISINCode_Validate(object sender, ValidationEventArgs e)
        {
            // Runs a lookup for a non-blank value on lost focus, or for any value while typing. A
            // DoValidate pass always lands in the else branch below and is rejected, and a blank
            // value on lost focus falls through without any change.
            if ((!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.LostFocus) || e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                int nFirmNo = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;

                if (_ISIN != null)
                {
                    // With the cache loaded, an unknown code is rejected at once and the record's
                    // ISIN fields are cleared. SingleOrDefault below expects at most one list
                    // entry per code.
                    if (!_ISIN.Any(p => p.CISIN == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid ISIN Code";
                        SetISINDetailsProperty(null);
                        SetFocus(txtISINCode);
                        return;
                    }

                    ISINDetailsSC isinSc = _ISIN.Where(p => p.CISIN == Convert.ToString(e.Value)).SingleOrDefault();
                    SetISINDetailsProperty(isinSc);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
                else
                {
                    // Without the cache, the value is accepted for now and looked up with user
                    // state true. If the reply finds no match, the completion handler calls
                    // DoValidate, which reaches the rejecting branch.
                    proxy.GetMasterISINDetailsAsync(nFirmNo, Convert.ToString(e.Value), true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                SetISINDetailsProperty(null);
                e.IsValid = false;
                e.ErrorContent = "Invalid ISIN Code";
                SetFocus(txtISINCode);
            }
        }

        /// <summary>
        /// Event to handle ISIN Text Box Search Button Clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchISIN();
        }

        /// <summary>
        /// Event to handle Filter Grid Row Searched Clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            
               // Assumes the panel's selected item is an ISINDetailsSC, which holds while only the
               // ISIN list is loaded into SearchPanel.
               ClosingRatesSC.CISINCODE = ((ISINDetailsSC)e.GridSelectedItem).CISIN;
               ClosingRatesSC.CSHORTNAME = ((ISINDetailsSC)e.GridSelectedItem).CISINNAME;
           
        }
        
        /// <summary>
        /// Only a change to checked asks for confirmation. Unchecking, including the reset below,
        /// reaches neither branch, so it does not ask again.
        /// </summary>
        private void chkDeleteAllRates_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue))
                {
                    EventHandler eventHandler = null;
                    // The handler removes itself when it first runs, so one dialog close triggers
                    // at most one delete.
                    eventHandler = (src, obj) =>
                    {
                        MyMessageHelper.Closed -= eventHandler;

                        if (MyMessageHelper.DialogResult ?? false) DeleteAllMarketValues();
                        else chkDeleteAllRates.IsChecked = false;
                    };

                    MyMessageHelper.Closed += eventHandler;
                    MyMessageHelper.ShowMessage("Do you want to Delete All Market Values?", LdMessageType.IsConfirmation);
                }
            }


        }
        #endregion

        #region Service Events
        /// <summary>
        /// Rebuilds the grid from the reply. On error it shows the message and returns before the
        /// buttons are re-enabled. The handler unsubscribes through a new delegate, which works
        /// because delegates with the same target and method compare equal.
        /// </summary>
        private void Master_GetClosingRatesCompleted(object sender, GetClosingRatesCompletedEventArgs e)
        {
            IsLoading = false;
            proxy.GetClosingRatesCompleted -= new EventHandler<GetClosingRatesCompletedEventArgs>(Master_GetClosingRatesCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            
            Operations1.SetEnable(ButtonType.Add, true);
            Operations1.SetEnable(ButtonType.Edit, true);
            Operations1.SetEnable(ButtonType.Delete, true);

            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            mClosingRatesSC = listContainer.GetSourceOfType<List<ClosingRatesSC>>().ToObservableCollection();

            if (mClosingRatesSC == null)
            { if (cboCriteria.ItemsSource != null) ShowInformation("No marketvalues are defined!"); }
                

            // Only the first reply fills the combos. Index 0 is selected in the filter combo, and
            // the edit combo gets a copy of the entries without that first one.
            if (cboCriteria.ItemsSource == null)
            {
                cboCriteria.ItemsSource = listContainer.GetSourceOfType<ComboBoxSource>();
                cboCriteria.SelectedIndex = 0;

                List<ComboBoxData> data = ((ComboBoxSource)cboCriteria.ItemsSource).Clone<ComboBoxData>();
                data.RemoveAt(0);

                cboCriteria_1.ItemsSource = data;
                AddClearAll();
            }
            ComboBoxData record = cboCriteria.SelectedItem as ComboBoxData;
            // When the selected criterion's value is not -1, only rows whose CEXCHANGEID equals
            // that entry's COtherDetails are kept; a value of -1 shows every row.
            if (record.NValueMember == -1)
            {
                ClosingRateList = listContainer.GetSourceOfType<List<ClosingRatesSC>>().ToObservableCollection();
            }
            else
            {
                ClosingRateList = listContainer.GetSourceOfType<List<ClosingRatesSC>>().ToObservableCollection();
                ClosingRateList = ClosingRateList.Where(R => R.CEXCHANGEID == record.COtherDetails).ToList().ToObservableCollection();
            }

            if (ClosingRateList != null)
            {
                Operations1.AllowEditing = true;
                Operations1.AllowDeleting = true;
            }
            else
            {
                Operations1.AllowEditing = false;
                Operations1.AllowDeleting = false;
            }
        }

        /// <summary>
        /// On success the grid gets the rows the server returns, and the first message string is
        /// shown. Error or not, the screen then goes back to browse mode with the grid unlocked and
        /// the editors disabled.
        /// </summary>
        private void Master_SaveClosingRatesCompleted(object sender, SaveClosingRatesCompletedEventArgs e)
        {
            IsLoading = false;
            proxy.SaveClosingRatesCompleted -= new EventHandler<SaveClosingRatesCompletedEventArgs>(Master_SaveClosingRatesCompleted);

            // This holds the form state passed as user state in the save call; only Save, from the
            // delete-all path, resets the checkbox.
            string formState = (string)e.UserState;

            if (e.Error == null)
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<string> successMessageDetails = new List<string>();
                ClosingRateList = listContainer.GetSourceOfType<List<ClosingRatesSC>>().ToObservableCollection();
                successMessageDetails = listContainer.GetSourceOfType<List<string>>();

                ShowSavedSuccessfully(successMessageDetails[0]);
                if (formState == "Save")
                {
                    chkDeleteAllRates.IsChecked = false;
                }
            }
            else
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            SearchGridControlTableView(Visibility.Collapsed);
            gridControl2.IsEnabled = true;
            SetEnableDisable(false);
            dateEdit1.Focus();
        }

        /// <summary>
        /// The user state tells the two ISIN requests apart: false is the full list for the search
        /// panel, and true is a single-code check raised from validation.
        /// </summary>
        private void Master_GetMasterISINDetailsCompleted(object sender, GetMasterISINDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else if (!((bool)e.UserState))
            {
                _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                if (_ISIN == null)
                {
                    ShowInformation("There are no ISIN's defined!");
                }
                else
                {
                    SearchPanel.Initialize(_ISIN, "ISIN Code");
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                List<ISINDetailsSC> records = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                if (!(records != null && records.HasRows()))
                {
                    // An empty reply forces a DoValidate pass on the ISIN box, which marks the
                    // code invalid and clears the record's ISIN fields.
                    var focused = txtISINCode.DoValidate();
                }
                else
                {
                    SetISINDetailsProperty(records[0]);
                }
            }

            IsLoading = false;
        }


        #endregion

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client before removing its handlers, then detaches the control events
        /// and drops the references to data and controls. ClosingRatesSC is cleared before
        /// LayoutControlMain, because its setter needs that control.
        /// </summary>
        public void Dispose()
        {
            if (proxy != null)
            {
                proxy.Abort();
                proxy.GetMasterISINDetailsCompleted -= Master_GetMasterISINDetailsCompleted;
                proxy.SaveClosingRatesCompleted -= new EventHandler<SaveClosingRatesCompletedEventArgs>(Master_SaveClosingRatesCompleted);
                proxy.GetClosingRatesCompleted -= new EventHandler<GetClosingRatesCompletedEventArgs>(Master_GetClosingRatesCompleted);
                proxy = null;
            }
           
            gridControl2.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvExchangeList_CurrentItemChanged);
            cboCriteria.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(cboCriteria_EditValueChanged);
            txtISINCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtISINCode_Validate);
            txtISINCode.SearchClicked -= TxtISINCode_SearchClicked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            chkDeleteAllRates.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkDeleteAllRates_EditValueChanged);
           

            ClosingRatesSC = null;
            mClosingRatesSC = null;
            ClosingRateList = null;
           
            _ISIN = null;

        cboCriteria = null;
        cboCriteria_1 = null;
        dateEdit1 = null;
        dateEdit2 = null;
        dateEdit5 = null;
        txtISINCode = null;
        textEdit4 = null;
         textEdit1 = null;
          gridControl2 = null;
           dgvCRate = null;
          
            
            
            Operations1 = null;
            LayoutGroupRightPanel = null;
            chkDeleteAllRates = null;
            LayoutGroupMain = null;
            gridColumn8 = null;
            LayoutControlMain = null;
            FilterGroupBoxControl = null;
            
        }

        /// <summary>
        /// Any window type other than CurrencyClosingRates is titled Market Values.
        /// </summary>
        public string GetTitle()
        {
            if (mWindowType == WindowType.CurrencyClosingRates)
            {
                return "Currency Closing Rates";
            }
            else
            {
                return "Market Values";
            }
        }

        public Operations GetCRUDControl()
        {
            return Operations1;
        }

        /// <summary>
        /// Hands the toolbar its callbacks. Until this runs, the toolbar buttons have nothing to
        /// call, and each callback returns true.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations1.EditFunc = Edit;
            Operations1.DeleteFunc = Delete;
            Operations1.AddFunc = Add;
            Operations1.SaveFunc = SaveADD;
            Operations1.CancelFunc = CancelADD;
            Operations1.ValidateFunc = ValidateADD;
            Operations1.RefreshFunc = BackStageRefresh;

            
        }

        /// <summary>
        /// Focus goes to the new record's date editor while adding and to the From date otherwise.
        /// It returns null once Operations1 has been cleared by Dispose.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Operations1 != null)
                {
                    string currentFormState = string.Empty;
                    currentFormState = Operations1.GetCurrentFormState();
                    if (currentFormState == FormStates.AddingNew.ToString())
                    {
                        return dateEdit5;
                    }
                    return dateEdit1;
                    
                }
                return null;
            }
        }
        #endregion
    }
}
