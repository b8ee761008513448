/*
 * A screen for keeping auto-email settings: a pager lists one settings record per client, and a
 * grid shows that client's reports with a send flag, a day number and a start date. Each
 * masters-service load passes the client id as its user state: an empty or null id fills the pager
 * list, and any other id fills the report grid. Each helpers-service client lookup passes a
 * boolean user state that tells a full search listing apart from a check of one typed id. The CRUD
 * control calls the On...ButtonClick delegates. Save and delete turn the grid into text, then
 * either call the service at once or upload the text first and call the service when the upload
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.IO;
using BelmeRa.Model.Masters;
using BelmeRa.Model;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
namespace BelmeRa.Masters
{
  
    public partial class AutoEmailMaster : BaseControl, IBaseControl
    {

        /// <summary>
        /// Its GetAutoEmailMasterCompleted handler stays attached for the control's whole life. The
        /// SaveAutoEmailMasterCompleted handler is attached once per save and removes itself when
        /// the reply arrives.
        /// </summary>
        BelmeRa.MastersRef.MastersSrvClient objclnt;
        BelmeRa.HelpersRef.HelpersSrvClient HelperObject;
        private string OnSaveButtonClickFileName = string.Empty;
        /// <summary>
        /// Holds the generated upload name from cls. UploadControl_FileUploadCompleted later writes
        /// it into the record before saving.
        /// </summary>
        private string OnSaveButtonClickFilePath = string.Empty;
        /// <summary>
        /// The form state is captured when Save or Delete is clicked. The upload-completion handler
        /// runs later and must send that same state.
        /// </summary>
        private string OnSaveButtonClickFormState = string.Empty;

        /// <summary>
        /// Services and their handlers are set up before the first load so its reply is not missed.
        /// The two SC objects are assigned after InitializeComponent because the record property
        /// writes to layoutcontrol.DataContext. The first load passes "" so its reply fills the
        /// pager list.
        /// </summary>
        public AutoEmailMaster()
        {
            this.InitializeComponent();
            this.objclnt = ServiceFactory.GetMastersSrvClient();
            this.HelperObject = ServiceFactory.GetHelpersSrvClient();
            this.objclnt.GetAutoEmailMasterCompleted += new EventHandler<BelmeRa.MastersRef.GetAutoEmailMasterCompletedEventArgs>(this.Master_GetAutoEmailMasterCompleted);
            this.HelperObject.GetClientListCompleted += new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(this.Helpers_GetClientListCompleted);
            this._AutoEmailMasterSC = new AutoEmailMasterSC();
            this._AutoEmailReportsSC = new AutoEmailReportsSC();
            this.InitializeAllocation(false);
            this.LoadDataFromServer(Company.Current.NFIRMNUMBER, "");
            pager.PagerIndexChanged += new MyPager.PageIndexhandler(this.Pager_PagerIndexChanged);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
            
        }
        #region PropertyDefinations
        /// <summary>
        /// The form's bound record is the layout's DataContext itself, so setting this property
        /// rebinds the whole form. The getter returns null when layoutcontrol is null, but the
        /// setter does no such check.
        /// </summary>
        private AutoEmailMasterSC _AutoEmailMasterSC
        {
            get
            {
                if (layoutcontrol != null)
                    return (AutoEmailMasterSC)this.layoutcontrol.DataContext;
                return null;
            }
            set
            {
                this.layoutcontrol.DataContext = value;
            }
        }
        /// <summary>
        /// Stored in pager.ListSource and cast back to a List on read, so the pager and this code
        /// share one list instance.
        /// </summary>
        private List<AutoEmailMasterSC> _AutoEmailMasterSCList
        {
            get
            {
                if (pager != null)
                    return (List<AutoEmailMasterSC>)this.pager.ListSource;
                return null;
            }
            set
            {
                pager.ListSource = value;
            }
        }
        private AutoEmailReportsSC _AutoEmailReportsSC { get; set; }
        /// <summary>
        /// Stored in the report grid's ItemsSource. The setter does nothing once the grid reference
        /// is null.
        /// </summary>
        private ObservableCollection<AutoEmailReportsSC> _AutoEmailReportsSCList
        {
            get
            {
                if (tvgridControl != null)
                    return (ObservableCollection<AutoEmailReportsSC>)this.tvgridControl.ItemsSource;
                return null;
            }
            set
            {
                if (tvgridControl != null)
                    tvgridControl.ItemsSource = value;
            }
        }
        /// <summary>
        /// Cached client list for the selected firm. Only the search-button reply fills it; a
        /// typed-id check neither reads from the server into it nor changes it. It is cleared when
        /// the firm combo changes, so the next validation asks the server again.
        /// </summary>
        private List<ClientDetailsSC> _Clients { get; set; }
        #endregion
        #region Dowloads
        /// <summary>
        /// Appends one line to a per-day text file, and the ddMMyyyy stamp in the name starts a new
        /// file each calendar day. The line is pstrFile, a fixed phrase, the date, the time and
        /// pstrDisplayName, joined with dashes. Path.Combine returns the second path alone when
        /// that path is rooted, so a rooted pstrDestinationPath ignores the base export folder.
        /// FileShare.ReadWrite lets other processes keep the same file open while this line is
        /// appended.
        /// </summary>
        private void DownloadFromStream(string pstrFile, string pstrDestinationPath, string pstrDisplayName)
        {
            string logLine = pstrFile + "Email sent to  2 " + DateTime.Today.ToString("dd/MM/yyyy") + "-" + DateTime.Now.ToString("HH:mm:ss") + "-" + pstrDisplayName;
            string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + @"ImportExport\Export\", pstrDestinationPath + DateTime.Today.ToString("ddMMyyyy") + ".txt");

            // A log that cannot be written is skipped, so the save goes on.
            try
            {
                using (StreamWriter streamWriter = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    streamWriter.WriteLine(logLine);
                    streamWriter.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
        #endregion
        /// <summary>
        /// Builds a name of the form ExportTxt_ + 14-digit timestamp + _ + GUID + ExportTxt.txt.
        /// The GUID keeps two saves in the same second from colliding. The method also stores the
        /// name in OnSaveButtonClickFileName.
        /// </summary>
        private string cls()
        {
            this.OnSaveButtonClickFileName = string.Format(@"ExportTxt_{0}_{1}.txt", DateTime.Now.ToString("ddMMyyyyHHmmss"), Guid.NewGuid().ToString() + "ExportTxt");
            return OnSaveButtonClickFileName;
        }
        /// <summary>
        /// The client id goes both into the request and into the user state.
        /// Master_GetAutoEmailMasterCompleted reads that state to decide whether the reply is the
        /// pager list or a report grid. IsLoading is cleared there.
        /// </summary>
        private void LoadDataFromServer(int Cfirmnumber, string CClientBoid)
        {
            this.IsLoading = true;
            this.objclnt.GetAutoEmailMasterAsync(Cfirmnumber, CClientBoid, CClientBoid);
        }
        /// <summary>
        /// Turns on or off, all together, the BOID box, grid editing and the three editable columns
        /// (email, hours, start date). True is used for add and edit, and false returns to
        /// read-only browsing after save, cancel and refresh.
        /// </summary>
        private void InitializeAllocation(bool Isallocationcolumn)
        {
            MyControlManager.IsEnabled(this, "txtBOID", Isallocationcolumn);
            this.tv.AllowEditing = Isallocationcolumn;
            this.tv.AllowEditingColumns(Isallocationcolumn, new GridColumn[] {
                clmEmail,
                clmNoHrs,
                clmStartDate
            });
        }
        /// <summary>
        /// GetFirstRecord is passed as the user state. It is true for a typed-id check and false
        /// for the search-button listing, and Helpers_GetClientListCompleted branches on it.
        /// </summary>
        private void LoadClientDetailsFromServer(int CFirmNumber, string CClientBOID, bool GetFirstRecord)
        {
            this.IsLoading = true;
            this.HelperObject.GetClientListAsync(CFirmNumber, CClientBOID, true, GetFirstRecord);

        }
        /// <summary>
        /// With a client, copies its id and name into the current record and reloads that client's
        /// reports. Because the id is not empty, the reply lands in the report grid. A null client
        /// clears the id and name. Nothing happens when there is no current record.
        /// </summary>
        private void SetClientDetails(ClientDetailsSC Client)
        {
            if (_AutoEmailMasterSC != null)
            {
                if (Client != null)
                {
                    _AutoEmailMasterSC.CCLIENTBOID = Client.CCLIENTBOID;
                    _AutoEmailMasterSC.CCLIENTNAME = Client.CCLIENTNAME;
                    // The firm comes from the combo, not from the record's NFIRMNUMBER.
                    this.LoadDataFromServer(cboDP.SelectedFirmNumber, _AutoEmailMasterSC.CCLIENTBOID);
                }
                else
                {
                    if (_AutoEmailMasterSC != null)
                    {
                        _AutoEmailMasterSC.CCLIENTBOID = null;
                        _AutoEmailMasterSC.CCLIENTNAME = null;
                    }
                }
            }
        }
        /// <summary>
        /// Writes one line per report row with five comma-separated fields: code, name, send flag,
        /// day number, start date. Lines are joined with Environment.NewLine. For example, a row
        /// with code 7, name Ledger, flag Y and day 1 gives "7,Ledger,Y,1," followed by the date in
        /// the current culture's default format. The result goes into CFileName.
        /// </summary>
        private string SerializeGridEditedItems()
        {
            string result = null;
            ObservableCollection<AutoEmailReportsSC> objAutoEmailReportsSCList = tvgridControl.ItemsSource as ObservableCollection<AutoEmailReportsSC>;            

             result = string.Join(Environment.NewLine, objAutoEmailReportsSCList
        .Select(x => $"{x.NREPORTCODE},{x.CREPORTNAME},{x.CSENDMAIL},{x.NDAYNUM},{x.DSTARTDATE}")
        .ToArray());

            return result;
        }
        #region EventFunctions
        #region TextValidation
        /// <summary>
        /// A typed id is checked only while adding or updating, and only on lost focus or Enter.
        /// The value is first turned into a BOID for the selected company. If a cached client list
        /// exists, the id is checked against it directly; otherwise the server is asked for that id
        /// with GetFirstRecord true, and the reply is handled in Helpers_GetClientListCompleted.
        /// </summary>
        private void txtBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if ((this.crudcontrol.CurrFormState == FormStates.UpdatingPrevious || this.crudcontrol.CurrFormState == FormStates.AddingNew)
                    && (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed))
                {
                    string _CClientBOID = AppHelpers.ConvertToBOID(e.Value, cboDP.SelectedCompany);
                    if (_Clients != null)
                    {
                        if (!_Clients.Any(x => x.CCLIENTBOID == _CClientBOID))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please enter a valid entry.";
                            BaseControl.SetFocus(txtBOID);
                            SetClientDetails(null);
                        }
                        else
                        {
                            // SingleOrDefault throws if the cache holds the same BOID twice.
                            ClientDetailsSC Client = _Clients.Where(x => x.CCLIENTBOID == _CClientBOID).SingleOrDefault();
                            SetClientDetails(Client);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        LoadClientDetailsFromServer(cboDP.SelectedFirmNumber, _CClientBOID, true);
                    }
                }
                else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Please enter a valid entry.";
                    BaseControl.SetFocus(txtBOID);
                    SetClientDetails(null);
                }
                // The CRUD buttons are disabled only when the editor reports its source removed,
                // and re-enabled on every other update source.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.SourceRemoved)
                {
                    crudcontrol.IsEnabled = false;
                }
                else
                {
                    crudcontrol.IsEnabled = true;
                }

            }
        }
        /// <summary>
        /// Asks for every client of the firm with no id filter and GetFirstRecord false. The reply
        /// therefore fills the cache and opens the search panel.
        /// </summary>
        private void txtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadClientDetailsFromServer(cboDP.SelectedFirmNumber, null, false);
        }
        /// <summary>
        /// The one search panel serves two lookups. A picked settings record only triggers a page
        /// change, which reloads from the pager's current item. Any other row is treated as a
        /// client and applied to the form.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem.GetType() == typeof(AutoEmailMasterSC))
            {
                pager.RaisePageIndexChanged();
            }
            else
            {
                ClientDetailsSC Client = (ClientDetailsSC)e.GridSelectedItem;
                SetClientDetails(Client);
               
            }
        }
        #endregion
        /// <summary>
        /// The pager's current item becomes the form record, and its reports are reloaded by firm
        /// and client id. With no current item, the full list is reloaded instead. A record whose
        /// client id is null or empty also gets a list reply rather than reports.
        /// </summary>
        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            _AutoEmailMasterSC = this.pager.GetCurrentItem<AutoEmailMasterSC>();
            if (_AutoEmailMasterSC == null)
            {
                this.LoadDataFromServer(Company.Current.NFIRMNUMBER, "");
            }
            else
            {
                this.LoadDataFromServer(_AutoEmailMasterSC.NFIRMNUMBER, _AutoEmailMasterSC.CCLIENTBOID);
            }
        }
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            _Clients = null;
        }
        #endregion


        #region ServiceCompletedMethods
        /// <summary>
        /// The reply is decompressed into a ListContainer, and source 0 is read either as settings
        /// records or as reports. Convert.ToString turns a null user state into "", so a null id
        /// also refreshes the pager list. On error only the message is shown, and IsLoading is
        /// cleared either way.
        /// </summary>
        private void Master_GetAutoEmailMasterCompleted(object sender, BelmeRa.MastersRef.GetAutoEmailMasterCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);               

                if (Convert.ToString(e.UserState) == "")
                {
                    this._AutoEmailMasterSCList = lstContainer.GetSourceOfType<List<AutoEmailMasterSC>>(0);
                }
                else
                {
                    // When adding, the grid is given fresh rows that keep each report's code and
                    // name but use send flag N, day 1 and the default date. A new setting
                    // therefore starts with every report switched off.
                    if (this.crudcontrol.CurrFormState == FormStates.AddingNew)
                    {
                        _AutoEmailReportsSCList = lstContainer.GetSourceOfType<List<AutoEmailReportsSC>>(0).ToObservableCollection();
                        var cloned = _AutoEmailReportsSCList.Clone();
                        cloned = cloned.Select(x => new AutoEmailReportsSC { NREPORTCODE = x.NREPORTCODE, CREPORTNAME = x.CREPORTNAME, CSENDMAIL = "N", DSTARTDATE = DefaultValue.Date.Date, NDAYNUM = 1 }).ToList().ToObservableCollection();
                        tvgridControl.ItemsSource = cloned;
                    }
                    else
                    {
                        _AutoEmailReportsSCList = lstContainer.GetSourceOfType<List<AutoEmailReportsSC>>(0).ToObservableCollection();
                    }

                }
            }
            this.IsLoading = false;
        }
        /// <summary>
        /// The handler removes itself first, because each save attaches it again. Update commits
        /// the pager edit, add appends the record (creating the list if needed), and delete removes
        /// it and moves to the first remaining record. After any of these the form goes back to
        /// read-only and the pager and grid are re-enabled. On error the form keeps its editing
        /// state.
        /// </summary>
        private void Master_SaveAutoEmailMasterCompleted(object sender, BelmeRa.MastersRef.SaveAutoEmailMasterCompletedEventArgs e)
        {
            this.objclnt.SaveAutoEmailMasterCompleted -= new EventHandler<BelmeRa.MastersRef.SaveAutoEmailMasterCompletedEventArgs>(this.Master_SaveAutoEmailMasterCompleted);
            if (e.Error == null)
            {
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this._AutoEmailMasterSC.EndEdit();
                if (this.crudcontrol.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (this.pager.IsEditingItem)
                    {
                        this.pager.CommitEdit();
                    }
                }
                else if (this.crudcontrol.CurrFormState == FormStates.AddingNew)
                {
                    if (this._AutoEmailMasterSCList == null)
                    {
                        this._AutoEmailMasterSCList = new List<AutoEmailMasterSC>();
                    }
                    this._AutoEmailMasterSCList.Add(this._AutoEmailMasterSC);
                }
                else if (this.crudcontrol.CurrFormState == FormStates.Deleting)
                {
                    this._AutoEmailMasterSCList.Remove(this._AutoEmailMasterSC);
                    if (this._AutoEmailMasterSCList != null)
                    {
                        if (this._AutoEmailMasterSCList.Count > 0)
                        {
                            this._AutoEmailMasterSC = this._AutoEmailMasterSCList[0];
                            tv.FocusedRowHandle = 0;
                        }
                    }
                }
                this.tvgridControl.RefreshData();
                this.pager.CommitEdit();
                this.InitializeAllocation(false);
                this.pager.IsEnabled = true;
                this.tvgridControl.IsEnabled = true;
                this.ShowSavedSuccessfully(e.Result);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            this.IsLoading = false;
        }
        /// <summary>
        /// The boolean user state tells which request this reply answers. False is the
        /// search-button listing: it is cached, trimmed to id and name, and shown in a panel with
        /// two 200-wide columns. True is a typed-id check.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, BelmeRa.HelpersRef.GetClientListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                bool BuserState = (bool)e.UserState;
                if (BuserState == false)
                {
                    _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_Clients != null)
                    {
                        _Clients = _Clients.Select(x => new ClientDetailsSC { CCLIENTBOID = x.CCLIENTBOID, CCLIENTNAME = x.CCLIENTNAME }).ToList();
                        SearchPanel.Initialize(_Clients);
                        SearchPanel.SetColumnWidth(200, 200);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    // This local list hides the field, so a typed-id check leaves the cache
                    // unchanged. No match runs validation again, several matches open the panel so
                    // the user can pick one, and exactly one match is applied directly.
                    List<ClientDetailsSC> _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_Clients == null || !_Clients.HasRows())
                    {
                        txtBOID.DoValidate();
                    }
                    else if (_Clients.Count > 1)
                    {
                        _Clients = _Clients.Select(x => new ClientDetailsSC { CCLIENTBOID = x.CCLIENTBOID, CCLIENTNAME = x.CCLIENTNAME }).ToList();
                        SearchPanel.Initialize(_Clients);
                        SearchPanel.SetColumnWidth(200, 200);
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        _Clients = _Clients.Select(x => new ClientDetailsSC { CCLIENTBOID = x.CCLIENTBOID, CCLIENTNAME = x.CCLIENTNAME }).ToList();
                        SetClientDetails(_Clients[0]);
                    }
                }
            }
            this.IsLoading = false;
        }
        #endregion

        #region AppMethodDefinations
        /// <summary>
        /// The pager is locked so paging cannot swap out the record being added. The new record
        /// takes the current company's firm and starts with an empty report grid. Picking a client
        /// then loads reports, which arrive with default values because the form state is
        /// AddingNew. The firm combo is enabled and focused first.
        /// </summary>
        private bool OnNewButtonClick()
        {
            this.InitializeAllocation(true);
            this.pager.IsEnabled = false;
            _AutoEmailMasterSC = new AutoEmailMasterSC();
            this._AutoEmailReportsSCList = new ObservableCollection<AutoEmailReportsSC>();
            _AutoEmailMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;            
            tv.BeginEdit();
            this.cboDP.IsEnabled = true;
            this.cboDP.Focus();
            return true;
        }
        /// <summary>
        /// Undoes the pager edit, the grid edits and the record's BeginEdit snapshot, in that
        /// order. Raising a page change then reloads the current record and its reports from the
        /// server before the form returns to read-only.
        /// </summary>
        private bool OnCancelButtonClick()
        {
            if (this.pager.IsEditingItem)
            {
                this.pager.CancelEdit();
            }
            this.tv.CancelEditExtended();
            this._AutoEmailMasterSC.CancelEdit();
            this.pager.RaisePageIndexChanged();
            this.InitializeAllocation(false);
            this.pager.IsEnabled = true;
            return true;
        }
        /// <summary>
        /// Returns false if either the form fields or the report grid fail validation.
        /// </summary>
        private bool OnValidatingButtonClick()
        {
            if (!MyValidationHelper.IsValid(this.layoutcontrol) || !MyValidationHelper.IsValid(this.tv,this))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The form state is saved in a field for the upload path, and the grid text goes into
        /// CFileName. For the four listed NDPID values, the method writes the log line, shows the
        /// upload control and queues the grid text under a fresh unique name; the service save
        /// waits for UploadControl_FileUploadCompleted. Otherwise the service is called at once.
        /// Either way the method returns true at once, and the result arrives asynchronously.
        /// </summary>
        private bool OnSaveButtonClick()
        {          
            string state = string.Empty;                       
            state = this.crudcontrol.GetCurrentFormState();
            this.IsLoading = true;
            OnSaveButtonClickFormState = state;
            _AutoEmailMasterSC.CFileName = SerializeGridEditedItems();
            _AutoEmailMasterSC.CFileDirectory = "";
            if ((Company.Current.NDPID == 25100) ||
                (Company.Current.NDPID == 56600) ||
                (Company.Current.NDPID == 101500) ||
                (Company.Current.NDPID == 13300))
            {
                DownloadFromStream(@"ImportExport\Export\", @"D:\ftp_igts_client\AutoFilterRequest", @"AutoFilterRequest.txt");
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("../../FileHandler.axd");
                UploadControl.Visibility = System.Windows.Visibility.Visible;

                OnSaveButtonClickFilePath = string.Empty;
               
                OnSaveButtonClickFilePath = cls();
                UploadControl.AddItem(_AutoEmailMasterSC.CFileName, OnSaveButtonClickFilePath, true);
            }
            else
            {
                this.objclnt.SaveAutoEmailMasterCompleted += new EventHandler<BelmeRa.MastersRef.SaveAutoEmailMasterCompletedEventArgs>(this.Master_SaveAutoEmailMasterCompleted);
                this.objclnt.SaveAutoEmailMasterAsync(_AutoEmailMasterSC, state, null);
            }
            return true;
        }
        /// <summary>
        /// BeginEdit on the grid and on the record takes the snapshot that Cancel restores. The
        /// firm combo is locked so an existing setting cannot move to another firm.
        /// </summary>
        private bool OnEditButtonClick()
        {
            this.tv.BeginEdit();
            this._AutoEmailMasterSC.BeginEdit();
            this.InitializeAllocation(true);
            this.pager.IsEnabled = false;
            this.cboDP.IsEnabled = false;
            return true;

        }
        /// <summary>
        /// Follows the same path as save. The form state read here is what sends the completion
        /// handler into its delete branch.
        /// </summary>
        private bool OnDeleteButtonClick()
        {
            string state = string.Empty;
            state = this.crudcontrol.GetCurrentFormState();
            this.IsLoading = true;
            OnSaveButtonClickFormState = state;                      
            _AutoEmailMasterSC.CFileName = SerializeGridEditedItems();
            _AutoEmailMasterSC.CFileDirectory = "";
            if ((Company.Current.NDPID == 25100) ||
               (Company.Current.NDPID == 56600) ||
               (Company.Current.NDPID == 101500) ||
               (Company.Current.NDPID == 13300))
            {
                DownloadFromStream(@"ImportExport\Export\", @"D:\ftp_igts_client\AutoFilterRequest", @"AutoFilterRequest.txt");
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("../../FileHandler.axd");
                UploadControl.Visibility = System.Windows.Visibility.Visible;

                OnSaveButtonClickFilePath = string.Empty;
               
                OnSaveButtonClickFilePath = cls();
                UploadControl.AddItem(_AutoEmailMasterSC.CFileName, OnSaveButtonClickFilePath, true);
            }
            else
            {
                this.objclnt.SaveAutoEmailMasterCompleted += new EventHandler<BelmeRa.MastersRef.SaveAutoEmailMasterCompletedEventArgs>(this.Master_SaveAutoEmailMasterCompleted);
                this.objclnt.SaveAutoEmailMasterAsync(_AutoEmailMasterSC, state, null);
            }
            return true;
        }
        /// <summary>
        /// Reloads the current record's data. An empty client id reloads the pager list instead of
        /// reports.
        /// </summary>
        private bool OnRefreshButtonClick()
        {
            this.LoadDataFromServer(this._AutoEmailMasterSC.NFIRMNUMBER, this._AutoEmailMasterSC.CCLIENTBOID);
            this.InitializeAllocation(false);
            BaseControl.SetFocus(this.pager);
            return true;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts both service clients, removes the event handlers, and then drops references. The
        /// data properties are set to null before the controls are, because their setters write to
        /// pager, grid and layout; the pager setter has no null check.
        /// </summary>
        public void Dispose()
        {
            if (this.objclnt != null)
            {
                this.objclnt.Abort();
            }
            if (this.HelperObject != null)
            {
                this.HelperObject.Abort();
            }
            this.objclnt.GetAutoEmailMasterCompleted -= new EventHandler<BelmeRa.MastersRef.GetAutoEmailMasterCompletedEventArgs>(this.Master_GetAutoEmailMasterCompleted);
            this.HelperObject.GetClientListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(this.Helpers_GetClientListCompleted);
            txtBOID.Validate -= new ValidateEventHandler(this.txtBOID_Validate);
            txtBOID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(this.txtBOID_SearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
            pager.PagerIndexChanged -= new MyPager.PageIndexhandler(this.Pager_PagerIndexChanged);
            cboDP.SelectedIndexChanged -= new RoutedEventHandler(cboDP_SelectedIndexChanged);
            this._AutoEmailMasterSC = null;
            this._AutoEmailMasterSCList = null;
            this._AutoEmailReportsSC = null;
            this._AutoEmailReportsSCList = null;
            this._Clients = null;
            pager = null;
            cboDP = null;
            txtBOID = null;
            tvgridControl = null;
            tv = null;
            crudcontrol = null;

        }
        public string GetTitle()
        {
            return "Auto Email Configuration Master";
        }
        public Operations GetCRUDControl()
        {
            return crudcontrol;
        }
        /// <summary>
        /// Connects the CRUD control and pager refresh to this screen's handlers. Those buttons do
        /// nothing for this screen until this has run.
        /// </summary>
        public void IntializeCRUD()
        {
            this.crudcontrol.EditFunc = new Func<bool>(this.OnEditButtonClick);
            this.crudcontrol.DeleteFunc = new Func<bool>(this.OnDeleteButtonClick);
            this.crudcontrol.AddFunc = new Func<bool>(this.OnNewButtonClick);
            this.crudcontrol.SaveFunc = new Func<bool>(this.OnSaveButtonClick);
            this.crudcontrol.CancelFunc = new Func<bool>(this.OnCancelButtonClick);
            this.crudcontrol.ValidateFunc = new Func<bool>(this.OnValidatingButtonClick);
            this.pager.RefreshFunc = new Func<bool>(this.OnRefreshButtonClick);
        }
        /// <summary>
        /// Companies with several DPs start at the firm combo, so the firm is chosen before the
        /// client id; other companies start at the BOID box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {                
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else
                {
                    return txtBOID;
                }
            }
        }
        /// <summary>
        /// Once the upload finishes, the record's CCLIENTNAME is replaced with the generated file
        /// name. The save then goes out with the form state captured when Save or Delete was
        /// clicked, and the upload control is hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {           
            _AutoEmailMasterSC.CCLIENTNAME = OnSaveButtonClickFilePath;
            this.objclnt.SaveAutoEmailMasterCompleted += new EventHandler<BelmeRa.MastersRef.SaveAutoEmailMasterCompletedEventArgs>(this.Master_SaveAutoEmailMasterCompleted);
            this.objclnt.SaveAutoEmailMasterAsync(_AutoEmailMasterSC, OnSaveButtonClickFormState, null);
            UploadControl.Visibility = System.Windows.Visibility.Collapsed;
           
        }
        #endregion
    }
}
