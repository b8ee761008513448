/*
 * A master-detail screen for promoter stock records. A pager lists header records, and a grid
 * below it holds the ISIN rows of the current header. The Ops toolbar drives the screen through
 * the state methods wired in IntializeCRUD. Save and delete build a PromotersStockParam whose
 * FileName holds the grid's ISIN rows joined as text. For four listed DP ids that text is first
 * uploaded through uCtlAttachment and sent from UploadControl_FileUploadCompleted; otherwise it
 * goes straight to the masters service. Completion handlers fill the pager, grid and cached client
 * and ISIN lists, and clear IsLoading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;

using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using GetISINDetailsCompletedEventArgs = BelmeRa.HelpersRef.GetISINDetailsCompletedEventArgs;


namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for PromotersStock.xaml
    /// </summary>
    public partial class PromotersStock : BaseControl, IBaseControl
    {
        #region Variables
        /// <summary>
        /// Service clients whose completion events are attached in the constructor and detached
        /// again in Dispose.
        /// </summary>
        HelpersSrvClient objClientHelpers;
        MastersSrvClient objMasters;
        PromotersStockParam objPromotersStockParam;
        /// <summary>
        /// Backing field for _PromotersStockISINSC, the ISIN row that add, cancel, edit and
        /// save-completion work on.
        /// </summary>
        PromotersStockISINSC CurrentRow;
        /// <summary>
        /// Client cache: null means not loaded yet, which makes FetchClients and txtBOID_Validate
        /// request it from the service.
        /// </summary>
        List<ClientDetailsSC> _clients;  // loaded during search
        /// <summary>
        /// ISIN cache: null means not loaded yet; while null, DgvPromoterISINListView_ValidateRow
        /// skips its checks.
        /// </summary>
        List<ISINDetailsSC> _isinDetailsSCList; // loaded during search

        string AttachmentFileName = string.Empty;
        /// <summary>
        /// Upload path made in SaveState or DeleteState and read back in
        /// UploadControl_FileUploadCompleted as the FileName sent to the service.
        /// </summary>
        string XMLFilePath = string.Empty;
        /// <summary>
        /// Captured from Ops when save or delete starts, so the deferred upload path still sends
        /// the state that was current at that moment.
        /// </summary>
        string CurrentFormState = string.Empty;
        #endregion

        #region Constructor
        public PromotersStock()
        {
            InitializeComponent();

            objMasters = ServiceFactory.GetMastersSrvClient();
            objClientHelpers = ServiceFactory.GetHelpersSrvClient();
            // Handlers are attached before FetchPromotersStock below, so the first reply is not
            // missed.
            objClientHelpers.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);

            objMasters.GetPromotersStockCompleted += new EventHandler<GetPromotersStockCompletedEventArgs>(Master_GetPromotersStockCompleted);
            // clients autocomplete list
            objClientHelpers.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);

            // Empty objects ensure CancelState and EditState can call CancelEdit/BeginEdit before
            // any record has been picked; the header setter also binds the form.
            _PromotersStockSC = new PromotersStockSC();
            _PromotersStockISINSC = new PromotersStockISINSC();

            // Fields stay read-only until AddState or EditState enables them.
            EnableControls(false);
            // The second argument doubles as the request's user state; this value makes
            // Master_GetPromotersStockCompleted replace the pager's whole list.
            FetchPromotersStock(Company.CurrentFirmNumber, Cla.AsTranslate(7757));
            PagerPromoterList.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);

            SearchPanel.RowSearchedClicked +=new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            SetFocus(cmbCompany);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Header list stored in the pager's ListSource; the getter returns null once the pager is
        /// gone, but the setter does not check for that.
        /// </summary>
        public List<PromotersStockSC> _PromotersStockSCList
        {
            get
            {
                if (PagerPromoterList != null)
                {
                    return (List<PromotersStockSC>)PagerPromoterList.ListSource;
                }
                return null;
            }

            set
            {
                PagerPromoterList.ListSource = value;
            }
        }

        /// <summary>
        /// Grid rows as an ObservableCollection in the grid's ItemsSource; both accessors do
        /// nothing useful once the grid is null after Dispose.
        /// </summary>
        public ObservableCollection<PromotersStockISINSC> _PromotersStockISINSCList
        {
            get
            {
                if (dgvPromoterISINList != null)
                {
                    return (ObservableCollection<PromotersStockISINSC>)dgvPromoterISINList.ItemsSource;
                }
                return null;
            }

            set
            {
                if (dgvPromoterISINList != null)
                {
                    dgvPromoterISINList.ItemsSource = value;
                }
            }
        }

        /// <summary>
        /// The header record is the DataContext of layoutGroup1, so assigning a new one rebinds
        /// every field in that layout group.
        /// </summary>
        public PromotersStockSC _PromotersStockSC
        {
            get
            {
                if (layoutGroup1 != null)
                {
                    return (PromotersStockSC)layoutGroup1.DataContext;
                }

                return null;
            }

            set
            {
                layoutGroup1.DataContext = value;
            }
        }

        public PromotersStockISINSC _PromotersStockISINSC
        {
            get
            {
                return CurrentRow;
            }

            set
            {
                CurrentRow = value;
            }
        }

        List<ClientDetailsSC> _Clients
        {
            get
            {
                return _clients;
            }

            set
            {
                _clients = value;
            }
        }

        List<ISINDetailsSC> _ISINDetailsSCList
        {
            get
            {
                return _isinDetailsSCList;
            }

            set
            {
                _isinDetailsSCList = value;
            }
        }
        #endregion

        #region Stage Supporting Methods
        /// <summary>
        /// Starts a new record: locks the pager so the selection cannot change mid-add, binds a
        /// fresh header for the current firm, and opens one empty grid row for inline entry.
        /// </summary>
        bool AddState()
        {
            EnableControls(true);

            PagerPromoterList.IsEnabled = false;

            _PromotersStockSC = new PromotersStockSC();
            _PromotersStockISINSC = new PromotersStockISINSC();
            _PromotersStockSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            _PromotersStockISINSCList = new ObservableCollection<PromotersStockISINSC>(); // initialize empty grid
            dgvPromoterISINListView.BeginEditExtended();   // allows begins inline edit. thus inline add
            dgvPromoterISINListView.AddNewEmptyRow();
         
            SetFocus(cmbCompany);

            base.SetFocus();

            return true;
        }

        /// <summary>
        /// Discards edits on the pager, the grid and both bound objects, then reloads the current
        /// record's rows from the service.
        /// </summary>
        bool CancelState()
        {
            if (PagerPromoterList.IsEditingItem)
            {
                PagerPromoterList.CancelEdit();
            }
            dgvPromoterISINListView.CancelEditExtended();
            _PromotersStockSC.CancelEdit();
            _PromotersStockISINSC.CancelEdit();

            // Re-raising the page change runs Pager_PagerIndexChanged, which refetches the ISIN
            // rows, so unsaved grid edits are replaced by stored data.
            PagerPromoterList.RaisePageIndexChanged();

            EnableControls(false);
            PagerPromoterList.IsEnabled = true;
            // Rebinds the form to whatever header the pager now shows.
            CurrentRecordChanged();

            return true;
        }

        /// <summary>
        /// Commits the cell still being edited first, so the last value typed is included; both the
        /// layout fields and the grid must then pass.
        /// </summary>
        bool ValidateData()
        {
            bool isCommited = dgvPromoterISINListView.CommitEditing();
            if (!MyValidationHelper.IsValid(MainLayoutControl) || !MyValidationHelper.IsValid(dgvPromoterISINListView, this)) 
            {
                return false;
            }          

            return true;
        }

        /// <summary>
        /// Sends the current header and grid rows to the service; the reply arrives in
        /// Master_SavePromotersStockCompleted.
        /// </summary>
        private bool SaveState()
        {
            CurrentFormState = Extensions.GetCurrentFormState(Ops);
            // Looks up the DP id from the firm number; SingleOrDefault yields 0 when no company
            // matches and throws when more than one does.
            _PromotersStockSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == _PromotersStockSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();
            IsLoading = true;

            // For these DP ids the rows go up as a file first. The save call waits for
            // UploadControl_FileUploadCompleted, and IsLoading stays true until the save
            // completes. The test reads the NDPID set just above.
            if (_PromotersStockSC.NDPID == 25100L ||
                _PromotersStockSC.NDPID == 56600L ||
                _PromotersStockSC.NDPID == 101500L ||
                _PromotersStockSC.NDPID == 13300L )
            {
                Log(Cla.AsTranslate(3611), Cla.AsTranslate(3618), Cla.AsTranslate(454699));
                uCtlAttachment.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Cla.AsTranslate(35693));
                uCtlAttachment.Visibility = Visibility.Visible;
                XMLFilePath = string.Empty;
                // A new name per call, made from the current time and a fresh GUID.
                XMLFilePath = GenerateFilePath();
                // Queues an item built from the joined ISIN text and the new path; the save itself
                // waits for the upload to finish.
                uCtlAttachment.AddItem(GenerateSC().FileName, XMLFilePath, true);
            }
            else
            {
                // Attached per call and detached first thing in the handler, so each save receives
                // one callback.
                objMasters.SavePromotersStockCompleted += new EventHandler<SavePromotersStockCompletedEventArgs>(Master_SavePromotersStockCompleted);
                objMasters.SavePromotersStockAsync(GenerateSC(), CurrentFormState);
            }
            return true;
        }

        bool ExportToExcelState()
        {
            dgvPromoterISINListView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Locks the BOID and company fields because together they are the key that
        /// FetchPromotersStock reloads the record by; only the ISIN rows are edited.
        /// </summary>
        private bool EditState()
        {
            dgvPromoterISINListView.BeginEditExtended();
            _PromotersStockSC.BeginEdit();
            _PromotersStockISINSC.BeginEdit();
            EnableControls(true);

            txtBOID.IsEnabled = false;
            PagerPromoterList.IsEnabled = false;
            cmbCompany.IsEnabled = false;
            SetFocus(dgvPromoterISINList);

            return true;
        }

        /// <summary>
        /// Same flow as SaveState, including the upload branch; the service call is shared, and
        /// CurrentFormState carries the Deleting state that the completion handler branches on.
        /// </summary>
        private bool DeleteState()
        {
            CurrentFormState = Extensions.GetCurrentFormState(Ops);

            _PromotersStockSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == _PromotersStockSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();
            IsLoading = true;
            if (_PromotersStockSC.NDPID == 25100L ||
                _PromotersStockSC.NDPID == 56600L ||
                _PromotersStockSC.NDPID == 101500L ||
                _PromotersStockSC.NDPID == 13300L )
            {
                Log(Cla.AsTranslate(3611), Cla.AsTranslate(3618), Cla.AsTranslate(454762));
                uCtlAttachment.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Cla.AsTranslate(35693));
                uCtlAttachment.Visibility = Visibility.Visible;
                XMLFilePath = string.Empty;
                XMLFilePath = GenerateFilePath();
                uCtlAttachment.AddItem(GenerateSC().FileName, XMLFilePath, true);
            }
            else
            {
                objMasters.SavePromotersStockCompleted += new EventHandler<SavePromotersStockCompletedEventArgs>(Master_SavePromotersStockCompleted);
                objMasters.SavePromotersStockAsync(GenerateSC(), CurrentFormState);
            }
            return true;
          }

        /// <summary>
        /// Refetches with the current header's BOID as user state, so the completion handler
        /// reloads only the grid and leaves the pager list as it is.
        /// </summary>
        private bool RefreshState()
        {
            FetchPromotersStock(_PromotersStockSC.NFIRMNUMBER, _PromotersStockSC.CLIENTBOID);
            EnableControls(false);
            SetFocus(PagerPromoterList);

            return true;
        }
        
        /// <summary>
        /// Appends one line of user name, today's date, current time and message, with translated
        /// separators and formats. Each day gets its own file in the application's base directory,
        /// named from logTitle and the date.
        /// </summary>
        private void Log(string userName, string logTitle, string msg)
        {
            var txt = userName
                + Cla.AsTranslate(7419)
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString(Cla.AsTranslate(7434))
                + Cla.AsTranslate(7455)
                + Convert.ToDateTime(DateTime.Now.ToString()).ToString(Cla.AsTranslate(7472))
                + Cla.AsTranslate(7489)
                + msg;

            string fileName = string.Concat(
                AppDomain.CurrentDomain.BaseDirectory,
                Cla.AsTranslate(7512),
                logTitle,
                Convert.ToDateTime(DateTime.Today.ToString()).ToString(Cla.AsTranslate(7551)),
                Cla.AsTranslate(7568));

            // FileMode.Append creates the file on first use; FileShare.ReadWrite lets other
            // writers keep it open at the same time.
            using (var writer = new StreamWriter(System.IO.File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(txt);
                writer.Close();
            }
        }

        /// <summary>
        /// Also stores the name in AttachmentFileName; because of the GUID, two calls within the
        /// same second still differ.
        /// </summary>
        private string GenerateFilePath()
        {
            AttachmentFileName = string.Format(Cla.AsTranslate(9936), System.DateTime.Now, Guid.NewGuid().ToString() + Cla.AsTranslate(9997));
            return AttachmentFileName;
        }
        #endregion

        #region Supporting Methods
        /// <summary>
        /// CBoId is passed twice; the last copy comes back as e.UserState and decides whether the
        /// pager list is replaced.
        /// </summary>
        private void FetchPromotersStock(int NFirmNumber, string CBoId)
        {
            IsLoading = true;
            objMasters.GetPromotersStockAsync(NFirmNumber,CBoId,CBoId);
        }

        void CurrentRecordChanged()
        {
            _PromotersStockSC = PagerPromoterList.GetCurrentItem<PromotersStockSC>();
        }

        /// <summary>
        /// Switches the layout group's controls, grid editing and the ISIN column together, so the
        /// form is either fully editable or fully read-only.
        /// </summary>
        void EnableControls(bool status)
        {
            MyControlManager.IsEnabled(this, Cla.AsTranslate(22440), status);
            dgvPromoterISINListView.AllowEditing = status;
            dgvPromoterISINListView.AllowEditingColumns(status, colISIN);
        }

        void UpdateSourceIfRequired()
        {
            MyControlManager.UpdateMySource(this, Cla.AsTranslate(22440));
        }

        /// <summary>
        /// Stores the result in objPromotersStockParam as well as returning it;
        /// UploadControl_FileUploadCompleted reads that field after calling this.
        /// </summary>
        PromotersStockParam GenerateSC()
        {
            objPromotersStockParam = new PromotersStockParam()
            {
                NFIRMNUMBER = _PromotersStockSC.NFIRMNUMBER,
                CLIENTBOID = _PromotersStockSC.CLIENTBOID,
                FileName = GetXMLData(),
                Icfiledirectory = Cla.AsTranslate(7757)
            };

            return objPromotersStockParam;
        }

        /// <summary>
        /// One line per grid row, with ISIN and name joined by a translated separator. Two rows
        /// A/NameA and B/NameB give "A&lt;sep&gt;NameA", a newline, then "B&lt;sep&gt;NameB". An
        /// empty grid gives an empty string.
        /// </summary>
        private string GetXMLData()
        {
            string GenerateXML = string.Empty;
            GenerateXML = string.Join(Environment.NewLine, _PromotersStockISINSCList.Select(item => item.CISIN + Cla.AsTranslate(9902) + item.CISINNAME).ToArray());
            return GenerateXML;
        }

        /// <summary>
        /// Firm 0 is used for multi-DP setups and the current firm otherwise. A cached list opens
        /// the panel at once; otherwise the true user state makes Helpers_GetISINDetailsCompleted
        /// open it on arrival.
        /// </summary>
        private void FetchISINDetails()
        {
            IsLoading = true;
            int NFirmNumber = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;

            if (_ISINDetailsSCList == null)
            {
                objClientHelpers.GetISINDetailsAsync(NFirmNumber, null, true);
            }
            else
            {
                ShowIsinSearchPanel();
                IsLoading = false;
            }
        }

        /// <summary>
        /// Fills the shared search panel with two 200-wide columns; the identity picks the header
        /// texts and is returned later in RowSearchedArgs.
        /// </summary>
        void ShowSearchPanel(IList Collection, string identity)
        {
            SearchPanel.Initialize(Collection, identity);
            SearchPanel.SetColumnWidth(new int[] { 200, 200 });

            if (identity == Cla.AsTranslate(41992))
            {
                SearchPanel.SetColumnNames(new string[] { Cla.AsTranslate(125161), Cla.AsTranslate(103312) });
            }
            else
            {
                SearchPanel.SetColumnNames(new string[] { Cla.AsTranslate(112410), Cla.AsTranslate(110948) });
            }

            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// The final false is read back as e.UserState, telling Helpers_GetClientListCompleted to
        /// open the search panel once the list arrives.
        /// </summary>
        void FetchClients()
        {
            IsLoading = true;

            if (_Clients == null)
            {
                objClientHelpers.GetClientListAsync(cmbCompany.SelectedFirmNumber, null, true, false);
            }
            else
            {
                ShowSearchPanel(_Clients, Cla.AsTranslate(40086));
                IsLoading = false;
            }
        }

        /// <summary>
        /// A null client clears the BOID and name on the header; nothing happens while no header is
        /// bound.
        /// </summary>
        void MapClientDetailsToModel(ClientDetailsSC cs)
        {
            if (_PromotersStockSC != null)
            {
                if (cs != null)
                {
                    _PromotersStockSC.CLIENTBOID = cs.CCLIENTBOID;
                    _PromotersStockSC.CLIENTNAME = cs.CCLIENTNAME;
                }
                else if (_PromotersStockSC != null)
                {
                    _PromotersStockSC.CLIENTBOID = null;
                    _PromotersStockSC.CLIENTNAME = null;
                }
            }
        }

        /// <summary>
        /// Reuses whatever column widths and names the panel last had; the identity routes the pick
        /// to the ISIN branch of SearchPanel_RowSearchedClicked.
        /// </summary>
        void ShowIsinSearchPanel()
        {
            this.SearchPanel.Initialize(_ISINDetailsSCList, Cla.AsTranslate(54579));
            this.SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region Control event handlers
        /// <summary>
        /// Converts the typed value to a BOID for the selected company. While adding or editing, it
        /// must exist in the client cache, and a match copies the client name onto the header.
        /// Outside those states a cached list leaves e untouched.
        /// </summary>
        private void txtBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                var bOIDPassedFromControl = AppHelpers.ConvertToBOID(e.Value, cmbCompany.SelectedCompany);

                if (_Clients != null)
                {
                    if (Ops.CurrFormState == FormStates.AddingNew || Ops.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (_Clients.Any(c => c.CCLIENTBOID == bOIDPassedFromControl) == false)
                        {
                            e.IsValid = false;
                            e.ErrorContent = Cla.AsTranslate(22779);
                            SetFocus(txtBOID);
                        }
                        else
                        {
                            // Throws if the cache holds the same BOID twice.
                            ClientDetailsSC ClientDetailsSC = _Clients.Where(c => c.CCLIENTBOID == bOIDPassedFromControl).SingleOrDefault();
                            MapClientDetailsToModel(ClientDetailsSC);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
                else // load the auto complete here // happens when the company has changed
                {
                    // With no cache, for example after a company change, the client and ISIN lists
                    // load in the background with user states that keep the panel closed; the
                    // value is accepted for now.
                    objClientHelpers.GetClientListAsync(cmbCompany.SelectedFirmNumber, null, true, true);
                    objClientHelpers.GetISINDetailsAsync(Company.Current.NFIRMNUMBER, string.Empty, false);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
       
        private void txtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            FetchClients();
        }

        private void txtISIN_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            FetchISINDetails();
        }

        /// <summary>
        /// With no current item, the whole list for the current firm is fetched again; otherwise
        /// only the selected record's ISIN rows are fetched.
        /// </summary>
        private void Pager_PagerIndexChanged(object sender, global::DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            _PromotersStockSC = PagerPromoterList.GetCurrentItem<PromotersStockSC>();

            if (_PromotersStockSC == null)
            {
                FetchPromotersStock(Company.CurrentFirmNumber, Cla.AsTranslate(7757));
            }
            else
            {
                FetchPromotersStock(_PromotersStockSC.NFIRMNUMBER, _PromotersStockSC.CLIENTBOID);
            }
        }

        /// <summary>
        /// The panel's identity tells a client pick from an ISIN pick; a null selection is ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                string identity = (string)e.Identity;

                if (identity == Cla.AsTranslate(40086))
                {
                    ClientDetailsSC cs = (ClientDetailsSC)e.GridSelectedItem;
                    MapClientDetailsToModel(cs);
                }
                else if (identity == Cla.AsTranslate(54579))
                {
                    // The grid's focused row; this local hides the CurrentRow field.
                    PromotersStockISINSC CurrentRow = (PromotersStockISINSC)dgvPromoterISINList.CurrentItem;

                    // In add mode, the record's stored rows are fetched first.
                    // Master_GetPromotersStockCompleted then checks the pick against both stored
                    // and grid rows before writing it into the focused row.
                    if (Ops.CurrFormState == FormStates.AddingNew)
                    {
                        FetchPromotersStock(_PromotersStockSC.NFIRMNUMBER, _PromotersStockSC.CLIENTBOID);
                    }
                    else if (Ops.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // update the grid row with the isin change
                        ISINDetailsSC ISINDetailsSC = (ISINDetailsSC)e.GridSelectedItem;
                        ObservableCollection<PromotersStockISINSC> _PromotersISINList = dgvPromoterISINList.ItemsSource as ObservableCollection<PromotersStockISINSC>;

                        // dups check
                        if (_PromotersISINList != null)
                        {
                            // If the grid already holds ISIN X and X is picked again, an
                            // information message is shown and the row keeps its old value.
                            if (_PromotersISINList.Any(i => i.CISIN == ISINDetailsSC.CISIN) == true)
                            {
                                ShowInformation(Cla.AsTranslate(454823));
                            }
                            else
                            {
                                CurrentRow.CISIN = ISINDetailsSC.CISIN;
                                CurrentRow.CISINNAME = ISINDetailsSC.CISINNAME;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Grid events
        /// <summary>
        /// A failed row check keeps the row open for correction without a dialog; the message comes
        /// from ValidateRow.
        /// </summary>
        private void DgvPromoterISINListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // No action, just refrain from showing error dialog.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DgvPromoterISINListView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // Only a non-negative handle, a data row, reacts to the key.
            if (dgvPromoterISINListView.FocusedRowHandle >= 0)
            {
                if (e.KeyEventArgs.Key == Key.F2)
                {
                    if (dgvPromoterISINList.CurrentColumn.FieldName == Cla.AsTranslate(332993))
                    {
                        if (_ISINDetailsSCList == null)
                        {
                            IsLoading = true;
                            // Uses the company combo's firm, unlike FetchISINDetails; the true
                            // user state opens the panel when the list arrives.
                            objClientHelpers.GetISINDetailsAsync(cmbCompany.SelectedFirmNumber, string.Empty, true);
                        }
                        else
                        {
                            ShowIsinSearchPanel();
                        }
                        // Stops the grid from handling F2 itself.
                        e.KeyEventArgs.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks run only once the ISIN cache is loaded. An empty ISIN is rejected, and so is any
        /// ISIN absent from the cache.
        /// </summary>
        private void DgvPromoterISINListView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            if (_ISINDetailsSCList != null)
            {
                PromotersStockISINSC promoterISINSC = (e.Row as PromotersStockISINSC);
                e.IsValid = true;
                e.ErrorContent = null;

                if (string.IsNullOrEmpty(promoterISINSC.CISIN) == true)
                {
                    e.IsValid = false;
                    e.ErrorContent = Cla.AsTranslate(454880);
                }
                else if (_ISINDetailsSCList.Any(c => c.CISIN == promoterISINSC.CISIN) == false)
                {
                    e.IsValid = false;
                    e.ErrorContent = Cla.AsTranslate(45082);
                }
            }
        }
        #endregion

        #region Service event handlers
        /// <summary>
        /// On errors, only a message is shown; IsLoading is cleared either way.
        /// </summary>
        void Master_GetPromotersStockCompleted(object sender, GetPromotersStockCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

                // Only requests made with this value as user state (startup, or no current pager
                // item) replace the pager list; requests keyed by a BOID leave it unchanged.
                if (Convert.ToString(e.UserState) == Cla.AsTranslate(7757))
                {
                    _PromotersStockSCList = container.GetSourceOfType<List<PromotersStockSC>>(0);
                }
               
                // grid control.itemssource add
                if (Ops.CurrFormState == FormStates.AddingNew)
                {
                    PromotersStockISINSC promoterISINSC = (PromotersStockISINSC)dgvPromoterISINList.CurrentItem;
                    ObservableCollection<PromotersStockISINSC> _PromotersISINList = dgvPromoterISINList.ItemsSource as ObservableCollection<PromotersStockISINSC>;
                    // Relies on the ISIN just picked in SearchPanel_RowSearchedClicked still being
                    // selected in the panel.
                    ISINDetailsSC isinDetailsSC = (ISINDetailsSC)SearchPanel.GridControl.SelectedItem;

                    ObservableCollection<PromotersStockISINSC> _PromoterISINList = container.GetSourceOfType<List<PromotersStockISINSC>>(0).ToObservableCollection();

                    // dups check
                    if (_PromotersISINList != null)
                    {
                        if (_PromoterISINList.Any(i => i.CISIN == isinDetailsSC.CISIN) == true ||
                            _PromotersISINList.Any(i => i.CISIN == isinDetailsSC.CISIN) == true)
                        {
                            ShowInformation(Cla.AsTranslate(454823));
                        }
                        else
                        {
                            // Written only when neither the stored rows nor the grid rows hold the
                            // picked ISIN.
                            promoterISINSC.CISIN = isinDetailsSC.CISIN;
                            promoterISINSC.CISINNAME = isinDetailsSC.CISINNAME;
                        }
                    }
                }
                else
                {
                    // In every other state the fetched rows replace the grid contents.
                    _PromotersStockISINSCList = container.GetSourceOfType<List<PromotersStockISINSC>>(0).ToObservableCollection();
                }
            }

            IsLoading = false;
        }

        void Master_SavePromotersStockCompleted(object sender, SavePromotersStockCompletedEventArgs e)
        {
            // Detached first, so the next save attaches exactly one fresh handler.
            objMasters.SavePromotersStockCompleted -= Master_SavePromotersStockCompleted;

            if (e.Error == null)
            {
                // The branch depends on the form state still reported by Ops when the reply
                // arrives.
                if (Ops.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (PagerPromoterList.IsEditingItem)
                    {
                        PagerPromoterList.CommitEdit(); // RefreshData
                    }
                }
                else if (Ops.CurrFormState == FormStates.AddingNew)
                {
                    if (_PromotersStockSCList == null)
                    {
                        _PromotersStockSCList = new List<PromotersStockSC>();
                    }
                    else if (_PromotersStockISINSCList == null)
                    {
                        _PromotersStockISINSCList = new ObservableCollection<PromotersStockISINSC>();
                    }

                    // The new header is added to the pager and the current row to the grid.
                    PagerPromoterList.Add(_PromotersStockSC);
                    _PromotersStockISINSCList.Add(_PromotersStockISINSC);
                }
                else if (Ops.CurrFormState == FormStates.Deleting)
                {
                    // With a pager list present the header is removed; the ISIN row is removed
                    // only when there is no pager list.
                    if (_PromotersStockSCList != null)
                    {
                        PagerPromoterList.Delete(_PromotersStockSC);
                    }
                    else if (_PromotersStockISINSCList != null)
                    {
                        bool removed = _PromotersStockISINSCList.Remove(_PromotersStockISINSC);
                    }
                }

                // Afterwards the pager is re-enabled and the form returns to read-only, as in
                // CancelState.
                dgvPromoterISINList.RefreshData();
                PagerPromoterList.CommitEdit(); // RefreshData
                EnableControls(false);
                PagerPromoterList.IsEnabled = true;

                ShowSavedSuccessfully(e.Result);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }

        /// <summary>
        /// IsLoading is cleared first, so the spinner stops even on error.
        /// </summary>
        void Helpers_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                _ISINDetailsSCList = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

                if (_ISINDetailsSCList != null)
                {
                    // Copies only ISIN and name into new objects, so the cache holds just the two
                    // fields the panel and validation use.
                    _ISINDetailsSCList = _ISINDetailsSCList.Select(c => new ISINDetailsSC()
                    {
                        CISIN = c.CISIN,
                        CISINNAME = c.CISINNAME
                    }).ToList();
                }

                // True comes from search and F2 requests, which open the panel; false comes from
                // the background load in txtBOID_Validate, which only fills the cache.
                if ((bool)e.UserState == true)
                {
                    ShowIsinSearchPanel();
                }
            }
        }

        void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // False marks an explicit search: cache, then open the panel or report that no
                // clients were found.
                if ((bool)e.UserState == false)
                {
                    _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                    if (_Clients == null)
                    {
                        ShowInformation(Cla.AsTranslate(22779));
                    }
                    else
                    {
                        _Clients = _Clients.Select(c => new ClientDetailsSC()
                        {
                            CCLIENTBOID = c.CCLIENTBOID,
                            CCLIENTNAME = c.CCLIENTNAME
                        }).ToList();

                        SearchPanel.Initialize(_Clients, Cla.AsTranslate(40086));
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    // True marks the background load from txtBOID_Validate: only the cache is
                    // filled. A null result leaves it null, so the next validation asks again.
                    List<ClientDetailsSC> _ClientsLoaded = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                    if (_ClientsLoaded != null)
                    {
                        _ClientsLoaded = _ClientsLoaded.Select(c => new ClientDetailsSC()
                        {
                            CCLIENTBOID = c.CCLIENTBOID,
                            CCLIENTNAME = c.CCLIENTNAME
                        }).ToList();
                    }
                    _Clients = _ClientsLoaded;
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

        public Object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts both service clients, detaches handlers and drops references; afterwards the
        /// property getters return null.
        /// </summary>
        public void Dispose()
        {
            if (objMasters != null)
            {
                objMasters.Abort();
                objClientHelpers.GetISINDetailsCompleted -= Helpers_GetISINDetailsCompleted;
                objMasters.GetPromotersStockCompleted -= Master_GetPromotersStockCompleted;
                objMasters = null;
            }

            if (objClientHelpers != null)
            {
                objClientHelpers.Abort();
                objClientHelpers.GetClientListCompleted -= Helpers_GetClientListCompleted;
                objClientHelpers = null;
            }

            txtBOID.Validate -= new ValidateEventHandler(txtBOID_Validate);
            txtBOID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtBOID_SearchClicked);

            PagerPromoterList.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            dgvPromoterISINListView.InvalidRowException -= new InvalidRowExceptionEventHandler(DgvPromoterISINListView_InvalidRowException);
            dgvPromoterISINListView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvPromoterISINListView_PreviewKeyPressed);
            dgvPromoterISINListView.ValidateRow -= new GridRowValidationEventHandler(DgvPromoterISINListView_ValidateRow);

            // These setters write into the pager, grid and layout group, so they must run before
            // those controls are set to null below.
            _PromotersStockSCList = null;
            _PromotersStockISINSCList = null;
            _PromotersStockSC = null;
            _PromotersStockISINSC = null;
            _Clients = null;
            _ISINDetailsSCList = null;

            cmbCompany = null;
            txtBOID = null;
            dgvPromoterISINList = null;
            dgvPromoterISINListView = null;
            Ops = null;
            layoutGroup1 = null;
            colISIN = null;
            MainLayoutControl = null;
            PagerPromoterList = null;
        }

        public string GetTitle()
        {
            return Cla.AsTranslate(454923);  
        }

        public Operations GetCRUDControl()
        {
            return Ops;
        }

        /// <summary>
        /// Must run before the toolbar is used; Ops and the pager call these methods and act on the
        /// bool each returns.
        /// </summary>
        public void IntializeCRUD()
        {
            Ops.EditFunc = new Func<bool>(EditState);
            Ops.DeleteFunc = new Func<bool>(DeleteState);
            Ops.AddFunc = new Func<bool>(AddState); // must be amswered a bool
            Ops.SaveFunc = new Func<bool>(SaveState);
            Ops.CancelFunc = new Func<bool>(CancelState);
            Ops.ExcelFunc = new Func<bool>(ExportToExcelState);
            Ops.ValidateFunc = new Func<bool>(ValidateData);
            PagerPromoterList.RefreshFunc = new Func<bool>(RefreshState);
        }

        /// <summary>
        /// The company combo takes focus in multi-DP setups, where the company must be chosen
        /// first; otherwise the BOID field does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP == true)
                {
                    return cmbCompany;
                }
                else
                {
                    return txtBOID;
                }
            }
        }

        /// <summary>
        /// Rebuilds the parameter, then replaces FileName with the uploaded path. It sends this
        /// with the form state captured in SaveState or DeleteState; IsLoading is cleared by the
        /// save completion handler.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            GenerateSC();
            objPromotersStockParam.FileName = XMLFilePath;
            objMasters.SavePromotersStockCompleted += new EventHandler<SavePromotersStockCompletedEventArgs>(Master_SavePromotersStockCompleted);
            objMasters.SavePromotersStockAsync(objPromotersStockParam, CurrentFormState);
            uCtlAttachment.Visibility = Visibility.Collapsed;
        }

        #endregion
    }
}
