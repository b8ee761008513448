/*
 * Lets a user enter, load and save courier and document detail rows for the current firm in a
 * DevExpress grid, with the edited parameters held in a CourierDocDetailsParamSC bound as the
 * DataContext. The constructor creates the service clients, binds the parameter object, starts the
 * POD status and courier list load, and wires the search panel and validators. The Crud toolbar
 * drives AddRecord, EditRecord, CancelRecord and ValidateRecord, and its save action runs New. New
 * either sends the grid as CSV to SavecourierDocdetailsAsync, or for some NDPID values first
 * uploads a PDF and saves when the upload completes. Every async call subscribes its completion
 * handler just before the call, and the handler unsubscribes itself, clears IsLoading and stops
 * after reporting any error.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using DevExpress.Xpf.Editors.Settings;

using BelmeRa.Model;
using BelmeRa.Model.Transactions;

using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;

using BelmeRa.MainReportRef;
using QuickReport = BelmeRa.Model.Reports;

using AppControls;
using System.IO;

using BelmeRa.Model.Masters;

namespace BelmeRa.Transactions
{
    public partial class CourierDocDetails : BaseControl, IBaseControl
    {

        #region Fields
        /// <summary>
        /// Holds the last deserialized ListContainer. The POD status load and the filter-code load
        /// both overwrite it, so it reflects whichever of them finished last.
        /// </summary>
        private ListContainer _objList;
        private TransactionsSrvClient _TransactionsSrvClient;
        private MainReportSrvClient _MainReportSrvClient;

        private HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Set only after the constructor's FromControl.GetDetails call, so that the next
        /// SearchPanelOpened event hides the panel once and clears the flag. Panels opened after
        /// that stay open.
        /// </summary>
        private bool _IsFirst008 = false;
        List<BranchMasterSC> _Branches;
        List<FamilyMasterSC> _Families;
        List<OtherDetailsSelectionSC> _ClientIds = null;

        /// <summary>
        /// Filled by the GetNewClientDetailsList completion. It stays null until a row's cBoId is
        /// set to "ClientId" and that call returns, and the cBranchCode check allows for that.
        /// </summary>
        List<QuickReport.SelectedClientSC> _actualClients;
        List<ClientDetailsSC> _ClientDetails;

        /// <summary>
        /// Form state string read from Crud.GetCurrentFormState and passed to the save service. "1"
        /// sends an empty CFILENAME, and "3" locks several columns on rows that have a CTYPEID.
        /// </summary>
        string _FormState = String.Empty;
        /// <summary>
        /// Generated PDF name. _PodFIlePath gets the same value and becomes CFILENAME when the
        /// upload completes.
        /// </summary>
        string _PodFileName = String.Empty;
        string _PodFIlePath = String.Empty;
        #endregion

        #region Constructor
        public CourierDocDetails()
        {
            InitializeComponent();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

            // Must be assigned before GetPODStatus, because that call reads NFIRMNUMBER from this
            // object. Because it becomes the DataContext, the form's bindings edit this instance
            // directly.
            CourierData = new CourierDocDetailsParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DENTRYDATE = DefaultValue.Date, CINOUTFLAG = "1" };

            FromControl.CurrBaseControl = this;
            FromControl.GetDetails("009", null, true);
            SetControlManager();
            GetPODStatus();
            // Set after GetDetails so that only the next SearchPanelOpened event is suppressed.
            _IsFirst008 = true;

            SearchPanel.SearchPanelOpened += new EventHandler<SearchPanelOpenedArgs>(SearchPanel_SearchPanelOpened);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            InitializeFields();
            InitCombobox();
            MyControlManager.SetIsRequired(FromControl.TxtFromCODE, true);
            this.txtFilterCode.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtFilterCode_Validate);
            FromControl.TxtFromCODE.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtFromCODE_Validate);
            // The grid and the Cancellation button start disabled. AddRecord and EditRecord enable
            // the grid, and the DgvCourierData setter or EditRecord turn Cancellation back on.
            dgvCourierData.IsEnabled = false;
            Crud.SetEnable(ButtonType.Cancellation, false); 
        }
        #endregion

        #region Property's

        List<BranchMasterSC> Branches
        {
            get
            {
                return _Branches;
            }
            set { _Branches = value; }
        }

        List<FamilyMasterSC> Families
        {
            get { return _Families; }
            set { _Families = value; }
        }

        public List<QuickReport.SelectedClientSC> ActualClients
        {
            get { return _actualClients; }
            set { _actualClients = value; }
        }

        private List<ClientDetailsSC> _Clients
        {
            get { return _ClientDetails; }
            set { _ClientDetails = value; }
        }

        /// <summary>
        /// Reads DataContext through an "as" cast, so it returns null if the DataContext is not a
        /// CourierDocDetailsParamSC. Setting it rebinds every binding on the control; the
        /// filter-code load uses this to swap in the server's copy.
        /// </summary>
        public CourierDocDetailsParamSC CourierData
        {
            get
            {
                return DataContext as CourierDocDetailsParamSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// The setter also drives the Cancellation button. It is enabled only when the collection
        /// is non-null with at least one row, so assigning a new empty collection, as after a save,
        /// disables it.
        /// </summary>
        public ObservableCollection<CourierDocDetailsSC> DgvCourierData
        {
            get { return dgvCourierData.ItemsSource as  ObservableCollection<CourierDocDetailsSC>; }
            set
            {
                dgvCourierData.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        Crud.SetEnable(ButtonType.Cancellation, true);
                    }
                    else
                    {
                        Crud.SetEnable(ButtonType.Cancellation, false);  

                    }
                }
                else {
                    Crud.SetEnable(ButtonType.Cancellation, false);  
                                    }
            }
        }
        #endregion


        #region Private Method's
        /// <summary>
        /// Runs as the Crud save action. For four specific NDPID values the save is deferred: it
        /// logs a step, shows the upload control with a new PDF name and the grid CSV, and
        /// UploadControl_FileUploadCompleted does the saving. Otherwise the save starts right away.
        /// It always returns true, before any async result is known.
        /// </summary>
        private bool New()
        {
            dgvCourierData.IsEnabled = true;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 ||Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // IOException and UnauthorizedAccessException from the log write are swallowed, so
                // a missing Logs folder or a locked file does not stop the upload. Any other
                // exception type still propagates.
                try
                {
                    LogCreation("Step 0", "Courier", "Courier before create POD PDF file");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Courier");

                uploadControl.Visibility = Visibility.Visible;
                _PodFIlePath = string.Empty;
                // A new name is made on each call, so a repeated save never reuses the file name
                // of an earlier upload.
                _PodFIlePath = GetCurrUploadedCollectins();
                uploadControl.AddItem(GetCurrentGridRow(), _PodFIlePath, true);
            }
            else {
                IsLoading = true;
                // Uses _FormState as last set by AddRecord, EditRecord or CancelRecord; SaveRecord
                // refreshes it from Crud first. State "1" sends an empty file name, and any other
                // state sends the grid rows as CSV.
                CourierData.CFILENAME = _FormState == "1"  ? "" : GetCurrentGridRow();
              // Subscribed right before the call; the completion handler removes it again.
              _TransactionsSrvClient.SavecourierDocdetailsCompleted+=new EventHandler<SavecourierDocdetailsCompletedEventArgs>(_TransactionsSrvClient_SavecourierDocdetailsCompleted);
                _TransactionsSrvClient.SavecourierDocdetailsAsync(CourierData, _FormState, null);
            }
              return true;
        }

        /// <summary>
        /// Appends one line in the form "step : dd-MMM-yyyy : HH:mm:ss : message" to
        /// Logs\folder_dd-MM-yyyy.txt under the application base directory. For example, "Courier"
        /// writes to Logs\Courier_dd-MM-yyyy.txt.
        /// </summary>
        private void LogCreation(string logStep, string logFolder, string logMessage)
        {
            string logLine = logStep + " : " + DateTime.Today.ToString("dd-MMM-yyyy") + " : " + DateTime.Now.ToString("HH:mm:ss") + " : " + logMessage;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + logFolder + "_" + DateTime.Today.ToString("dd-MM-yyyy") + ".txt";

            // FileMode.Append creates the file if it is missing but not the Logs folder; a missing
            // folder raises DirectoryNotFoundException, which is an IOException.
            // FileShare.ReadWrite lets other readers and writers keep the same file open.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
                writer.Close();
            }
        }

        /// <summary>
        /// The GUID string and ".pdf" are joined before formatting, so the result is
        /// "dd-MM-yyyy_&lt;guid&gt;.pdf" for the current date. The name is stored in _PodFileName
        /// as well as returned.
        /// </summary>
        private string GetCurrUploadedCollectins()
        {
            _PodFileName = string.Format("{0:dd-MM-yyyy}_{1}", DateTime.Now, Guid.NewGuid().ToString() +".pdf");

            return _PodFileName;
        }

        /// <summary>
        /// Prepares a fresh entry: it replaces the grid with an empty collection plus one new empty
        /// row, opens the cBoId editor and disables Save. The From code stays disabled while the
        /// courier type is at index 0.
        /// </summary>
        private bool AddRecord()
        {
            dgvCourierData.IsEnabled = true;
            cboCourierType.IsEnabled = true;

            _FormState = Crud.GetCurrentFormState();
            dgvCourierView.ShowEditor("cBoId");
            dgvCourierView.BeginEditExtended();

            // Passing false also clears the filter code, so no earlier filter is carried into the
            // new entry.
            EnableFromRadioButtons(false);
            FromControl.TxtFromCODE.IsEnabled = true;

            MyControlManager.SetIsRequired(FromControl.TxtFromCODE, true);
            MyControlManager.SetIsRequired(txtFilterCode, false);

            if (cboCourierType.SelectedIndex == 0)
            {
                FromControl.TxtFromCODE.IsEnabled = false;
            }
            else
            {
                FromControl.TxtFromCODE.IsEnabled = true;
            }

            // Assigning an empty collection disables Cancellation through the DgvCourierData
            // setter.
            DgvCourierData = new ObservableCollection<CourierDocDetailsSC>();

            dgvCourierView.AddNewEmptyRow(null);

            Crud.SetEnable(ButtonType.Save, false);
            return true;
        }

        /// <summary>
        /// Opens the loaded rows for editing. It shows the date options and removes the From code's
        /// required flag, because the From code and courier type are locked while editing.
        /// </summary>
        private bool EditRecord()
        {

            dgvCourierData.IsEnabled = true;

            _FormState = Crud.GetCurrentFormState();
            dgvCourierView.BeginEditExtended();

            EnableFromRadioButtons(true);

            cbDate.Visibility = System.Windows.Visibility.Visible;
            LayerSeparator1.Visibility = System.Windows.Visibility.Visible;

            MyControlManager.SetIsRequired(FromControl.TxtFromCODE, false);

            FromControl.TxtFromCODE.IsEnabled = false;
            cboCourierType.IsEnabled = false;

            Crud.SetEnable(ButtonType.Cancellation, true);
            Crud.SetEnable(ButtonType.Edit, false);
            
            BaseControl.SetFocus(rbClientWise);
            // After the two EnableFromRadioButtons calls, the radio buttons and filter code end up
            // disabled and cleared.
            EnableFromRadioButtons(false);
            return true;
        }

        /// <summary>
        /// Reached through Crud.DeleteFunc. It returns false without calling the service when any
        /// validation fails, so Crud keeps the current state. Otherwise it sends the parameters
        /// with the same CFILENAME rule as New.
        /// </summary>
        private bool SaveRecord()
        {
            if (MyValidationHelper.IsValid(this))
            {
                IsLoading = true;
                _FormState = Crud.GetCurrentFormState();
                CourierData.CFILENAME = _FormState == "1"  ? "" : GetCurrentGridRow();
              _TransactionsSrvClient.SavecourierDocdetailsCompleted+=new EventHandler<SavecourierDocdetailsCompletedEventArgs>(_TransactionsSrvClient_SavecourierDocdetailsCompleted);
                _TransactionsSrvClient.SavecourierDocdetailsAsync(CourierData, _FormState, null);
                _FormState = Crud.GetCurrentFormState();
                return true;
            }

            return false;
        }

        /// <summary>
        /// The &amp;&amp; operator skips validating the grid view when the control itself fails
        /// validation.
        /// </summary>
        private bool ValidateRecord()
        {
            return (MyValidationHelper.IsValid(this, this) && MyValidationHelper.IsValid(dgvCourierView, this));
        }

        /// <summary>
        /// Ends editing, empties the grid and the From data, and turns the radio buttons back on.
        /// Cancellation is re-enabled explicitly after the empty collection disabled it.
        /// </summary>
        private bool CancelRecord()
        {
            dgvCourierData.IsEnabled = false;

            _FormState = Crud.GetCurrentFormState();
            dgvCourierView.CancelEditExtended();
            DgvCourierData = new ObservableCollection<CourierDocDetailsSC>();

            FromControl.ClearFromData();

            Crud.SetEnable(ButtonType.Cancellation, true);       
            txtFilterCode.Clear();

            EnableFromRadioButtons(true);

            return true;
        }

        /// <summary>
        /// Every call clears the filter code, whether it enables or disables the controls.
        /// </summary>
        private void EnableFromRadioButtons(bool enable)
        {
            rbAllClient.IsEnabled = enable;
            rbBranchWise.IsEnabled = enable;
            rbClientWise.IsEnabled = enable;
            txtFilterCode.IsEnabled = enable;
            txtFilterCode.Clear();
        }
        /// <summary>
        /// Index 0 ("Single") is the selection that disables the From code in AddRecord and
        /// cboCourierType_SelectedIndexChanged.
        /// </summary>
        private void InitCombobox()
        {
            ComboBoxSource source = new ComboBoxSource();
            source.Add(new ComboBoxData() { DisplayMember = "Single", CValueMember = "0"});
            source.Add(new ComboBoxData() { DisplayMember = "Bulk", CValueMember = "Bulk" });
            source.Add(new ComboBoxData() { DisplayMember = "Relationship Based", CValueMember = "1"});

            cboCourierType.ItemsSource = source;
            cboCourierType.SelectedIndex = 0;
        }

        /// <summary>
        /// The completion fills cboCourier from container index 0 and cboPODStatus from index 1.
        /// IsLoading is not set for this call.
        /// </summary>
        private void GetPODStatus()
        {
            _TransactionsSrvClient.GetListForDoucumentIdPodStatusCompleted+=new EventHandler<GetListForDoucumentIdPodStatusCompletedEventArgs>(_TransactionsSrvClient_GetListForDoucumentIdPodStatusCompleted);
            _TransactionsSrvClient.GetListForDoucumentIdPodStatusAsync(CourierData.NFIRMNUMBER, null);
        }

        /// <summary>
        /// Requests the firm's client list for the CourierDocumentDetails report type. The result
        /// goes into ActualClients, which the F2 search and the cBranchCode check read.
        /// </summary>
        private void GetForAllClients()
        {
            IsLoading = true;
            _MainReportSrvClient.GetNewClientDetailsListCompleted+=new EventHandler<GetNewClientDetailsListCompletedEventArgs>(_MainReportSrvClient_GetNewClientDetailsListCompleted);

            QuickReport.SelectedClientSC ent = new QuickReport.SelectedClientSC();
            ent.nFirmnumber = CourierData.NFIRMNUMBER;
            ent.ReportType = ReportListType.CourierDocumentDetails;

            _MainReportSrvClient.GetNewClientDetailsListAsync(ent, null);
        }

        /// <summary>
        /// The header text becomes the identity that SearchPanel_RowSearchedClicked switches on, so
        /// it must be one of "BranchCode", "Family" or "ClientId".
        /// </summary>
        private void SearchPanel_Opening(object searchData, string headerText)
        {
            SearchPanel.Initialize(searchData, headerText);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Passes the CCLIENTID and CBOID columns to FromControl's encoded text boxes and sets the
        /// grid columns (NA2, CCLIENTID) that FromControl reads.
        /// </summary>
        private void SetControlManager()
        {
            string[] encodeColumns = new string[] { "CCLIENTID", "CBOID" };
            FromControl.SetTextBoxesWithEncode(encodeColumns);

            FromControl.GridColumnFieldNames = new string[] { "NA2", "CCLIENTID" };
        }

        /// <summary>
        /// Its value members "BranchCode", "Family" and "ClientId" are the same strings the grid
        /// handlers compare against the cBoId cell and the search panel identity.
        /// </summary>
        private void InitializeFields()
        {
            ComboBoxSource source = new ComboBoxSource();
            source.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "BranchCode" });
            source.Add(new ComboBoxData() { DisplayMember = "Family Wise", CValueMember = "Family" });
            source.Add(new ComboBoxData() { DisplayMember = "Client Wise", CValueMember = "ClientId" });

            cboSearchBy.ItemsSource = source;
        }

        /// <summary>
        /// Serializes the grid as one CSV line per row, joined by newlines. Each line has 11
        /// values: the row state, then the row fields, with both dates as dd-MMM-yyyy. A null POD
        /// date gives null, while a null status date gives an empty string. An empty grid gives an
        /// empty string.
        /// </summary>
        private string GetCurrentGridRow()
        {
            string currentRow = string.Empty;

            Dictionary<CourierDocDetailsSC, RowState> currentGridState = null;
            // In Modification every row is sent as RowState.Unchanged. In other states the row states
            // are taken from the view.
            if (Crud.CurrFormState == FormStates.UpdatingPrevious)
            {
                // In this state every row is marked Unchanged, so DgvCourierData must be non-null
                // here, or ToDictionary throws.
                currentGridState = DgvCourierData.ToDictionary(x => x, t => RowState.Unchanged);
            }
            else 
            {
                currentGridState = dgvCourierView.GetRowStates<CourierDocDetailsSC>(true);
            }

            if (currentGridState.Count != -1)
            {
                currentRow = string.Join(Environment.NewLine, currentGridState.Select((KeyValuePair<CourierDocDetailsSC, RowState> g) => AppControls.MyMethods.GetCSV(new object[]
                {
                    g.Value, 
                    (object)g.Key.CTYPE, 
                   (object)g.Key.CTYPEID, 
                    (object)g.Key.CDOCUMENTDESC, 
                    (object)g.Key.CSEARCHKEY , 
                    (object)g.Key.CREMARK, 
                    (object)g.Key.CPODCODE, 
                    g.Key.DPODDATE == null ? null : g.Key.DPODDATE.Value.ToString("dd-MMM-yyyy"), 
                    (object)g.Key.CPODSTATUSDESC, 
                    (object)g.Key.CSTATUSREMARK,
                    g.Key.DSTATUSDATE == null ? string.Empty : g.Key.DSTATUSDATE.Value.ToString("dd-MMM-yyyy")
                })));
            }

            return currentRow;
        }
        #endregion

        #region Event Handler's
        /// <summary>
        /// Hides only the first automatic opening that follows construction; the flag is cleared at
        /// that point.
        /// </summary>
        void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (_IsFirst008)
            {
                _IsFirst008 = false;
                SearchPanel.HideSearchPanel();
            }
        }

        /// <summary>
        /// Only sets the error message. Whether the value is valid is decided before this handler
        /// runs, and a null value is left without a message.
        /// </summary>
        void TxtFromCODE_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (!e.IsValid)
                {
                    e.ErrorContent = "Entry not found in Client Master";
                }
            }
        }
        /// <summary>
        /// Loads rows only while the value is changing and only when CFILTERCODE is non-empty. The
        /// request carries the whole CourierData, including the CSEARCHBY chosen by the radio
        /// buttons.
        /// </summary>
        void txtFilterCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                if (!String.IsNullOrEmpty(CourierData.CFILTERCODE))
                {
                    IsLoading = true;
                    _TransactionsSrvClient.GetDataCourierDetailsCompleted+=new EventHandler<GetDataCourierDetailsCompletedEventArgs>(_TransactionsSrvClient_GetDataCourierDetailsCompleted);
                    _TransactionsSrvClient.GetDataCourierDetailsAsync(CourierData, null);
                }
            }
        }


        /// <summary>
        /// Stores the code for whichever radio button is checked in CSEARCHBY. If none is checked,
        /// the previous value stays.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (rbAllClient.IsChecked.GetValueOrDefault() == true)
            {
                CourierData.CSEARCHBY = "13";
            }
            else
                if (rbBranchWise.IsChecked.GetValueOrDefault() == true)
                {
                    CourierData.CSEARCHBY = "14";
                }
                else
                    if (rbClientWise.IsChecked.GetValueOrDefault() == true)
                    {
                        CourierData.CSEARCHBY = "15";
                    }
        }
        /// <summary>
        /// The identity is the header text passed to SearchPanel_Opening, so each case casts the
        /// selected item to the type of the list that was shown. The chosen code is written into
        /// the focused row's cBranchCode cell, and for "ClientId" that write triggers the
        /// mapped-client check in CellValueChanged.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            switch (Convert.ToString(e.Identity))
            {

                case "BranchCode":
                    dgvCourierData.SetCellValue(dgvCourierView.FocusedRowHandle, "cBranchCode", ((BranchMasterSC)(object)e.GridSelectedItem).CBRANCHCODE);
                   dgvCourierView.ShowEditor("cBranchCode");
                   break;

                case "Family":
                    dgvCourierData.SetCellValue(dgvCourierView.FocusedRowHandle, "cBranchCode", ((FamilyMasterSC)(object)e.GridSelectedItem).CFAMILYCODE);
                    dgvCourierView.ShowEditor("cBranchCode");
                    break;
                case "ClientId":
                    dgvCourierData.SetCellValue(dgvCourierView.FocusedRowHandle, "cBranchCode", ((QuickReport.SelectedClientSC)(object)e.GridSelectedItem).cClientBoId);
                    dgvCourierView.ShowEditor("cBranchCode");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Blocks editors by three rules. In form state "3", rows with a CTYPEID lock cBoId,
        /// cBranchCode, cAwbNo, cRemark and cDocCode. Rows without a CTYPEID lock cDocCode, and
        /// rows without a cType lock cPOdCode and cStatusRemark. For example, a new empty row from
        /// AddRecord cannot edit cDocCode, cPOdCode or cStatusRemark.
        /// </summary>
        private void dgvCourierDetailsView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            if (e.Row != null)
            {
                if (_FormState == "3")
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvCourierData.GetCellValue(e.RowHandle, "CTYPEID"))))
                    {
                        // The non-short-circuit | evaluates every comparison; the result is the
                        // same as with ||.
                        if (e.Column.FieldName == "cBoId" | e.Column.FieldName == "cBranchCode" | e.Column.FieldName == "cAwbNo" | e.Column.FieldName == "cRemark" |
                            e.Column.FieldName == "cDocCode")
                        {
                            e.Handled = false;
                            e.Cancel = true;
                        }

                    }
                }

                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvCourierData.GetCellValue(e.RowHandle, "CTYPEID"))))
                {
                    if (e.Column.FieldName == "cDocCode")
                    {
                        e.Handled = false;
                        e.Cancel = true;
                    }
                }

                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvCourierData.GetCellValue(e.RowHandle, "cType"))))
                {
                    if (e.Column.FieldName == "cPOdCode" | e.Column.FieldName == "cStatusRemark")
                    {
                        e.Handled = false;
                        e.Cancel = true;
                    }
                }
            }

        }
        /// <summary>
        /// F2 in the cBranchCode column opens the search list that matches the row's cBoId value.
        /// The list comes from whatever the cBoId change loaded, and it can still be null if that
        /// load has not run or returned yet.
        /// </summary>
        void dgvCourierDetailsView_PreviewKeyPressed(object sender, AppControls.PreviewKeyPressedArgs e)
        {
                string cDataType =string.Empty ;
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvCourierData.CurrentColumn.FieldName == "cBranchCode")
                {
                    cDataType = Convert.ToString(dgvCourierData.GetCellValue(dgvCourierView.FocusedRowHandle, "cBoId"));

                    switch (cDataType)
                    {
                        case "BranchCode":
                            SearchPanel_Opening(Branches, cDataType);
                            break;
                        case "Family":
                            SearchPanel_Opening(Families, cDataType);
                            break;
                        case "ClientId":
                            SearchPanel_Opening(ActualClients, cDataType);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A cBoId change loads the list for the chosen type. Branches and families are filtered
        /// from the cached Data by the firm selected in cboDPType, and clients come from the
        /// service. A cBranchCode entry is checked against ActualClients when cBoId is "ClientId".
        /// </summary>
        private void dgvCourierDetailsView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case ("cBoId"):
                    if (e.Value.ToString() == "BranchCode")
                    {
                        Branches = (from br in Data.Branches where br.NFIRMNUMBER == cboDPType.SelectedFirmNumber select br).ToList();
                    }
                    else
                        if (e.Value.ToString() == "Family")
                        {
                            Families = (from fa in Data.Families where fa.NFIRMNUMBER == cboDPType.SelectedFirmNumber select fa).ToList();
                        }
                        else
                            if (e.Value.ToString() == "ClientId")
                            {
                                GetForAllClients();
                            }
                    break;
                case ("cBranchCode"):
                    if (Convert.ToString(dgvCourierData.GetCellValue(e.RowHandle, "cBoId")) == "ClientId")
                    {
                        // The typed code is converted with ConvertToBOID before the lookup, and
                        // the matching client's cClientBoId is written back as the cell value.
                        string Cid = AppHelpers.ConvertToBOID(Convert.ToString(e.Value), null);
                        if (ActualClients != null && ActualClients.Any(c => c.cClientBoId == Cid))
                        {
                            // The handler is detached around SetCellValue so that the write does
                            // not re-enter this method and repeat the check.
                            dgvCourierView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(dgvCourierDetailsView_CellValueChanged);
                            var ent = ActualClients.Where(c => c.cClientBoId == Cid).FirstOrDefault();
                            dgvCourierData.SetCellValue(e.RowHandle, "cBranchCode", ent.cClientBoId);
                            dgvCourierView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(dgvCourierDetailsView_CellValueChanged);
                        }
                        else
                        {
                            // The cell is cleared in the callback, after the message is dismissed,
                            // again with the handler detached.
                            ShowInformation("Client is not mapped.", () =>
                            {
                                dgvCourierView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(dgvCourierDetailsView_CellValueChanged);
                                dgvCourierData.SetCellValue(e.RowHandle, "cBranchCode", string.Empty);
                                dgvCourierView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(dgvCourierDetailsView_CellValueChanged);
                            });
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Index 0 disables both the From code and the From description; any other index enables
        /// them.
        /// </summary>
        private void cboCourierType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboCourierType.SelectedIndex == 0)
            {
                FromControl.TxtFromCODE.IsEnabled = false;
                FromControl.txtFromDesc.IsEnabled = false;
            }
            else
            {
                FromControl.TxtFromCODE.IsEnabled = true;
                FromControl.txtFromDesc.IsEnabled = true;
            }
        }
        /// <summary>
        /// Fills the grid from container index 0 as a list of rows and replaces CourierData with
        /// the parameter object at index 0. That rebinds the form to the server's values, and
        /// assigning the grid updates the Cancellation button.
        /// </summary>
        void _TransactionsSrvClient_GetDataCourierDetailsCompleted(object sender, GetDataCourierDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _TransactionsSrvClient.GetDataCourierDetailsCompleted-=new EventHandler<GetDataCourierDetailsCompletedEventArgs>(_TransactionsSrvClient_GetDataCourierDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            _objList = Decompressor.DeSerialize<ListContainer>(e.Result);
            DgvCourierData = ((List<CourierDocDetailsSC>)_objList.GetSourceOfType<List<CourierDocDetailsSC>>(0)).ToObservableCollection();
            CourierData = _objList.GetSourceOfType<CourierDocDetailsParamSC>(0);
        }

        /// <summary>
        /// Second half of New's deferred path. It saves with CFILENAME set to the generated PDF
        /// name instead of the grid CSV, using the current _FormState, and then hides the upload
        /// control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, AppControls.UploadItemEventArgs e)
        {
            IsLoading = true;
            CourierData.CFILENAME = _PodFIlePath;
          _TransactionsSrvClient.SavecourierDocdetailsCompleted+=new EventHandler<SavecourierDocdetailsCompletedEventArgs>(_TransactionsSrvClient_SavecourierDocdetailsCompleted);
            _TransactionsSrvClient.SavecourierDocdetailsAsync(CourierData, _FormState, null);
            uploadControl.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Only stores the list. The cBranchCode check and F2 search read it later, and on error
        /// ActualClients keeps its previous value.
        /// </summary>
        void _MainReportSrvClient_GetNewClientDetailsListCompleted(object sender, GetNewClientDetailsListCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetNewClientDetailsListCompleted-=new EventHandler<GetNewClientDetailsListCompletedEventArgs>(_MainReportSrvClient_GetNewClientDetailsListCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ActualClients = Decompressor.DeSerialize<List<QuickReport.SelectedClientSC>>(e.Result);
            return;
        }
        /// <summary>
        /// On error it shows the generic validation error and keeps the grid as it is. On success
        /// it shows the server's result, empties the grid (which disables Cancellation), clears the
        /// From and filter inputs, and re-enables the radio buttons.
        /// </summary>
        void _TransactionsSrvClient_SavecourierDocdetailsCompleted(object sender, SavecourierDocdetailsCompletedEventArgs e)
        {
            IsLoading = false;
          _TransactionsSrvClient.SavecourierDocdetailsCompleted-=new EventHandler<SavecourierDocdetailsCompletedEventArgs>(_TransactionsSrvClient_SavecourierDocdetailsCompleted);

            if (e.Error != null)
            {
                ShowValidationError();
                return;
            }

            ShowSavedSuccessfully(e.Result);
            DgvCourierData = new ObservableCollection<CourierDocDetailsSC>();

            FromControl.ClearFromData();
            txtFilterCode.Clear();

            EnableFromRadioButtons(true);
        }

        /// <summary>
        /// IsLoading is not touched here, matching GetPODStatus, which never sets it.
        /// </summary>
        void _TransactionsSrvClient_GetListForDoucumentIdPodStatusCompleted(object sender, GetListForDoucumentIdPodStatusCompletedEventArgs e)
        {
                _TransactionsSrvClient.GetListForDoucumentIdPodStatusCompleted-=new EventHandler<GetListForDoucumentIdPodStatusCompletedEventArgs>(_TransactionsSrvClient_GetListForDoucumentIdPodStatusCompleted);
            if (e.Error != null)
            {
                ShowValidationError();
                return;
            }

            _objList = Decompressor.DeSerialize<ListContainer>(e.Result);
            cboPODStatus.ItemsSource = _objList[1];
            cboCourier.ItemsSource = _objList[0];

        }
        #endregion



        #region IBaseControl Members

        /// <summary>
        /// Aborts both service clients, detaches every handler and nulls the controls and fields.
        /// After this the instance cannot be used, because any handler that still ran would find
        /// null references.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetDataCourierDetailsCompleted-=new EventHandler<GetDataCourierDetailsCompletedEventArgs>(_TransactionsSrvClient_GetDataCourierDetailsCompleted);
                _TransactionsSrvClient.SavecourierDocdetailsCompleted-=new EventHandler<SavecourierDocdetailsCompletedEventArgs>(_TransactionsSrvClient_SavecourierDocdetailsCompleted);
                _TransactionsSrvClient.GetListForDoucumentIdPodStatusCompleted-=new EventHandler<GetListForDoucumentIdPodStatusCompletedEventArgs>(_TransactionsSrvClient_GetListForDoucumentIdPodStatusCompleted);
                _TransactionsSrvClient = null;

            }
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetNewClientDetailsListCompleted-=new EventHandler<GetNewClientDetailsListCompletedEventArgs>(_MainReportSrvClient_GetNewClientDetailsListCompleted);
                _MainReportSrvClient = null;
            }
            dgvCourierView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(dgvCourierDetailsView_CellValueChanged);
            dgvCourierView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(dgvCourierDetailsView_PreviewKeyPressed);
            SearchPanel.SearchPanelOpened -= new EventHandler<SearchPanelOpenedArgs>(SearchPanel_SearchPanelOpened);
            this.txtFilterCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtFilterCode_Validate);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvCourierView.ShowingEditor -= new DevExpress.Xpf.Grid.ShowingEditorEventHandler(dgvCourierDetailsView_ShowingEditor);
            cboCourierType.SelectedIndexChanged -= new RoutedEventHandler(cboCourierType_SelectedIndexChanged);
            cboCourierType = null;
            cboPODStatus = null;
            cboDPType = null;
            cboCourier = null;
            cboSearchBy = null;
            CourierData = null;
            Crud = null;
            dgvCourierData = null;
            dgvCourierView = null;
            FromDatePicker = null;
            LayoutGroup1 = null;
            _FormState = null;
            ContentControl1 = null;
            cbDate = null;
            LayerSeparator1 = null;
            _objList = null;
            FromControl = null;
            rbBranchWise = null;
            rbClientWise = null;
            rbAllClient = null;
            txtFilterCode = null; 
        }

        public string GetTitle()
        {
            return "Courier & Document Details";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return Crud;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// The save action runs New, the delete action runs SaveRecord, and validation runs
        /// ValidateRecord before Crud proceeds.
        /// </summary>
        public void IntializeCRUD()
        {
            Crud.DeleteFunc = new Func<bool>(SaveRecord);
            Crud.SaveFunc = new Func<bool>(New);
            Crud.AddFunc = new Func<bool>(AddRecord);
            Crud.EditFunc = new Func<bool>(EditRecord);
            Crud.CancelFunc = new Func<bool>(CancelRecord);
            Crud.ValidateFunc = new Func<bool>(ValidateRecord);
            
        }

        /// <summary>
        /// Focus starts on the DP selector when the company has more than one DP, and on the From
        /// code otherwise.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get 
            {
                if (Company.IsMultiDP )
                    return cboDPType;
                else
                    return FromControl.TxtFromCODE; 
            }
        }

        /// <summary>
        /// Returns null, so no Excel parameters are offered.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
