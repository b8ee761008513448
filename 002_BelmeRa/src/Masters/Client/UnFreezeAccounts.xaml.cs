/*
 * Lets a user load a firm's frozen accounts, either for one client BO id or for a date range, set
 * unfreeze dates and remarks on the grid rows, and save them. Refresh sends the search criteria to
 * the masters service, and its completion handler fills the grid and the lookup combos and unlocks
 * editing. BO id entry is checked against a client list from the helpers service, cached per firm
 * and shown in a popup search panel. Save turns every row with an unfreeze date into one CSV line.
 * For four company DP ids that text is uploaded as a file first, and the upload completion then
 * saves with the generated file name. The other companies save directly. Each async call
 * subscribes its completion handler just before the request, and the handler unsubscribes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.MastersRef;
using AppControls;
using BelmeRa.Model;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Editors;
using System.IO;
using BelmeRa.Model.Masters.Client;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Helpers;
using static BelmeRa.Model.Library.Enumerators;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for UnFreezeAccounts.xaml
    /// </summary>
    public partial class UnFreezeAccounts : BaseControl, IBaseControl
    {
        /// <summary>
        /// The masters client does the grid load and the save. The helpers client below does the
        /// client BO id lookup.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Client lookup cache for the firm in _tempFirmNumber. Null means not loaded yet.
        /// GetClient nulls it when the firm changes.
        /// </summary>
        List<UnFreezeClientDetailsListSC> _UnFreezeClientDetailsListSC;
        /// <summary>
        /// Save payload built by GetModifiedFreezeAccounts. It is kept so
        /// UploadControl_FileUploadCompleted can reuse it after replacing CFILENAME.
        /// </summary>
        FreezeAccountsSC _FreezeAccountsSC_Save;
        /// <summary>
        /// Firm number the lookup cache belongs to. It starts at 0, so the first GetClient call for
        /// any non-zero firm clears the cache.
        /// </summary>
        int _tempFirmNumber = 0;

        /// <summary>
        /// Both names are set by GetFileName. _fileName is what the upload gets, and what is later
        /// stored in CFILENAME.
        /// </summary>
        string _generatedFileName = string.Empty;
        string _fileName = string.Empty;
        /// <summary>
        /// The service clients exist before any handler can fire. Editing stays off until a grid
        /// load succeeds.
        /// </summary>
        public UnFreezeAccounts()
        {
            InitializeComponent();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();

            // The search fields keep this DataContext; a focused row goes to the details group only.
            this._FreezeAccountsSC = new FreezeAccountsSC();

            // A row picked in the popup search panel fills the BO id and name of the search
            // context.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked); 

            CrudOperations.AllowEditing = false;
            EnableDisableActions(true);

            GetReturnStatusDisp();

        }
        #region Controls

        /// <summary>
        /// The search fields bind to this object through DataContext. If DataContext holds any
        /// other type, the "as" cast makes the getter return null.
        /// </summary>
        public FreezeAccountsSC _FreezeAccountsSC
        {
            get { return DataContext as FreezeAccountsSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The grid source, read back through an "as" cast. A source that is not an
        /// ObservableCollection reads as null.
        /// </summary>
        public ObservableCollection<FreezeAccountsSC> _FreezeAccountsSCList
        {
            get { return DgvUnFreezeList.ItemsSource as ObservableCollection<FreezeAccountsSC>; }
            set { DgvUnFreezeList.ItemsSource = value; }
        }

        private string GetFileName()
        {
            // Gives "BOTS_", then a 14-digit local timestamp from year down to second, a hyphen, a
            // new GUID and ".xls". The GUID keeps two saves in the same second apart.
            _generatedFileName = string.Format("BOTS_{0:yyyyMMddHHmmss}-{1}.xls", System.DateTime.Now, Guid.NewGuid().ToString());
            return _generatedFileName;
        }
        /// <summary>
        /// Opens the popup search panel over the given list with three columns (blank, BO id,
        /// name), focuses its grid, then runs validation on the BO id editor.
        /// </summary>
        private void LoadValuesIntoValidationSummary(System.Collections.IList _Container)
        {
            SearchPanel.Initialize(_Container, "TelneTec.Src.TelneTec.BLL.Masters.Client.UnFreezeClientDetailsListSC");
            SearchPanel.SetColumnNames(new string[] { "", "Client BO Id", "Client Name" });
            SearchPanel.SetColumnWidth(new int[] { 10, 130, 200 });
            SearchPanel.ShowSearchPanel();
            SearchPanel.GridControl.Focus();
            bool _validate = cTxtBoSearch.DoValidate();
        }
        /// <summary>
        /// The lookup result arrives later, in _HelpersSrvClient_GetUnFreezeClientListCompleted.
        /// Code that runs right after this call still sees the old cache.
        /// </summary>
        private void GetClient()
        {
            IsLoading = true;
            // Say the cache was loaded for firm 3 and the user switches to firm 5. The cache is
            // nulled and _tempFirmNumber becomes 5, so BO ids are no longer matched against firm 3
            // clients.
            if (_tempFirmNumber != CmbDp.SelectedFirmNumber)
            {
                _UnFreezeClientDetailsListSC = null;
                _tempFirmNumber = CmbDp.SelectedFirmNumber;
            }
            // The completion handler removes this subscription when it runs, so each request is
            // paired with one handler call.
            _HelpersSrvClient.GetUnFreezeClientListCompleted += new EventHandler<GetUnFreezeClientListCompletedEventArgs>(_HelpersSrvClient_GetUnFreezeClientListCompleted);
            _HelpersSrvClient.GetUnFreezeClientListAsync(CmbDp.SelectedFirmNumber, cTxtBoSearch.Text.Trim(), true,null);
        }
        /// <summary>
        /// To reset view based on selected item change
        /// </summary>
        private void SetIndividualValueDisplay()
        {
            // Only the details group binds to the focused row, so a new BO id or date typed in the
            // search fields does not overwrite the row. A null Row leaves the details context
            // null, and the CRUD actions are disabled.
            DetailsGroup.DataContext = DgvUnFreezeListView.FocusedRowData.Row as FreezeAccountsSC;
            // The Edit and Delete buttons depend on the details context just assigned, so they are
            // rechecked after each focus change.
            CheckEnableorDisableActions();
        }
        /// <summary>
        /// To check based on grid data control action btns (edit,del) to be enabled/disabled
        /// </summary>
        private void CheckEnableorDisableActions()
        {
            // Edit and Delete need both a loaded grid and a focused row in the details group.
            // Either one missing turns both off.
            if (_FreezeAccountsSCList == null || DetailsGroup.DataContext == null)
            {
                CrudOperations.AllowDeleting = false;
                CrudOperations.AllowEditing = false;
            }
            else
            {
                CrudOperations.AllowDeleting = true;
                CrudOperations.AllowEditing = true;
            }
        }
        /// <summary>
        /// To manager control enable/disable and focus
        /// </summary>
        /// <param name="b_IsEnableFocus"></param>
        private void EnableDisableActions(bool b_IsEnableFocus)
        {
            // True is the idle state, used on start, Clear, Cancel and an empty load. False is
            // used once a set is loaded, while editing and after a save.
            MyControlManager.IsEnabled(this, "Operations", b_IsEnableFocus);

            // The firm combo is usable only in multi-DP companies. When the flag is false, the
            // combo is left as MyControlManager set it.
            if (b_IsEnableFocus)
            {
                //To show Multidp focus
                CmbDp.IsEnabled = Company.IsMultiDP;
            }
        }
        /// <summary>
        /// Always builds a new payload for the selected firm. CFILENAME carries CSV text, one line
        /// per row that has an unfreeze date, joined with Environment.NewLine. With a null or empty
        /// grid, CFILENAME is left unset.
        /// </summary>
        private FreezeAccountsSC GetModifiedFreezeAccounts()
        {
            _FreezeAccountsSC_Save = new FreezeAccountsSC { NFIRMNUMBER = CmbDp.SelectedFirmNumber };

            if (_FreezeAccountsSCList != null && _FreezeAccountsSCList.Count > 0)
            {
                // The .Value call below depends on this filter. A row without an unfreeze date
                // would throw InvalidOperationException there.
                var list_freezeaccountsSC = _FreezeAccountsSCList.Where(FOREACHVAR => FOREACHVAR.DUNFREEZEDATE != null).ToList();
                // Field order is freeze ref no, BO id, freeze id, unfreeze date, receipt date,
                // remarks. The unfreeze date is written day/month/year with slashes, and the
                // receipt date day-month-year with dashes.
                _FreezeAccountsSC_Save.CFILENAME = string.Join(Environment.NewLine, list_freezeaccountsSC.Select(FOREACHVAR => MyMethods.GetCSV(new object[]
                {
                    FOREACHVAR.CFREEZEINTREFNO,
                    FOREACHVAR.CCLIENTBOID,
                    FOREACHVAR.NFREEZEID,
                    FOREACHVAR.DUNFREEZEDATE.Value.ToString("dd/MM/yyyy"),
                    FOREACHVAR.DDATEOFRECEIPT.ToString("dd-MM-yyyy"),
                    FOREACHVAR.CUNFREEZEREMARKS
                })).ToArray());
            }

            return _FreezeAccountsSC_Save;
        }
        /// <summary>
        /// To load reference data
        /// </summary>
        private void GetReturnStatusDisp()
        {
            // "1" and "2" are the two remark types that DgvUnFreezeListView_ShowingEditor acts on
            // for the remarks column.
            List<string> Return = new List<string>();
            Return.Add("1");
            Return.Add("2");

            CTlUnFreezeRemarkTYpe.ItemsSource = Return;
        }
        /// <summary>
        /// From date should not be later than the unfreeze date
        /// </summary>
        /// <param name="e"></param>
        private void TxtFrom_Validate(object sender, ValidationEventArgs e)
        {
            // A value that is not a DateTime gives null here, and the method returns without
            // changing e.IsValid.
            DateTime? _curDate = e.Value as DateTime?;

            if (!_curDate.HasValue || (object) _FreezeAccountsSC == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            // This compares against the search context's DUNFREEZEDATE, the to-date of the range.
            // If that date is null, the lifted comparison is false and the from-date passes.
            if (_curDate > _FreezeAccountsSC.DUNFREEZEDATE)
            {
                e.IsValid = false;
                e.ErrorContent = "Date Range should be specified from That day - ah";
                return;
            }

            e.IsValid = true;
            e.ErrorContent = null;

        }
        #endregion

        #region SearchControl
        /// <summary>
        /// Client Boid WIl get you the client name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The local shadows the cached list field, and the cache itself is not changed. The
            // direct cast expects the panel to hold UnFreezeClientDetailsListSC rows.
            UnFreezeClientDetailsListSC _UnFreezeClientDetailsListSC = (UnFreezeClientDetailsListSC)e.GridSelectedItem;

            _FreezeAccountsSC.CCLIENTBOID = _UnFreezeClientDetailsListSC.CCLIENTBOID;
            _FreezeAccountsSC.CCLIENTNAME = _UnFreezeClientDetailsListSC.CCLIENTNAME;

        }
        /// <summary>
        /// Default validate event to load into popup or search item into lookup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTxtBoSearch_Validate(object sender, ValidationEventArgs e)
        {
            // Acts only on non-blank text that came from typing (TextInput). Other update sources
            // leave the result as it was.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (_UnFreezeClientDetailsListSC != null && _FreezeAccountsSC != null)
                        {
                            //Default setting
                            _FreezeAccountsSC.CCLIENTNAME = null;
                        }
                    }
                    else
                    {
                        //if exceeds the load limit
                        if (_UnFreezeClientDetailsListSC != null)
                        {
                            // When the cache holds exactly one distinct BO id, a typed id not in
                            // it starts a new query instead of being judged only against that
                            // narrow list. The check below still runs on the current cache,
                            // because the new list arrives later.
                            if ((_UnFreezeClientDetailsListSC.GroupBy(x => x.CCLIENTBOID).ToList()).Count() == 1)
                            {
                                // The typed text is passed through AppHelpers.ConvertToBOID, and
                                // the result is compared with CCLIENTBOID exactly.
                                string _CLIENTBOID = AppHelpers.ConvertToBOID(Convert.ToString(e.Value), null);

                                bool _availIndividual = _UnFreezeClientDetailsListSC.Any(x => x.CCLIENTBOID == _CLIENTBOID);
                                if (!_availIndividual)
                                {
                                    //Load grid search with passed boID
                                    GetClient();
                                }
                            }
                        }

                        //If list got filled
                        if (_UnFreezeClientDetailsListSC != null)
                        {
                            //Searching and assigning the control checking based on lookupedit in-built method -iscontains

                            string _CLIENTBOID = AppHelpers.ConvertToBOID(Convert.ToString(e.Value), null);

                            // If the id is not in the cache, the editor shows an error and the
                            // client name is left as it was. An empty cache always lands here.
                            bool _avail = _UnFreezeClientDetailsListSC.Any(x => x.CCLIENTBOID == _CLIENTBOID);
                            if (!_avail)
                            {
                                // To show the content in red color while exceptions
                                e.IsValid = false;
                                e.ErrorContent = string.Format("Invalid Client BO ID for Selected Firm!");
                                return;
                            }

                            // FirstOrDefault cannot be null here because Any just found a match.
                            UnFreezeClientDetailsListSC _item = _UnFreezeClientDetailsListSC.Where(x => x.CCLIENTBOID == _CLIENTBOID).FirstOrDefault();
                            _FreezeAccountsSC.CCLIENTBOID = _item.CCLIENTBOID;
                            _FreezeAccountsSC.CCLIENTNAME = _item.CCLIENTNAME;

                        }
                        //Not even once opened
                        else
                        {
                            // The first lookup for this control. The popup opens when the list
                            // arrives, if it is not empty.
                            GetClient();
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Common search method to load the popup grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTxtBoSearch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The list is reloaded when it was never loaded or the firm changed. The BO id text is
            // set to "0" first, so GetClient sends "0" as its search text.
            if (_UnFreezeClientDetailsListSC == null || 
                _tempFirmNumber != CmbDp.SelectedFirmNumber)
            {
                cTxtBoSearch.Text = "0";
                GetClient();
            }
            else
            {
                // A cache with exactly one distinct BO id is reloaded with "0" as well. Any other
                // cache, including an empty one, opens the popup straight away.
                if ((_UnFreezeClientDetailsListSC.GroupBy(x => x.CCLIENTBOID).ToList()).Count() == 1)
                {
                    //reset back to initial state
                    cTxtBoSearch.Text = "0";
                    GetClient();
                }
                else
                {
                    //Load popupwindow for selection
                    LoadValuesIntoValidationSummary(_UnFreezeClientDetailsListSC);
                }
            }

        }
        #endregion
        #region Grid
        /// <summary>
        /// Common Grid row data change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvUnFreezeList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Every change of focused row rebinds the details group and rechecks Edit and Delete.
            SetIndividualValueDisplay();
        }
        /// <summary>
        /// To set date for unfreeze date grid column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvUnFreezeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the unfreeze date column is written back here. Convert.ToDateTime parses text
            // using the current culture.
            if (e.Column.FieldName == "DUNFREEZEDATE")
            {
                FreezeAccountsSC _freezeaccountsSC = e.Row as FreezeAccountsSC;
                if (_freezeaccountsSC == null)
                {
                    return;
                }

                // A cleared cell stays null, so it is left out by the DUNFREEZEDATE != null
                // filters used in the CSV and in ValidateAll.
                _freezeaccountsSC.DUNFREEZEDATE = string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) ? (DateTime?)null : Convert.ToDateTime(e.Value);
            }
        }
        /// <summary>
        /// while unfreezing unfreeze Date should be editable, also remarks should have been coded in backend
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvUnFreezeListView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Row != null)
            {
                // Any cell can be edited only on rows whose status flag is exactly "N". Other rows
                // show a message and the editor is cancelled.
                if ((e.Row as FreezeAccountsSC).CUNFREEZESTATUSFLAG != "N")
                {
                    MyMessageBox _result = AppControls.MyMessageHelper.ShowMessage("To Edit, Status should be N", LdMessageType.IsInformation);
                    e.Cancel = true;
                    return;
                }
                //Checking rows status - Check if it already hit to cancel the operation
                if (e.Column.FieldName == "CUNFREEZEREMARKS")
                {
                    FreezeAccountsSC _row = e.Row as FreezeAccountsSC;
                    // Type "1" fills in fixed remark text and keeps the cell read-only. Type "2"
                    // opens the editor. Any other type leaves e.Cancel as it was.
                    if (_row.CUNFREEZEREMARKSTYPE == "1")
                    {
                        _row.CUNFREEZEREMARKS = "QDP CANCELLATION MADE WITH THE SOCKS";
                        e.Cancel = true;
                        return;
                    }
                    else if(_row.CUNFREEZEREMARKSTYPE == "2")
                    {
                        e.Cancel = false;
                    }
                }
            }
        }
        #endregion

        #region Async
        /// <summary>
        /// Client BOID loaded with search grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _HelpersSrvClient_GetUnFreezeClientListCompleted(object sender, GetUnFreezeClientListCompletedEventArgs e)
        {
            // Removing the handler here keeps the next GetClient subscription from making this
            // handler run twice.
            _HelpersSrvClient.GetUnFreezeClientListCompleted -= new EventHandler<GetUnFreezeClientListCompletedEventArgs>(_HelpersSrvClient_GetUnFreezeClientListCompleted);
            IsLoading = false;

            // On error the old cache and _tempFirmNumber stay as they were.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                cTxtBoSearch.Focus();
                return;
            }

            // The result is deserialised through Decompressor.DeSerialize into the cached type.
            List<UnFreezeClientDetailsListSC> _UnFreezeClientDetailsListSC = Decompressor.DeSerialize<List<UnFreezeClientDetailsListSC>>(e.Result);

            // Replaces the cache even with an empty list. Since an empty list is not null,
            // cTxtBoSearch_Validate then reports an invalid BO id instead of querying again.
            this._UnFreezeClientDetailsListSC = _UnFreezeClientDetailsListSC;
            if(this._UnFreezeClientDetailsListSC.Count > 0)
            {
                LoadValuesIntoValidationSummary(this._UnFreezeClientDetailsListSC);
            }
            cTxtBoSearch.Focus();
        }
        // Execute when the service completes. 
        void _MastersSrvClient_GetFreezeAccountsDetailsCompleted(object sender, GetFreezeAccountsDetailsCompletedEventArgs e)
        {
            // Self-unsubscribe. RefreshReturnStatusList subscribes again on every refresh.
            _MastersSrvClient.GetFreezeAccountsDetailsCompleted -= new EventHandler<GetFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeAccountsDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // Positions in the container are fixed: 0 holds the grid rows, and 1 to 5 hold the
                // sources of the five lookup combos. The order must match what the service
                // returns.
                ListContainer _Result = Decompressor.DeSerialize<ListContainer>(e.Result);

                // If slot 0 is not a List<FreezeAccountsSC>, the grid becomes null, and that is
                // handled below.
                _FreezeAccountsSCList = _Result[0] is List<FreezeAccountsSC> ? (_Result[0] as List<FreezeAccountsSC>).ToObservableCollection<FreezeAccountsSC>() : null;
                CmbClientBoid.ItemsSource = _Result[1]; //Client BOID
                CmbFreezeId.ItemsSource = _Result[2]; //Nfreeze id
                CmbPledgeType.ItemsSource = _Result[3]; //Pledge type
                CmbFreezeType.ItemsSource = _Result[4]; //Freeze Type
                CmbUnFreezeType.ItemsSource = _Result[5]; //Unfreeze Type

                //Restricting  further changes until save is clicked
                CrudOperations.AllowEditing = true;
                // After a load, editing is on and the search inputs are locked until Clear or
                // Cancel.
                EnableDisableActions(false);

                // Only a missing or wrongly typed slot 0 comes here. Then the grid is emptied, the
                // search context is reset (clearing the typed BO id and dates), the inputs are
                // unlocked and editing is turned off. A list that is present but empty does not
                // take this branch.
                if (_FreezeAccountsSCList == null)
                {
                    _FreezeAccountsSCList = new ObservableCollection<FreezeAccountsSC>();
                    _FreezeAccountsSC = new FreezeAccountsSC();
                    ShowInformation("No data exists in this selection");
                    EnableDisableActions(true);
                    CrudOperations.AllowEditing = false;
                }


            }
            // Runs on both the error path and the success path, ending the loading state set in
            // RefreshReturnStatusList.
            IsLoading = false;
        }
        /// <summary>
        /// After database insert report generation
        /// </summary>

        void _MastersSrvClient_SaveUnFreezeAccountsDetailsCompleted(object sender, SaveUnFreezeAccountsDetailsCompletedEventArgs e)
        {
            // Self-unsubscribe. Each save path subscribes again just before its request.
            _MastersSrvClient.SaveUnFreezeAccountsDetailsCompleted -= new EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeAccountsDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                //Enabling back controls to restrict further changes until save is clicked
                EnableDisableActions(false);
                // Reopens the four grid columns that DisableOriginalEntriesForEdit locked. The
                // search inputs stay locked through EnableDisableActions(false).
                CClmnnFreezeRemarks.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                CClcnfreezedate.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                CClmnfreezeRemarkstype.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                DClmnUnFreezedate.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            }
            IsLoading = false;

        }
        #endregion
        #region CRUD


        /// <summary>
        /// Edit is only enabled when CheckEnableorDisableActions found a details object, and the
        /// cast below depends on that.
        /// </summary>
        private bool DisableOriginalEntriesForEdit()
        {
            // This pairs with CancelEdit in EnableAllEntriesForEdit. It applies to whatever object
            // the details group shows when Edit is clicked.
            ((FreezeAccountsSC)DetailsGroup.DataContext).BeginEdit();

            //Avoiding cuntrols from allowing modifications while save is clicked
            CClmnnFreezeRemarks.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            // These are the same four columns that EnableAllEntriesForEdit and the save completion
            // reopen.
            CClcnfreezedate.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            CClmnfreezeRemarkstype.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            DClmnUnFreezedate.AllowEditing = DevExpress.Utils.DefaultBoolean.False;

            //To disable all other action buttons and focus only save&cancel
            EnableDisableActions(false);

            return true;
        }

        /// <summary>
        /// For Altering func to generate text file and write into folder
        /// </summary>
        /// <param name="s_Date"></param>
        /// <param name="s_FileName"></param>
        /// <param name="s_Content"></param>
        private void GenerateTextFile(string s_Date, string s_FileName, string s_Content)
        {
            // The line has the form "s_Date | day/month/year | HH:mm:ss | s_Content", using local
            // time.
            string _Line = s_Date
                         + " | "
                         + DateTime.Today.ToString("dd/MM/yyyy")
                         + " | "
                         + DateTime.Now.ToString("HH:mm:ss")
                         + " | "
                         + s_Content;

            // The file lives in LdAppsReports, one folder above the application base directory,
            // and is named s_FileName_dd-MMM-yyyy.txt, so each day gets its own file.
            // FileMode.Append creates the file if needed, and FileShare.ReadWrite lets other
            // writers open it at the same time.
            using (StreamWriter _Writer = new StreamWriter(
                                                  System.IO.File.Open(
                                                      AppDomain.CurrentDomain.BaseDirectory
                                                    + "..\\LdAppsReports\\"
                                                    + s_FileName
                                                    + "_"
                                                    + DateTime.Today.ToString("dd-MMM-yyyy")
                                                    + ".txt"
                                                        , FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _Writer.WriteLine(_Line);
                _Writer.Close();
            }
        }

        /// <summary>
        /// Returns true at once. The outcome is reported by
        /// _MastersSrvClient_SaveUnFreezeAccountsDetailsCompleted, which also clears IsLoading.
        /// </summary>
        private bool SaveUnFreezeAccounts()
        {
            IsLoading = true;

            // For these four DP ids, the CSV goes through the upload control, and the database
            // save waits for UploadControl_FileUploadCompleted.
            if(Company.Current.NDPID == 25100  || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    GenerateTextFile("",BelmeRa.Model.Library.Enumerators.TripleDESakeys.PASSWORD.ToString(), BelmeRa.Model.Library.Enumerators.TripleDESakeys.KEY.ToString());
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(BelmeRa.Model.Library.Enumerators.AppcontrolsEnums.LdDialogHandler.ToString());
                UploadControl.Visibility = Visibility.Visible;

                //pass the exact file name which was saved in db and file you are uploading
                _fileName = string.Empty;
                // GetFileName sets both name fields. The same name goes with the upload and is
                // later saved in CFILENAME.
                _fileName = GetFileName();
                // This call also stores the payload in _FreezeAccountsSC_Save, which the upload
                // completion reuses.
                UploadControl.AddItem(GetModifiedFreezeAccounts().CFILENAME, _fileName, true);
            }
            else
            {
                _MastersSrvClient.SaveUnFreezeAccountsDetailsCompleted += new EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeAccountsDetailsCompleted);
                _MastersSrvClient.SaveUnFreezeAccountsDetailsAsync(GetModifiedFreezeAccounts(), null);
            }
            return true;

        }
        /// <summary>
        /// Must follow SaveUnFreezeAccounts, which fills _FreezeAccountsSC_Save. The CSV in
        /// CFILENAME is swapped for the uploaded file name before the save request.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _FreezeAccountsSC_Save.CFILENAME = _fileName;
            _MastersSrvClient.SaveUnFreezeAccountsDetailsCompleted += new EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeAccountsDetailsCompleted);
            _MastersSrvClient.SaveUnFreezeAccountsDetailsAsync(_FreezeAccountsSC_Save, null);
            UploadControl.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// CancelEdit undoes changes made since BeginEdit in DisableOriginalEntriesForEdit, on
        /// whatever object the details group shows now.
        /// </summary>
        private bool EnableAllEntriesForEdit()
        {

            ((FreezeAccountsSC)DetailsGroup.DataContext).CancelEdit();

            CClmnnFreezeRemarks.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            CClcnfreezedate.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            CClmnfreezeRemarkstype.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            DClmnUnFreezedate.AllowEditing = DevExpress.Utils.DefaultBoolean.True;

            EnableDisableActions(true);

            return true;
        }

        private bool RefreshReturnStatusList()
        {
            // Date range mode needs a valid from-date, and client mode needs a BO id. With neither
            // radio checked, only the firm number is sent.
            if (RbDateRange.IsChecked == true)
            {
                if (!TxtFrom.DoValidate()) //Date From
                {
                    ShowInformation("'Date Range' needs to specify first, to continue");
                    return false;
                }
            }
            else if (RbClient.IsChecked == true) //first radiobtn
            {
                // "0" counts as empty because the search button writes "0" into the BO id editor.
                if (_FreezeAccountsSC.CCLIENTBOID == null || _FreezeAccountsSC.CCLIENTBOID == "0" || string.IsNullOrWhiteSpace(_FreezeAccountsSC.CCLIENTBOID))
                {
                    ShowInformation("'ClientBOID' needs to specify first, to continue");
                    return false;
                }
            }
            // Only the criteria of the chosen mode are sent, and the other fields stay null. The
            // search context itself is not changed.
            FreezeAccountsSC _FreezeAccountsSCObj = new FreezeAccountsSC
            {
                NFIRMNUMBER = CmbDp.SelectedFirmNumber,

                CCLIENTBOID = RbClient.IsChecked == true ? _FreezeAccountsSC.CCLIENTBOID : null,
                DFREEZEINITDATE = RbDateRange.IsChecked == true ? _FreezeAccountsSC.DFREEZEINITDATE : null,
                DUNFREEZEDATE = RbDateRange.IsChecked == true ? _FreezeAccountsSC.DUNFREEZEDATE : null,
            };

            //Load grid 
            IsLoading = true;
            _MastersSrvClient.GetFreezeAccountsDetailsCompleted += new EventHandler<GetFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeAccountsDetailsCompleted);
            _MastersSrvClient.GetFreezeAccountsDetailsAsync(_FreezeAccountsSCObj, null);
            return true;

        }
        private bool ClearControl()
        {
            // Both setters go through the wrapper properties, so the grid and the search fields
            // are reset together.
            _FreezeAccountsSCList = new ObservableCollection<FreezeAccountsSC>();
            _FreezeAccountsSC = new FreezeAccountsSC();
            EnableDisableActions(true);

            return true;
        }

        #endregion

        #region Interface Methods

        public MyBackStage GetBackStageControl()
        {
            return null; ;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Each client is aborted and then loses the handlers this control may still have
            // subscribed.
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetFreezeAccountsDetailsCompleted -= new EventHandler<GetFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeAccountsDetailsCompleted);
                _MastersSrvClient.SaveUnFreezeAccountsDetailsCompleted -= new EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeAccountsDetailsCompleted);
                _MastersSrvClient = null;
            }
            if (_HelpersSrvClient != null)
            {
                //Aborting and unassigning service namespace which was linked before false in other's 
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetUnFreezeClientListCompleted -= new EventHandler<GetUnFreezeClientListCompletedEventArgs>(_HelpersSrvClient_GetUnFreezeClientListCompleted);
                _HelpersSrvClient = null;
            }

            //To remove all eventhandler to avoid memory leaks
            cTxtBoSearch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(cTxtBoSearch_SearchClicked);
            cTxtBoSearch.Validate -= new ValidateEventHandler(cTxtBoSearch_Validate);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            DgvUnFreezeList.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvUnFreezeList_CurrentItemChanged);
            TxtFrom.Validate -= new ValidateEventHandler(TxtFrom_Validate);

            //To unassigne all controls
            this._FreezeAccountsSCList = null;
            this._FreezeAccountsSC = null;
            this._UnFreezeClientDetailsListSC = null;
            this.CmbDp = null;
            this.cTxtBoSearch = null;
            this.cTxtClientName = null;
            this.TxtFreezeRefNo = null;
            this.TxtFrom = null;
            this.TxtTo = null;
            this.CmbClientBoid = null;
            this.CmbFreezeId = null;
            this.CmbPledgeType = null;
            this.CmbFreezeType = null;
            this.CmbUnFreezeType = null;
            this.TxtFreezeRemarks = null;
            this.TxtUnFreezeRemarks = null;
            this.RbClient = null;
            this.RbDateRange = null;
            this.DgvUnFreezeListView = null;
            this.DgvUnFreezeList = null;

        }
        public string GetTitle()
        {
            return "UnFreeze Accounts";
        }

        /// <summary>
        /// To set CRUD functionality to system's operation functionality
        ///Edit/Save/Cancel/Refreh/Validate/Clear
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return CrudOperations;
        }
        /// <summary>
        /// Maps the shared Operations actions onto this control's methods. Only Refresh and
        /// Validate can return false, when their checks fail.
        /// </summary>
        public void IntializeCRUD()
        {
            CrudOperations.EditFunc = DisableOriginalEntriesForEdit;
            CrudOperations.SaveFunc = SaveUnFreezeAccounts;
            CrudOperations.CancelFunc = EnableAllEntriesForEdit;
            CrudOperations.RefreshFunc = RefreshReturnStatusList;
            CrudOperations.ValidateFunc = ValidateAll;
            CrudOperations.ClearFunc = ClearControl;
        }
        /// <summary>
        /// Multi-DP companies start on the firm combo, and all others start on the BO id editor.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP) { return CmbDp; }
                return cTxtBoSearch;
            }
        }
        #endregion

        #region Validations

        private bool ValidateAll()
        {

            // The BO id and client name are required only while the client group is visible, and
            // the from and to dates only while the date group is visible.
            if (clcngroupdaterange.Visibility == Visibility.Collapsed)
            {
                MyControlManager.SetIsRequired(cTxtBoSearch, false);
                MyControlManager.SetIsRequired(cTxtClientName, false);
            }
            else
            {
                MyControlManager.SetIsRequired(cTxtBoSearch, true);
                MyControlManager.SetIsRequired(cTxtClientName, true);
            }

            //Date range should be entered
            if (Clcngroupdates.Visibility == Visibility.Collapsed)
            {
                MyControlManager.SetIsRequired(TxtFrom, false);
                MyControlManager.SetIsRequired(TxtTo, false);
            }
            else
            {
                MyControlManager.SetIsRequired(TxtFrom, true);
                MyControlManager.SetIsRequired(TxtTo, true);
            }


            // At least one row needs an unfreeze date. For example, with three loaded rows and no
            // dates set, the message is shown and the save stops.
            if (_FreezeAccountsSCList.ToList().Where(FOREACHVAR => FOREACHVAR.DUNFREEZEDATE != null).ToList().Count() == 0)
            {
                ShowInformation("Selected Date Isn't Allowed To Unfreeze.");
                return false;
            }

            // The final check runs the control's own validation rules, including the required
            // flags set above.
            return MyValidationHelper.IsValid(this);
        }
        #endregion

       
    }
}
