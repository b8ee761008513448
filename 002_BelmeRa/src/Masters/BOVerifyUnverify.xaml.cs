/*
 * Lists pending depository client requests for the selected firm so the current user can verify or
 * unverify them; the WindowType given to the constructor picks the mode, the grid layout and which
 * key identifies a row. Refresh asks the masters service for the list, and its completion handler
 * fills the client grid and the POA, DP-value and UCC detail grids. Moving to another row asks
 * again with the "Refresh" user state, so only the detail grids are reloaded. Grid handlers
 * enforce a maker/checker rule on row selection and editing. Save sends the selected rows as CSV
 * to the service, either directly or, for some company ids, as an uploaded file whose name is sent
 * after the upload completes.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.DataControls;
using BelmeRa.BLL;

namespace BelmeRa.Masters
{
    public partial class BOVerifyUnverify : BaseControl, IBaseControl
    {
        #region Initialization

        /// <summary>
        /// Proxy for the masters service; the Get completion handler is attached once here, while
        /// the Save completion handler is attached before each save and removed when it completes.
        /// Dispose aborts the proxy and sets this field to null.
        /// </summary>
        MastersSrvClient masterService;
        /// <summary>
        /// Running count of selected rows sent by GetCSVParam, shown in the verified tile after a
        /// successful save. It grows across saves and is reset to zero only when a save returns an
        /// error.
        /// </summary>
        Int32 decFilesSubmitted = 0;

        /// <summary>
        /// vClientType fixes the mode for the life of the control; it decides GetTitle's layout,
        /// the CSV format, the maker/checker rule and which id is sent when the current row
        /// changes.
        /// </summary>
        public BOVerifyUnverify(WindowType vClientType)
        {
            InitializeComponent();

            masterService = ServiceFactory.GetMastersSrvClient();
            masterService.GetBoVerifyUnverifyCompleted += new EventHandler<GetBoVerifyUnverifyCompletedEventArgs>(Master_GetBoVerifyUnverifyCompleted);

            CurrWindowType = vClientType;

            // Starts with an empty record so that bindings on the DataContext have an object to
            // bind to before any row is chosen.
            _ClientData = new ClientDetailsSC();

            // Selection and editing rules are applied through these grid events rather than in
            // Save, so a row the user may not act on never becomes selected.
            dgvVerifyDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvVerifyDetails_CurrentItemChanged);
            dgvMyTableView.CellValueChanged += new CellValueChangedEventHandler(DgvVerifyDetailsView_CellValueChanged);
            dgvMyTableView.RowDoubleClick += new RowDoubleClickEventHandler(DgvVerifyDetailsView_RowDoubleClick);
            dgvMyTableView.ShowingEditor += new ShowingEditorEventHandler(DgvVerifyDetailsView_ShowingEditor);
        }

        #endregion

        #region Properties

        private WindowType CurrWindowType { get; set; }
        /// <summary>
        /// Backed directly by the client grid's ItemsSource; the getter returns null when nothing
        /// has been loaded or when the source is not an ObservableCollection, which Validate treats
        /// as "not refreshed yet".
        /// </summary>
        public ObservableCollection<ClientDetailsSC> _Clients
        {
            get
            {
                return this.dgvVerifyDetails.ItemsSource as ObservableCollection<ClientDetailsSC>;
            }
            set
            {
                this.dgvVerifyDetails.ItemsSource = value;
            }
        }

        /// <summary>
        /// POA holder rows from the last service reply, kept so Signature_POASignatureChanged can
        /// filter them without another service call.
        /// </summary>
        private System.Collections.Generic.List<BOPOAHolderSC> _BOPOAHolderSC { get; set; }

        private System.Collections.Generic.List<UCCSC> _UccDetail
        {
            get
            {
                return grid_UccDetail.ItemsSource as System.Collections.Generic.List<UCCSC>;
            }
            set
            {
                this.grid_UccDetail.ItemsSource = value;
            }
        }

        /// <summary>
        /// The current client is the control's DataContext, so XAML bindings and the signature
        /// control's CCLIENTBOID binding follow whichever row is current.
        /// </summary>
        public ClientDetailsSC _ClientData
        {
            get
            {
                return base.DataContext as ClientDetailsSC;
            }
            set
            {
                base.DataContext = value;
            }
        }
        /// <summary>
        /// Backed by the DP-values grid; assigning here replaces that grid's rows.
        /// </summary>
        private System.Collections.Generic.List<BODetailsValuesSC> _ClientsDetails
        {
            get
            {
                return this.grdDPVlaues.ItemsSource as System.Collections.Generic.List<BODetailsValuesSC>;
            }
            set
            {
                this.grdDPVlaues.ItemsSource = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clears both tiles and starts an async load for the whole firm; passing an empty
        /// reference and no user state makes the completion handler replace the client list.
        /// Returns true at once, before the reply arrives.
        /// </summary>
        private bool Refresh()
        {
            tileTotal.Content = 0;
            tileVerified.Content = 0;

            this.IsLoading = true;
            masterService.GetBoVerifyUnverifyAsync(firmList.SelectedFirmNumber, string.Empty, CurrWindowType);

            return true;
        }

        /// <summary>
        /// Both branches call GetCSVParam exactly once per save, so decFilesSubmitted grows by the
        /// number of selected rows each time Save runs.
        /// </summary>
        private bool Save()
        {
            // For these company NDPID values the selection is not sent directly: a log line is
            // written, the CSV is handed to the upload control under a generated file name, and
            // UploadControl_FileUploadCompleted sends that name to the service.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500  || Company.Current.NDPID == 13300)
            {
                try
                {
                    // Logging failures are swallowed here, including a missing LOGFILES folder
                    // (DirectoryNotFoundException derives from IOException), so the upload still
                    // goes ahead.
                    btn_DecFiles("DEC_", "key_", "LOGGEDIN");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                UploadDec.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadControlHandler.axd");
                UploadDec.Visibility = Visibility.Visible;
                handlerdata = string.Empty;
                // handlerdata keeps the generated name until the upload finishes, because
                // UploadControl_FileUploadCompleted passes it to the service instead of the CSV.
                handlerdata = GetPlanID();
                UploadDec.AddItem(GetCSVParam(), handlerdata, true);
            }
            else
            {
                // The handler is attached before the async call so the completion cannot be
                // missed; Master_SaveBoVerifyUnverifyCompleted removes it again, so repeated saves
                // do not stack handlers.
                masterService.SaveBoVerifyUnverifyCompleted += new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
                masterService.SaveBoVerifyUnverifyAsync(firmList.SelectedFirmNumber, CurrWindowType, GetCSVParam());
            }
            return true;
        }

        /// <summary>
        /// Save stops unless the grid has been loaded and at least one row is selected; a loaded
        /// but empty list still fails the second check.
        /// </summary>
        private bool Validate()
        {
            if (this._Clients == null)
            {
                base.ShowInformation("Please Refresh first to get records");
                return false;
            }
            if (dgvMyTableView.GetSelectedRows<ClientDetailsSC>().Count == 0)
            {
                base.ShowInformation("Please select atleast one Client");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one line of the form prefix, spaces, date as dd-MMM-yyyy, time as hh:mmtt,
        /// spaces, LogType to LOGFILES\&lt;fileName&gt;&lt;ddMMMyyyy&gt;.txt under the application
        /// base directory, so each day gets its own file.
        /// </summary>
        private void btn_DecFiles(string DecFileName, string fileName, string LogType)
        {
            string strFileContent = DecFileName + "              " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy") + " " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("hh:mmtt") + "    " + LogType;
            // FileMode.Append creates the file if needed but not the LOGFILES folder;
            // FileShare.ReadWrite lets other writers keep the same daily file open.
            StreamWriter log = new StreamWriter(System.IO.File.Open(System.AppDomain.CurrentDomain.BaseDirectory + "\\LOGFILES\\" + fileName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            try
            {
                log.WriteLine(strFileContent);
                log.Close();
            }
            finally
            {
                if (log != null) ((IDisposable)log).Dispose();
            }
        }

        private string GetPlanID()
        {
            // The name combines the current time with a GUID, so two saves in the same second
            // still get distinct files. DateTime.Now is written as yyyyMMddHHmmss.
            guid = string.Format("{0:yyyyMMddHHmmss}_{1}", System.DateTime.Now, Guid.NewGuid().ToString() + ".txt");
            // The name is stored in the guid field as well as returned; Save copies it into
            // handlerdata for the later service call.
            return guid;
        }

        /// <summary>
        /// Builds the service parameter from the selected grid rows, one CSV entry per row, and
        /// adds the row count to decFilesSubmitted as a side effect.
        /// </summary>
        private string GetCSVParam()
        {
            string tdltd = string.Empty;
            var selectedRows = dgvMyTableView.GetSelectedRows<ClientDetailsSC>();
            // For bank instruction and POA modes each row gives its internal reference number, an
            // empty field and its transaction number; the ternary falls to CINTERNALREFERENCENO
            // because no BO creation mode reaches this branch.
            if (CurrWindowType.Equals(WindowType.VerifyBankInstructions) ||
                CurrWindowType.Equals(WindowType.UnverifyBankInstructions) ||
                CurrWindowType.Equals(WindowType.VerifyBankInstructions_CDSL) ||
                CurrWindowType.Equals(WindowType.VerifyPOA_CDSL))
            {
                tdltd = selectedRows.CSV((c) => MyMethods.GetCSV((CurrWindowType == WindowType.VerifyBOCreation || CurrWindowType == WindowType.UnverifyBOCreation) ? c.CCLIENTBOID : c.CINTERNALREFERENCENO, "", c.NTRANSACTIONNO));
            }
            else if (CurrWindowType.Equals(WindowType.VerifyDPUpdationBO) || CurrWindowType.Equals(WindowType.UnVerifyDPUpdationBO))
            {
                tdltd = selectedRows.CSV(c => MyMethods.GetCSV(c.CCLIENTBOID, ""));
            }
            else
            {
                // Remaining modes use the BO id for BO creation and the internal reference number
                // for closures, each followed by an empty field.
                tdltd = selectedRows.CSV((c) => MyMethods.GetCSV((CurrWindowType == WindowType.VerifyBOCreation || CurrWindowType == WindowType.UnverifyBOCreation) ? c.CCLIENTBOID : c.CINTERNALREFERENCENO, ""));
            }
            decFilesSubmitted += selectedRows.Count;
            
            return tdltd;
        }
        #endregion

        #region Events

        /// <summary>
        /// Loads detail data for the new current row. The id sent is the BO id in BO creation and
        /// DP updation modes and the internal reference number otherwise. The "Refresh" user state
        /// tells the completion handler to keep the client list as it is.
        /// </summary>
        private void DgvVerifyDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                // Setting _ClientData changes the DataContext, so the detail bindings switch to
                // this row before the reply arrives.
                _ClientData = e.NewItem as ClientDetailsSC;
                this.IsLoading = true;
                masterService.GetBoVerifyUnverifyAsync(_ClientData.NFIRMNUMBER, (this.CurrWindowType.In(WindowType.UnverifyBOCreation, 
                    WindowType.VerifyBOCreation, WindowType.UnVerifyDPUpdationBO, WindowType.VerifyDPUpdationBO) ? 
                    _ClientData.CCLIENTBOID : _ClientData.CINTERNALREFERENCENO), this.CurrWindowType, "Refresh");
            }
        }

        /// <summary>
        /// Shows only the POA holders whose CPOAID matches the POA chosen in the signature control;
        /// does nothing before the first load.
        /// </summary>
        private void Signature_POASignatureChanged(object sender, POASignatureChangedArgs e)
        {
            if (_BOPOAHolderSC != null)
            {
                System.Collections.Generic.List<BOPOAHolderSC> flst = _BOPOAHolderSC.Where(c => c.CPOAID == e.POAID).ToList();
                lstPOA.ItemsSource = flst;
            }
        }

        /// <summary>
        /// Enforces maker/checker on the selection checkbox after it changes. In verify modes a row
        /// whose maker is the logged-in user is unticked again; in the other modes a row whose
        /// checker is not the logged-in user is unticked. Names are compared case-insensitively via
        /// ToUpper.
        /// </summary>
        void DgvVerifyDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ClientDetailsSC obj = e.Row as ClientDetailsSC;
            if (e.Column.FieldName == "CIsSelect")
            {
                if (this.CurrWindowType == WindowType.VerifyClosures || this.CurrWindowType == WindowType.VerifyBankInstructions || 
                    this.CurrWindowType == WindowType.VerifyBOCreation || this.CurrWindowType == WindowType.VerifyDPUpdationBO || 
                    this.CurrWindowType == WindowType.VerifyBankInstructions_CDSL || this.CurrWindowType == WindowType.VerifyPOA_CDSL)
                {
                    // Only a tick is undone; clearing a tick is always allowed. RefreshData
                    // redraws the row so the reverted value shows.
                    if (obj.CMAKER.ToUpper() == User.Current.LoginName.ToUpper() && (bool)dgvVerifyDetails.GetCellValue(e.RowHandle, "CIsSelect"))
                    {
                        dgvVerifyDetails.SetCellValue(e.RowHandle, "CIsSelect", false);
                        dgvVerifyDetails.RefreshData();
                    }
                }
                else if (obj.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    if ((bool)dgvVerifyDetails.GetCellValue(e.RowHandle, "CIsSelect"))
                    {
                        dgvVerifyDetails.SetCellValue(e.RowHandle, "CIsSelect", false);
                        dgvVerifyDetails.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same maker/checker rule to every column except the selection box by
        /// cancelling the editor, which that column cannot use because CellValueChanged must see
        /// the change to undo it.
        /// </summary>
        void DgvVerifyDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Column.FieldName != "CIsSelect")
            {
                if (this.CurrWindowType == WindowType.VerifyClosures || this.CurrWindowType == WindowType.VerifyBankInstructions || 
                    this.CurrWindowType == WindowType.VerifyBOCreation || this.CurrWindowType == WindowType.VerifyDPUpdationBO || 
                    this.CurrWindowType == WindowType.VerifyBankInstructions_CDSL || this.CurrWindowType == WindowType.VerifyPOA_CDSL)
                {
                    // Negative row handles are the grid's non-data rows, such as group rows, which
                    // have no CMAKER value to compare.
                    if (e.RowHandle >= 0)
                        e.Cancel = Convert.ToString(dgvVerifyDetails.GetCellValue(e.RowHandle, "CMAKER")).ToUpper() == (User.Current.LoginName.ToUpper());
                }
                else
                {
                    if (e.RowHandle >= 0)
                        e.Cancel = Convert.ToString(dgvVerifyDetails.GetCellValue(e.RowHandle, "CCHECKER")).ToUpper() != (User.Current.LoginName.ToUpper());
                }
            }
        }

        /// <summary>
        /// Opens the full client form for the current row. BO creation modes open the BO creation
        /// form by BO id, DP updation modes open the individual BO form by BO id, and the other
        /// modes open it by internal reference number.
        /// </summary>
        void DgvVerifyDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ClientDetailsSC objClientDetailsSC = dgvVerifyDetails.CurrentItem as ClientDetailsSC;
            if (objClientDetailsSC != null)
            {
                string clientID = null;
                WindowType windowType;
                if (CurrWindowType.Equals(WindowType.VerifyBOCreation) || CurrWindowType.Equals(WindowType.UnverifyBOCreation))
                {
                    windowType = WindowType.BOCreation;
                    clientID = objClientDetailsSC.CCLIENTBOID;
                }
                else if (CurrWindowType.Equals(WindowType.VerifyDPUpdationBO) || CurrWindowType.Equals(WindowType.UnVerifyDPUpdationBO))
                {
                    windowType = WindowType.IndividualBO;
                    clientID = objClientDetailsSC.CCLIENTBOID;
                }
                else
                {
                    windowType = WindowType.IndividualBO;
                    clientID = objClientDetailsSC.CINTERNALREFERENCENO;
                }
                Masters.Client.ClientBase objClientBase = new Masters.Client.ClientBase(clientID, firmList.SelectedFirmNumber, windowType);
                ((MainMDI)MDI).MenuViewModel.GenerateForm(objClientBase, "");
            }
        }

        /// <summary>
        /// Handles both the full load from Refresh and the detail load from a row change; the user
        /// state "Refresh" marks the latter. On error the grids keep their previous contents.
        /// </summary>
        private void Master_GetBoVerifyUnverifyCompleted(object sender, GetBoVerifyUnverifyCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? handled = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The reply is a compressed, serialized ListContainer holding one list per row
                // type, read out by type.
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                _BOPOAHolderSC = lstContainer.GetSourceOfType<System.Collections.Generic.List<BOPOAHolderSC>>(0);
                _ClientsDetails = lstContainer.GetSourceOfType<System.Collections.Generic.List<BODetailsValuesSC>>(0);
                _UccDetail = lstContainer.GetSourceOfType<System.Collections.Generic.List<UCCSC>>(0);

                // Only a full load replaces the client grid; on a detail load, replacing it would
                // reset the current row and start another detail request.
                if (!Convert.ToString(e.UserState).Equals("Refresh"))
                {
                    _Clients = lstContainer.GetSourceOfType<System.Collections.Generic.List<ClientDetailsSC>>(0).ToObservableCollection();
                }
                // An empty or missing client list clears the total tile and gives each detail grid
                // an empty list.
                if (_Clients == null || _Clients.Count == 0)
                {
                    tileTotal.Content = null;
                    grdDPVlaues.ItemsSource = new System.Collections.Generic.List<BODetailsValuesSC>();
                    lstPOA.ItemsSource = new System.Collections.Generic.List<BelmeRa.Model.Masters.Client.BOPOAHolderSC>();
                    grid_UccDetail.ItemsSource = new System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>();

                    base.ShowInformation("No records found");
                }
                else
                {
                    // The total tile counts the rows in the client grid.
                    tileTotal.Content = Convert.ToString(_Clients.Count);

                    if (_BOPOAHolderSC == null || _BOPOAHolderSC.Count == 0)
                    {
                        lstPOA.ItemsSource = new System.Collections.Generic.List<BODetailsValuesSC>();
                    }
                    else
                    {
                        lstPOA.ItemsSource = _BOPOAHolderSC;
                    }

                    if (_UccDetail == null || _UccDetail.Count == 0)
                    {
                        grid_UccDetail.ItemsSource = new System.Collections.Generic.List<BelmeRa.Model.Masters.Client.UCCSC>();
                    }
                    else
                    {
                        grid_UccDetail.ItemsSource = _UccDetail;
                    }
                }
            }
            if (Convert.ToString(e.UserState).Equals("Refresh"))
            {
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Removes the handler Save or the upload path attached, so the next save attaches exactly
        /// one handler again; a new delegate for the same method is equal to the attached one, so
        /// removal works.
        /// </summary>
        private void Master_SaveBoVerifyUnverifyCompleted(object sender, SaveBoVerifyUnverifyCompletedEventArgs e)
        {
            masterService.SaveBoVerifyUnverifyCompleted -= new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
            if (e.Error != null)
            {
                decFilesSubmitted = 0;
                ExceptionType? handled = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                base.ShowSavedSuccessfully(e.Result);
                // Verified rows are dropped from the grid only after the service confirms, so
                // failed rows stay selectable for a retry.
                dgvMyTableView.RemoveSelectedRows<ClientDetailsSC>();
                dgvVerifyDetails.RefreshData();
                tileVerified.Content = decFilesSubmitted;

                // Once the last row is gone, the current record and the detail grids are cleared
                // so nothing is shown for a row that no longer exists.
                if (_Clients == null || _Clients.Count == 0)
                {
                    _ClientData = new ClientDetailsSC();
                    grdDPVlaues.ItemsSource = null;
                    lstPOA.ItemsSource = null;
                    grid_UccDetail.ItemsSource = null;
                }
            }
        }

        /// <summary>
        /// Aborts any pending service call before removing its handlers, then detaches the grid and
        /// signature handlers and sets fields and named controls to null. Nothing in this class can
        /// be used after this runs.
        /// </summary>
        public void Dispose()
        {
            if (masterService != null)
            {
                masterService.Abort();
                masterService.GetBoVerifyUnverifyCompleted -= new EventHandler<GetBoVerifyUnverifyCompletedEventArgs>(Master_GetBoVerifyUnverifyCompleted);
                masterService.SaveBoVerifyUnverifyCompleted -= new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
                masterService = null;
            }

            dgvVerifyDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvVerifyDetails_CurrentItemChanged);
            signature.POASignatureChanged -= new EventHandler<POASignatureChangedArgs>(Signature_POASignatureChanged);
            dgvMyTableView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyDetailsView_CellValueChanged);
            dgvMyTableView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvVerifyDetailsView_RowDoubleClick);
            dgvMyTableView.ShowingEditor -= new ShowingEditorEventHandler(DgvVerifyDetailsView_ShowingEditor);

            firmList = null;
            _Clients = null;
            _ClientsDetails = null;
            _BOPOAHolderSC = null;
            _UccDetail = null;
            _ClientData = null;

            dgvMyTableView = null;
            dgvVerifyDetails = null;
            cdView_PAHolder = null;
            lstPOA = null;
            grdView_DPValues = null;
            grdDPVlaues = null;
            grid_UccDetail = null;
            grdView_UccDetail = null;
            crdView_Client = null;
            colDummy = null;
            grpDPValues = null;
            grpUccDetail = null;
            layoutControl = null;
            signature = null;
            tileTotal = null;
            tileVerified = null;
            operations = null;
        }
        #endregion

        #region  Interface Methods

        /// <summary>
        /// No backstage panel or Excel export is offered for this screen.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Returns the caption for the mode and, as a side effect, sets column visibility and
        /// headers, tile headers, the row template and, for BO-based modes, the signature control's
        /// BOID binding. Any other mode gets an empty title and no layout changes.
        /// </summary>
        public string GetTitle()
        {
            string windowTitle = null;
            switch (CurrWindowType)
            {
                case WindowType.VerifyClosures:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Visible = true;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Internal Ref No";
                    tileTotal.Header = "Total Records";
                    tileVerified.Header = "Verified Records";
                    dgvMyTableView.DataRowTemplate = this.Resources["VerifyBOCreation"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = false;
                    windowTitle = "VERIFY CLOSURE REQUEST";
                    return windowTitle;

                case WindowType.UnverifyClosures:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = false;
                    tileTotal.Header = "Total Verified Records";
                    tileVerified.Header = "Unverified Records";
                    dgvMyTableView.SelectionBoxHeader = "Client ID";
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Visible = true;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Internal Ref No";
                    dgvMyTableView.DataRowTemplate = this.Resources["UnverifyBOCreation"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = false;
                    windowTitle = "UNVERIFY CLOSURE REQUEST";
                    return windowTitle;

                case WindowType.VerifyBankInstructions:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Reference No";
                    tileTotal.Header = "Total Records";
                    tileVerified.Header = "Verified Records";
                    dgvMyTableView.DataRowTemplate = this.Resources["VerifyBOCreation"] as DataTemplate;
                    crdView_Client.Visibility = Visibility.Collapsed;
                    return "VERIFY BANK INSTRUCTION";

                case WindowType.UnverifyBankInstructions:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Reference No";
                    tileTotal.Header = "Total Verified Records";
                    tileVerified.Header = "Unverified Records";
                    dgvMyTableView.DataRowTemplate = this.Resources["UnverifyBOCreation"] as DataTemplate;
                    crdView_Client.Visibility = Visibility.Collapsed;
                    return "UNVERIFY BANK INSTRUCTION";

                case WindowType.VerifyBankInstructions_CDSL:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Reference No";
                    tileTotal.Header = "Total Instructions";
                    tileVerified.Header = "Verified Instructions";
                    dgvMyTableView.DataRowTemplate = this.Resources["UnverifyBOCreation"] as DataTemplate;
                    crdView_Client.Visibility = Visibility.Collapsed;
                    return "VERIFY BANK INSTRUCTION CDSL";

                case WindowType.VerifyPOA_CDSL:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = true;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Reference No";
                    tileTotal.Header = "Total POA Requests";
                    tileVerified.Header = "Verified POA Requests";
                    dgvMyTableView.DataRowTemplate = this.Resources["UnverifyBOCreation"] as DataTemplate;
                    crdView_Client.Visibility = Visibility.Collapsed;
                    return "VERIFY POA CDSL";

                case WindowType.VerifyBOCreation:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Visible = true;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Internal Ref No";
                    tileTotal.Header = "Total Records";
                    tileVerified.Header = "Verified Records";
                    dgvMyTableView.DataRowTemplate = this.Resources["VerifyBOCreation"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    windowTitle = "VERIFY BO CREATION";

                    // With no explicit source the binding reads CCLIENTBOID from the DataContext,
                    // which is _ClientData, so the signature follows the current row.
                    signature.SetBinding(DataControls.Signatures.BOIDProperty, new System.Windows.Data.Binding() { Path = new PropertyPath("CCLIENTBOID"), Mode = System.Windows.Data.BindingMode.TwoWay });

                    return windowTitle;

                case WindowType.UnverifyBOCreation:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = false;
                    tileTotal.Header = "Total Verified Records";
                    tileVerified.Header = "Unverified Records";
                    dgvMyTableView.SelectionBoxHeader = "Client ID";
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Visible = true;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Internal Ref No";
                    dgvMyTableView.DataRowTemplate = this.Resources["UnverifyBOCreation"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    windowTitle = "UNVERIFY BO CREATION";
                    signature.SetBinding(DataControls.Signatures.BOIDProperty, new System.Windows.Data.Binding() { Path = new PropertyPath("CCLIENTBOID"), Mode = System.Windows.Data.BindingMode.TwoWay });
                    return windowTitle;

                case WindowType.VerifyDPUpdationBO:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Visible = true;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Internal Ref No";
                    tileTotal.Header = "Total Records";
                    tileVerified.Header = "Verified Records";
                    dgvMyTableView.DataRowTemplate = this.Resources["VerifyBOCreation"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    windowTitle = "VERIFY DP UPDATION BO";
                    signature.SetBinding(DataControls.Signatures.BOIDProperty, new System.Windows.Data.Binding() { Path = new PropertyPath("CCLIENTBOID"), Mode = System.Windows.Data.BindingMode.TwoWay });
                    return windowTitle;

                case WindowType.UnVerifyDPUpdationBO:
                    dgvVerifyDetails.Columns["NTRANSACTIONNO"].Visible = false;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Visible = true;
                    dgvVerifyDetails.Columns["CINTERNALREFERENCENO"].Header = "Internal Ref No";
                    tileTotal.Header = "Total Records";
                    tileVerified.Header = "Verified Records";
                    dgvMyTableView.DataRowTemplate = this.Resources["VerifyBOCreation"] as DataTemplate;
                    dgvVerifyDetails.Columns["CCLIENTBOID"].Visible = true;
                    windowTitle = "UNVERIFY DP UPDATION BO";
                    signature.SetBinding(DataControls.Signatures.BOIDProperty, new System.Windows.Data.Binding() { Path = new PropertyPath("CCLIENTBOID"), Mode = System.Windows.Data.BindingMode.TwoWay });
                    return windowTitle;
            }
            return string.Empty;
        }

        #endregion

        #region IBaseControl Members

        public AppControls.Operations GetCRUDControl()
        {
            return this.operations;
        }

        /// <summary>
        /// Gives the shared CRUD toolbar this screen's Refresh, Save and Validate methods.
        /// </summary>
        public void IntializeCRUD()
        {
            this.operations.RefreshFunc = this.Refresh;
            this.operations.SaveFunc = this.Save;
            this.operations.ValidateFunc = this.Validate;

        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return firmList;
            }
        }

        /// <summary>
        /// File name generated by GetPlanID during Save, passed to the service once the upload
        /// finishes.
        /// </summary>
        private string handlerdata = string.Empty;
        private string guid = string.Empty;

        #endregion

        #region ------  UploadControl  ------
        /// <summary>
        /// Runs after the upload control finishes sending the file; the service is then called with
        /// the generated file name rather than the CSV, and the upload control is hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            masterService.SaveBoVerifyUnverifyCompleted += new EventHandler<SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
            masterService.SaveBoVerifyUnverifyAsync(firmList.SelectedFirmNumber, CurrWindowType, handlerdata);
            UploadDec.Visibility = Visibility.Collapsed;
        }
        #endregion


    }
}
