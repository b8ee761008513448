/*
 * Drives one internal-rejection screen whose WindowType (DIS, PIS, REIR, DESIR or RESIR) picks the
 * family of Get and Save calls on the transactions service. The Operations control cudCRUD calls
 * the callbacks wired in IntializeCRUD, and its form state (Omega, AddingNew or UpdatingPrevious)
 * decides how ClearAllFields, the grid editors and each details handler act. Service replies
 * replace the bound record DematInternalRejectData and install fresh grid collections. Each
 * request subscribes its completed handler just before the async call, and the handler detaches
 * itself first. Saving turns changed ISIN rows into XML, which is sent directly or, for four NDPID
 * values, uploaded first.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// C0003 - Interaction logic for DematInternalRejection.xaml
    /// </summary>
    public partial class DematInternalRejection : BaseControl, IBaseControl
    {
        #region class variables

        /// <summary>
        /// Selects which of the five service families every fetch and save uses, and which labels
        /// and messages appear. A value outside DIS, PIS, REIR, DESIR and RESIR matches no branch,
        /// so no request is sent and GetTitle returns an empty title.
        /// </summary>
        WindowType CurrWindowType;            //To determine the type of internal rejection
        /// <summary>
        /// Set together with the record's CCLIENTBOID when the BOID editor resolves a client.
        /// </summary>
        string strShareDematInternalRejectBOID;           //This is used to store the BOID value of the selected client
        /// <summary>
        /// Kept apart from the record because the AddingNew branch of each details handler replaces
        /// DematInternalRejectData with the server copy and then writes this name back into
        /// CCLIENTNAME.
        /// </summary>
        string strShareDematInternalRejectBOName;           //This is used to store the Name value of the selected client
        /// <summary>
        /// Created once in the constructor from ServiceFactory; Dispose aborts it and sets it to
        /// null, so no helper request can be made after Dispose.
        /// </summary>
        HelpersSrvClient _HelpersSrvClient = null;        //This stores the reference of the Helpers Service
        /// <summary>
        /// Carries every help search, details fetch and save for all five window types; completed
        /// handlers are attached per request and detached when they run.
        /// </summary>
        TransactionsSrvClient _RevokeBOTransactionSrvClient = null;        //This stores the reference of the Transactions Service to be accessed on the client
        /// <summary>
        /// Reason code, description, remarks, BOID and client name that come back with a loaded
        /// record; the details handlers copy these onto DematInternalRejectData after replacing it.
        /// </summary>
        DematInternalRejectReasonDetailsSC DematInternalRejectReasonDetails;
        /// <summary>
        /// Request object for the trade or charge number help search; its NFIRMNUMBER is refreshed
        /// from the firm combo on each search.
        /// </summary>
        RematInternalRejectHelpSC _RematInternalRejectHelp;                      //RematInternalRejectHelp object
        /// <summary>
        /// Result of the last help search, shown in the search panel under the identity
        /// TradeNumber.
        /// </summary>
        List<RematInternalRejectHelpSC> _RematInternalRejectHelpList;
        /// <summary>
        /// Filled only by the search-style ISIN fetch (UserState false); once set, it serves later
        /// F2 lookups and the local check when the ISIN column loses focus, with no further
        /// request.
        /// </summary>
        List<ISINDetailsSC> _ISINList = null;                                 //Stores the list of ISIN details
        /// <summary>
        /// Reason code cache: set by the search fetch, and by the validation fetch only when the
        /// entered code is missing from the result, so a null cache sends the next search or
        /// validation to the service.
        /// </summary>
        ComboBoxSource _ReasonCodeList = null;                                 //Stores the reference in the List of ComboBoxData variable
        /// <summary>
        /// Holds the last name built by getGUID, the same string that strBrowseFile takes when an
        /// upload starts.
        /// </summary>
        string strPercentage = string.Empty;
        /// <summary>
        /// Name under which the XML is uploaded; UploadControl_FileUploadCompleted sends it to the
        /// save call in place of the XML text, so it has to be set before AddItem starts the
        /// upload.
        /// </summary>
        string strBrowseFile = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of the DematInternalRejection Class
        /// </summary>
        public DematInternalRejection(WindowType vWindowType)
        {
            // Controls such as cudCRUD, txtBOID and the grids are created by InitializeComponent,
            // so every later line here depends on it running first.
            InitializeComponent();
            // Both service clients exist before any handler can send a request.
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _RevokeBOTransactionSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // Sets the DataContext to an empty record, so bindings have a record from the start.
            DematInternalRejectData = new DematInternalRejectSC();
            RematInternalRejectHelp = new RematInternalRejectHelpSC();
            // The window type is fixed for the life of the screen; no shown code changes it after
            // this.
            CurrWindowType = vWindowType;
            // Gives the BOID editor a reference back to this screen.
            txtBOID.BaseParent = this;
            // Runs with state false, so the EditableItem controls start disabled; which fields are
            // reset depends on the form state cudCRUD holds at this point.
            ClearAllFields(false);
            // The handler routes selections by the identity string given to
            // SearchPanel.Initialize; Dispose removes it again.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }
        #endregion

        #region Properties
        /// <summary>
        /// List filled by the help search completion; the search panel shows it and returns one of
        /// its items when a row is picked.
        /// </summary>
        public List<RematInternalRejectHelpSC> mRematInternalRejectHelpList
        {
            get { return _RematInternalRejectHelpList; }
            set { _RematInternalRejectHelpList = value; }
        }

        /// <summary>
        /// Request object for IntializeSearch; a new instance is set in the constructor and null in
        /// Dispose.
        /// </summary>
        public RematInternalRejectHelpSC RematInternalRejectHelp
        {
            get { return _RematInternalRejectHelp; }
            set { _RematInternalRejectHelp = value; }
        }

        /// <summary>
        /// Reads and writes the control's DataContext, so assigning a new record rebinds every
        /// field at once. The getter casts, so a DataContext of another type throws
        /// InvalidCastException and a null one returns null.
        /// </summary>
        public DematInternalRejectSC DematInternalRejectData
        {
            get { return (DematInternalRejectSC)DataContext; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Holds the reason block of the last loaded record; the details handlers read it right
        /// after setting it, to fill the reason, remarks and client fields of the record.
        /// </summary>
        public DematInternalRejectReasonDetailsSC DematInternalRejectReasonDetailsSC
        {
            get { return DematInternalRejectReasonDetails; }
            set { DematInternalRejectReasonDetails = value; }
        }

        /// <summary>
        /// Reads and replaces the ISIN grid's ItemsSource. ClearAllFields and the details handlers
        /// install a new collection rather than clearing the old one, and the getter assumes the
        /// source is of this collection type.
        /// </summary>
        public ObservableCollection<DematInternalRejectISINDetailsSC> CurrISINDetails
        {
            get { return (ObservableCollection<DematInternalRejectISINDetailsSC>)dgvISINDetails.ItemsSource; }
            set { dgvISINDetails.ItemsSource = value; }
        }

        /// <summary>
        /// Holdings grid rows; the details handlers fill it from slot 0 of the service result.
        /// </summary>
        public ObservableCollection<DematInternalRejectSC> CurrBOHolding
        {
            get { return (ObservableCollection<DematInternalRejectSC>)dgvBOHolding.ItemsSource; }
            set { dgvBOHolding.ItemsSource = value; }
        }

        /// <summary>
        /// Revoke history rows, loaded with a record in UpdatingPrevious or Omega state and emptied
        /// by ClearAllFields in Omega and AddingNew.
        /// </summary>
        public ObservableCollection<DematInternalRejectRevokeDetailsSC> CurrDematInternalRejectRevokeDetails
        {
            get { return (ObservableCollection<DematInternalRejectRevokeDetailsSC>)dgvDematInternalRejectRevokeDetails.ItemsSource; }
            set { dgvDematInternalRejectRevokeDetails.ItemsSource = value; }
        }

        /// <summary>
        /// Private access to the ISIN cache; a null value means not yet fetched and sends
        /// GetISINDetails and the column check to the service.
        /// </summary>
        private List<ISINDetailsSC> _ISIN
        {
            get { return _ISINList; }
            set
            {
                _ISINList = value;
            }
        }

        /// <summary>
        /// Private access to the reason code cache; txtReasonCode_Validate tests it for null to
        /// choose between a local check and a service fetch.
        /// </summary>
        private ComboBoxSource _ReasonCode
        {
            get { return _ReasonCodeList; }
            set
            {
                _ReasonCodeList = value;
            }
        }

        #endregion

        #region CRUD Methods

        #region Add Methods

        /// <summary>
        /// Add callback for cudCRUD: resets the screen with the editable controls enabled, opens
        /// the ISIN grid for editing and adds one blank row, so the user starts on an empty ISIN
        /// line. Returning true lets the operation go on.
        /// </summary>
        bool AddData()
        {
            ClearAllFields(true);
            // The grid is put in edit mode before the blank row is added; RevertData ends this
            // edit with CancelEditExtended.
            dgvISINDetailsView.BeginEditExtended();
            dgvISINDetailsView.AddNewEmptyRow();
            return true;
        }

        #endregion

        #region Edit Methods

        /// <summary>
        /// Edit callback: enables the editable controls and the ISIN grid. When a record with both
        /// a reference number and a client BOID is on screen, the trade number is locked so no
        /// other number can be typed during the edit, and focus goes to the revoke date.
        /// </summary>
        bool EditData()
        {
            ClearAllFields(true);
            dgvISINDetailsView.BeginEditExtended();
            if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
            {
                if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                {
                    txtTradeNumber.IsEnabled = false;
                    dtRevokeDate.Focus();
                }
            }
            return true;
        }

        #endregion

        #region Search Methods

        /// <summary>
        /// Search callback: asks the service for the help list of the current window type and firm.
        /// The completion fills mRematInternalRejectHelpList and opens the search panel; this
        /// method returns true at once, before any result arrives.
        /// </summary>
        bool IntializeSearch()
        {
            RematInternalRejectHelp.NFIRMNUMBER = cmbFirmNumber.SelectedFirmNumber;
            // Subscribing before the async call makes sure the completion is caught; the handler
            // detaches itself when it runs, keeping one subscription per pending request.
            _RevokeBOTransactionSrvClient.GetInternalRejectHelpDetailsCompleted += new EventHandler<GetInternalRejectHelpDetailsCompletedEventArgs>(TransactionsSrvClient_GetInternalRejectHelpDetailsCompleted);
            _RevokeBOTransactionSrvClient.GetInternalRejectHelpDetailsAsync(RematInternalRejectHelp, CurrWindowType, null);
            return true;
        }

        #endregion

        #region Save(Revoke) Methods

        /// <summary>
        /// Delete callback: sends the same save request, with the same record and ISIN XML, as the
        /// direct route of SaveData; the only input that can differ from a save is
        /// cudCRUD.GetCurrentFormState(). Unlike SaveData it has no upload route.
        /// </summary>
        bool DeleteData()
        {
            // Cleared by the matching Save...Completed handler.
            this.IsLoading = true;
            // Built from the grid's row states before the call, so only changed rows are sent.
            string xml = GetISINDetailsXMLString(CurrISINDetails);
            if (CurrWindowType == WindowType.DIS)
            {
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectCompleted += new EventHandler<SaveDematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.PIS)
            {
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectCompleted += new EventHandler<SavePledgeInternalRejectCompletedEventArgs>(TransactionsSrvClient_SavePledgeInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.REIR)
            {
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectCompleted += new EventHandler<SaveRematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.DESIR)
            {
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectCompleted += new EventHandler<SaveDestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.RESIR)
            {
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectCompleted += new EventHandler<SaveRestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            return true;
        }

        /// <summary>
        /// Save callback with two routes. For the four NDPID values tested below, a non-empty ISIN
        /// XML is logged and uploaded as a file, and the save request follows in
        /// UploadControl_FileUploadCompleted. In every other case, including those NDPIDs with an
        /// empty XML, the save for the window type is sent at once with the XML text. Returns true
        /// before the request completes.
        /// </summary>
        bool SaveData()
        {
            this.IsLoading = true;
            string xml = GetISINDetailsXMLString(CurrISINDetails);
            // Only these four NDPID values take the upload route; any other value falls through to
            // the direct save further down.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // An empty XML, as when no ISIN row has changed, skips the upload even for these
                // NDPIDs and goes to the direct save.
                if (!string.IsNullOrWhiteSpace(xml))
                {
                    // Only IOException and UnauthorizedAccessException from the log write are
                    // caught, so a missing Log folder or a file that cannot be opened does not
                    // stop the upload; any other exception leaves SaveData before the upload
                    // starts.
                    try
                    {
                        // Argument order is message, file name, details: the caption constant
                        // becomes the log file name prefix, so the file is Log\AppCaption followed
                        // by the ddMMyyyy date and .txt.
                        WriteTxt(CommonValidations.Messages.DISPISTransactionProcessedFromProcessIndicator, CommonValidations.Messages.AppCaption, CommonValidations.Messages.NDPIDandCCMPID);
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    // The handler URI is set on every save, before the item is added.
                    uplUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("HoldingTransaction/BulkTransferTransFile.ashx");
                    uplUploadControl.Visibility = Visibility.Visible;
                    strBrowseFile = string.Empty;
                    // The name is rebuilt for each upload, so UploadControl_FileUploadCompleted
                    // saves with the name of the file just sent.
                    strBrowseFile = getGUID();
                    // Adds the XML text as an upload item under the generated name; the save
                    // request is sent only when the upload control reports that the upload
                    // completed.
                    uplUploadControl.AddItem(xml, strBrowseFile, true);
                }
                else if (CurrWindowType == WindowType.DIS)
                {
                    // For these NDPIDs with an empty XML, the branches send the direct save
                    // exactly as the branches for other NDPIDs below.
                    _RevokeBOTransactionSrvClient.SaveDematInternalRejectCompleted += new EventHandler<SaveDematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDematInternalRejectCompleted);
                    _RevokeBOTransactionSrvClient.SaveDematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
                }
                else if (CurrWindowType == WindowType.PIS)
                {
                    _RevokeBOTransactionSrvClient.SavePledgeInternalRejectCompleted += new EventHandler<SavePledgeInternalRejectCompletedEventArgs>(TransactionsSrvClient_SavePledgeInternalRejectCompleted);
                    _RevokeBOTransactionSrvClient.SavePledgeInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
                }
                else if (CurrWindowType == WindowType.REIR)
                {
                    _RevokeBOTransactionSrvClient.SaveRematInternalRejectCompleted += new EventHandler<SaveRematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRematInternalRejectCompleted);
                    _RevokeBOTransactionSrvClient.SaveRematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
                }
                else if (CurrWindowType == WindowType.DESIR)
                {
                    _RevokeBOTransactionSrvClient.SaveDestatInternalRejectCompleted += new EventHandler<SaveDestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDestatInternalRejectCompleted);
                    _RevokeBOTransactionSrvClient.SaveDestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
                }
                else if (CurrWindowType == WindowType.RESIR)
                {
                    _RevokeBOTransactionSrvClient.SaveRestatInternalRejectCompleted += new EventHandler<SaveRestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRestatInternalRejectCompleted);
                    _RevokeBOTransactionSrvClient.SaveRestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
                }
            }
            else if (CurrWindowType == WindowType.DIS)
            {
                // Every other NDPID sends the save for the window type directly with the XML text;
                // the completed handler shows the result and clears the screen.
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectCompleted += new EventHandler<SaveDematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.PIS)
            {
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectCompleted += new EventHandler<SavePledgeInternalRejectCompletedEventArgs>(TransactionsSrvClient_SavePledgeInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.REIR)
            {
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectCompleted += new EventHandler<SaveRematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.DESIR)
            {
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectCompleted += new EventHandler<SaveDestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            else if (CurrWindowType == WindowType.RESIR)
            {
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectCompleted += new EventHandler<SaveRestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, xml);
            }
            return true;
        }

        /// <summary>
        /// Appends one line of the form message | dd/MM/yyyy | HH:mm:ss | details to a daily text
        /// file; SaveData calls it only before an upload and ignores its IO failures.
        /// </summary>
        void WriteTxt(string strMessage, string strFileName, string strDetails)
        {
            string strText = strMessage + " | " +
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + " | " +
                Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + " | " +
                strDetails;
            // The file lives in a Log folder under the application base directory, one file per
            // caption per day, named with ddMMyyyy. FileMode.Append creates the file but not the
            // folder. File.Open throws DirectoryNotFoundException when Log is missing; the save
            // goes on without the log line.
            string PathName = System.AppDomain.CurrentDomain.BaseDirectory + "Log\\" + strFileName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy") + ".txt";
            // FileShare.ReadWrite lets other processes read or write the same log while this line
            // is appended; the using block disposes the writer and the underlying file stream.
            using (StreamWriter objSW = new StreamWriter(System.IO.File.Open(PathName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                objSW.WriteLine(strText);
                objSW.Close();
            }
        }

        /// <summary>
        /// Builds a fresh upload file name and records it in strPercentage; SaveData stores the
        /// returned value in strBrowseFile.
        /// </summary>
        string getGUID()
        {
            // Shape is "<DateTime.Now as yyyyMMddHHmmss>-<new Guid>.txt".
            // The Guid keeps two saves in the same second apart. The same name is also kept in
            // strPercentage.
            strPercentage = string.Format("{0}-{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".txt");
            return strPercentage;
        }
        #endregion

        #region Revert Methods
        /// <summary>
        /// Cancel callback: disables the editable controls and drops pending grid edits; how much
        /// data is reset depends on the form state cudCRUD holds at that moment, as in
        /// ClearAllFields.
        /// </summary>
        bool RevertData()
        {
            ClearAllFields(false);
            dgvISINDetailsView.CancelEditExtended();
            return true;
        }
        #endregion

        #region Refresh Methods
        /// <summary>
        /// Refresh callback: with no trade number it only shows the message for the window type and
        /// still returns true; otherwise it reloads the record through the same details request the
        /// trade number editor uses.
        /// </summary>
        bool RefreshTradeDetails()
        {
            // IsNullOrEmpty here, unlike ValidateData: text made only of spaces counts as entered
            // and is sent to the service.
            if (string.IsNullOrEmpty(txtTradeNumber.Text))
            {
                if (CurrWindowType == WindowType.DIS || CurrWindowType == WindowType.DESIR)
                {
                    ShowInformation(CommonValidations.Messages.DematInternalRejectionNotEntered);
                }
                if (CurrWindowType == WindowType.PIS)
                {
                    ShowInformation(CommonValidations.Messages.PledgeInternalRejectionNotEntered);
                }
                if (CurrWindowType == WindowType.REIR || CurrWindowType == WindowType.RESIR)
                {
                    ShowInformation(CommonValidations.Messages.RematInternalRejectionNotEntered);
                }
            }
            else
            {
                // Year and firm are copied onto the record before the call because the record
                // itself is the request argument.
                DematInternalRejectData.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                DematInternalRejectData.NFIRMNUMBER = cmbFirmNumber.SelectedFirmNumber;
                this.IsLoading = true;
                if (CurrWindowType == WindowType.DIS)
                {
                    _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsCompleted += new EventHandler<GetDematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.PIS)
                {
                    _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsCompleted += new EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetPledgeInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.REIR)
                {
                    _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsCompleted += new EventHandler<GetRematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRematInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.DESIR)
                {
                    _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsCompleted += new EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDestatInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.RESIR)
                {
                    _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsCompleted += new EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRestatInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
            }
            return true;
        }

        #endregion

        #region Validate Methods
        /// <summary>
        /// Validate callback: the only check is that a trade or charge number is entered. Blank or
        /// whitespace text returns false after showing the message for the window type; a window
        /// type outside the five returns true even when the field is blank.
        /// </summary>
        bool ValidateData()
        {
            if (string.IsNullOrWhiteSpace(txtTradeNumber.Text))
            {
                if (CurrWindowType == WindowType.DIS || CurrWindowType == WindowType.DESIR)
                {
                    ShowInformation(CommonValidations.Messages.DematInternalRejectionNotEntered);
                    return false;
                }
                if (CurrWindowType == WindowType.PIS)
                {
                    ShowInformation(CommonValidations.Messages.PledgeInternalRejectionNotEntered);
                    return false;
                }
                if (CurrWindowType == WindowType.REIR || CurrWindowType == WindowType.RESIR)
                {
                    ShowInformation(CommonValidations.Messages.RematInternalRejectionNotEntered);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ClearAllFields Methods
        /// <summary>
        /// Resets or unlocks the screen by form state. Omega and AddingNew both install an empty
        /// record and empty grids and turn off deleting; Omega also cancels grid edits, keeps the
        /// BOID search closed and allows editing, while AddingNew opens the BOID search and
        /// disallows editing. UpdatingPrevious keeps the data and only sets enablement. Any other
        /// state does nothing. state true enables the EditableItem controls, false disables them.
        /// </summary>
        void ClearAllFields(bool state)
        {
            if (cudCRUD.CurrFormState == FormStates.Omega)
            {
                DematInternalRejectData = new DematInternalRejectSC();
                dgvISINDetailsView.CancelEditExtended();
                CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                MyControlManager.IsEnabled(this, "EditableItem", state);
                txtTradeNumber.IsEnabled = true;
                // In Omega the client BOID cannot be searched; a record is reached through the
                // trade number instead.
                txtBOID.BOIDSearchEdit.IsEnabled = false;
                // Delete stays off until a details handler loads a record in UpdatingPrevious and
                // turns it on.
                cudCRUD.AllowDeleting = false;
                cudCRUD.AllowEditing = true;
            }
            else if (cudCRUD.CurrFormState == FormStates.AddingNew)
            {
                DematInternalRejectData = new DematInternalRejectSC();
                CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                MyControlManager.IsEnabled(this, "EditableItem", state);
                txtTradeNumber.IsEnabled = true;
                // A new rejection needs a client, so the BOID search is opened; resolving one
                // triggers the details fetch in txtBOID_CustomEventOnGettingCorrectBOID.
                txtBOID.BOIDSearchEdit.IsEnabled = true;
                cudCRUD.AllowDeleting = false;
                cudCRUD.AllowEditing = false;
            }
            else if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
            {
                // The loaded record and grids are kept; only enablement changes, and the trade
                // number stays editable.
                MyControlManager.IsEnabled(this, "EditableItem", state);
                txtTradeNumber.IsEnabled = true;
                txtBOID.BOIDSearchEdit.IsEnabled = false;
            }
        }
        #endregion

        #region GetISINDetails methods
        /// <summary>
        /// Opens the ISIN lookup for the F2 key. The first call fetches the firm's list with
        /// UserState false, so the completion caches it and opens the panel; later calls reuse the
        /// cache without a request.
        /// </summary>
        void GetISINDetails()
        {
            this.IsLoading = true;
            if (_ISIN == null)
            {
                _HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                // Firm 0 is passed when several DPs are in use, otherwise the current firm; null
                // goes where the focused-column check passes the typed code.
                _HelpersSrvClient.GetISINDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, null, false);
            }
            else
            {
                ShowSearchPanel(_ISIN, "FillISINCode");
                // The cached path opens the panel synchronously, so IsLoading is cleared here
                // instead of in a handler.
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Shows a list in the shared search panel with column widths 200 and 100. The identity
        /// string comes back in RowSearchedArgs and selects the branch in
        /// SearchPanel_RowSearchedClicked, so it has to match one of the strings tested there.
        /// </summary>
        void ShowSearchPanel(System.Collections.IList list, string Identity)
        {
            SearchPanel.Initialize(list, Identity);
            SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            SearchPanel.ShowSearchPanel();
        }
        #endregion

        #region GetISINDetailsXMLString methods
        /// <summary>
        /// Serializes the ISIN grid's changed rows, read from the grid view's row states, into the
        /// XML text that the save calls and the upload send.
        /// </summary>
        string GetISINDetailsXMLString(ObservableCollection<DematInternalRejectISINDetailsSC> ISINDetails)
        {
            //Get the edited/added/deleted rows and their respective RowState
            Dictionary<DematInternalRejectISINDetailsSC, RowState> RowStatesDict = dgvISINDetailsView.GetRowStates<DematInternalRejectISINDetailsSC>(true);
            // Only grid rows whose CISINCODE is not null are sent; rows with no row state are left
            // out by GetRowStates. Each row becomes one NISIN element, and NRNO carries the
            // RowState name from string.Format, such as "Added", not a row number. CISINSHORTNAME
            // is forced to exactly 20 characters: "ABC" gets 17 trailing spaces and a 25-character
            // name keeps only its first 20. A null name is sent as 20 spaces, and code and name
            // are XML-escaped. The elements are joined with Environment.NewLine,
            // so no qualifying rows gives an empty string.
            IEnumerable<string> RowStatesISINDetails = from kvp in RowStatesDict
                                                       where kvp.Key.CISINCODE != null
                                                       select kvp.Key into item
                                                       select new { item, RState = RowStatesDict[item] } into r
                                                       select string.Format("<NISIN><NRNO>{0}</NRNO><NSUBTRANSACTION>{1}</NSUBTRANSACTION><CISINCODE>{2}</CISINCODE><CISINSHORTNAME>{3}</CISINSHORTNAME><NQUANTITY>{4}</NQUANTITY></NISIN>"
                                                        , r.RState, r.item.NSUBTRANSACTION, System.Security.SecurityElement.Escape(r.item.CISINCODE), System.Security.SecurityElement.Escape((r.item.CISINSHORTNAME ?? string.Empty).PadRight(20).Substring(0, 20)), r.item.NQUANTITY);
            return string.Join(Environment.NewLine, RowStatesISINDetails);
        }
        #endregion

        #endregion

        #region Events

        #region SearchPanel Events

        /// <summary>
        /// Completion of the help search. After an error it only reports it; otherwise it unpacks
        /// slot 0, opens the panel under identity TradeNumber and titles the number column by
        /// window type: transaction for demat and destat, charge for remat and restat, trade for
        /// pledge.
        /// </summary>
        private void TransactionsSrvClient_GetInternalRejectHelpDetailsCompleted(object sender, GetInternalRejectHelpDetailsCompletedEventArgs e)
        {
            // Detaching first keeps one subscription per pending request; the next search
            // subscribes afresh.
            _RevokeBOTransactionSrvClient.GetInternalRejectHelpDetailsCompleted -= new EventHandler<GetInternalRejectHelpDetailsCompletedEventArgs>(TransactionsSrvClient_GetInternalRejectHelpDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The result arrives packed; Decompressor unpacks a ListContainer whose first list
                // of this type holds the help rows.
                ListContainer ResultContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                mRematInternalRejectHelpList = ResultContainer.GetSourceOfType<List<RematInternalRejectHelpSC>>(0);

                SearchPanel.Initialize(mRematInternalRejectHelpList, "TradeNumber");
                if (CurrWindowType == WindowType.DIS || CurrWindowType == WindowType.DESIR)
                {
                    // Header text is set after Initialize, since Initialize builds the panel's
                    // columns for the new list.
                    SearchPanel.GridControl.Columns["CDRFNUMBER"].Header = "Tran. No / Sequence No.";
                }
                if (CurrWindowType == WindowType.REIR || CurrWindowType == WindowType.RESIR)
                {
                    SearchPanel.GridControl.Columns["CDRFNUMBER"].Header = "Charge No / Sequence No.";
                }
                if (CurrWindowType == WindowType.PIS)
                {
                    SearchPanel.GridControl.Columns["CDRFNUMBER"].Header = "Trade No / Sequence No.";
                }
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Handles a pick in the shared search panel; the identity given to Initialize decides
        /// which field receives it. ReasonCode fills code and description, FillISINCode fills the
        /// record and the focused grid row, and TradeNumber sets the reference number and switches
        /// to UpdatingPrevious.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "ReasonCode")
            {
                ComboBoxData ReasonCode = (ComboBoxData)e.GridSelectedItem;
                // A null pick for a reason code leaves the current code unchanged.
                if (ReasonCode != null)
                {
                    DematInternalRejectData.NREASONCODE = ReasonCode.NValueMember;
                    DematInternalRejectData.CREASONDESC = ReasonCode.DisplayMember;
                }
            }
            if (Convert.ToString(e.Identity) == "FillISINCode")
            {
                ISINDetailsSC ISINCode = (ISINDetailsSC)e.GridSelectedItem;
                DematInternalRejectData.CISINCODE = ISINCode.CISIN;
                DematInternalRejectData.CISINSHORTNAME = ISINCode.CISINNAME;
                // SetCellValue on the focused row updates the visible grid line; the record fields
                // above hold the same values.
                dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINCODE", ISINCode.CISIN);
                dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINSHORTNAME", ISINCode.CISINNAME);
                // Focus moves to the quantity cell, where Enter adds the next row.
                dgvISINDetailsView.ShowEditor("NQUANTITY");
            }
            if (Convert.ToString(e.Identity) == "TradeNumber")
            {
                RematInternalRejectHelpSC TradeNumber = (RematInternalRejectHelpSC)e.GridSelectedItem;
                DematInternalRejectData.CREFNO = TradeNumber.CDRFNUMBER;
                // Setting UpdatingPrevious before the load means the details handler will take the
                // loaded-record branch, filling every grid and enabling delete.
                cudCRUD.CurrFormState = FormStates.UpdatingPrevious;
                // The record is loaded only after the trade number editor validates on Enter or
                // lost focus; focusing it sends no request by itself.
                txtTradeNumber.Focus();
            }
        }

        #endregion

        #region Editor Events

        /// <summary>
        /// Runs when the BOID editor resolves a client. A found client is copied into the record
        /// and into the shared name field, then the details for the window type are requested with
        /// year and firm; no client clears BOID and name on the record without any request.
        /// </summary>
        void txtBOID_CustomEventOnGettingCorrectBOID(object sender, BelmeRa.DataControls.CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                this.IsLoading = true;
                DematInternalRejectData.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                DematInternalRejectData.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;

                // The name is kept aside because the AddingNew branch of the details handler
                // replaces the record and writes this name back.
                strShareDematInternalRejectBOID = e.ClientDetailsSC.CCLIENTBOID;
                strShareDematInternalRejectBOName = e.ClientDetailsSC.CCLIENTNAME;
                // The record is the request argument, so year and firm are set on it before the
                // call.
                DematInternalRejectData.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                DematInternalRejectData.NFIRMNUMBER = cmbFirmNumber.SelectedFirmNumber;
                if (CurrWindowType == WindowType.DIS)
                {
                    _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsCompleted += new EventHandler<GetDematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.PIS)
                {
                    _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsCompleted += new EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetPledgeInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.REIR)
                {
                    _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsCompleted += new EventHandler<GetRematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRematInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.DESIR)
                {
                    _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsCompleted += new EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDestatInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
                else if (CurrWindowType == WindowType.RESIR)
                {
                    _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsCompleted += new EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRestatInternalRejectDetailsCompleted);
                    _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                }
            }
            else
            {
                DematInternalRejectData.CCLIENTBOID = null;
                DematInternalRejectData.CCLIENTNAME = null;
            }
        }

        /// <summary>
        /// Reason code search button: shows the cached list, or fetches it with UserState false so
        /// the completion caches it and opens the panel.
        /// </summary>
        void txtReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            this.IsLoading = true;
            if (_ReasonCode == null)
            {
                _HelpersSrvClient.GetRejectionDetailsCompleted += new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                // Firm 0 when several DPs are in use, otherwise the current firm, the same rule as
                // the ISIN fetch.
                _HelpersSrvClient.GetRejectionDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, false);
            }
            else
            {
                ShowSearchPanel(_ReasonCode, "ReasonCode");
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Validates the typed reason code on lost focus, Enter or an explicit DoValidate. With a
        /// cached list the text must parse as an integer found in it: 12 present fills code 12 and
        /// its description, while abc or an absent number is invalid. Without a cache the value is
        /// accepted for now and fetched with UserState true; the completion re-runs this validation
        /// when needed. Clearing the text on lost focus or Enter clears code and description.
        /// </summary>
        void txtReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // ValueChanging is left out here so typing is not checked on each keystroke; it is
                // set valid further down.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                {
                    if (_ReasonCode != null)
                    {
                        // The entered text must be an integer. Non-numeric text is reported as
                        // not found.
                        int nReasonCode;
                        if (!int.TryParse(Convert.ToString(e.Value), out nReasonCode) || !_ReasonCode.Any(c1 => c1.NValueMember == nReasonCode))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CommonValidations.Messages.ReasonCodeDescNotFound;
                        }
                        else
                        {
                            // TryParse above succeeded, so the conversion cannot fail;
                            // SingleOrDefault throws InvalidOperationException if the list holds
                            // the same code twice.
                            var validName = _ReasonCode.Where(c1 => c1.NValueMember == Convert.ToInt32(e.Value)).SingleOrDefault();
                            DematInternalRejectData.NREASONCODE = validName.NValueMember;
                            DematInternalRejectData.CREASONDESC = validName.DisplayMember;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // UserState true sends the result to the validation branch of
                        // HelpersSrvClient_GetRejectionDetailsCompleted, which checks this value
                        // against the service list when it arrives.
                        _HelpersSrvClient.GetRejectionDetailsCompleted += new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                        _HelpersSrvClient.GetRejectionDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
            // Any earlier error is cleared while the user is typing.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            // DoValidate is not among these sources, so a blank value validated that way keeps the
            // stored code and description.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
                {
                    DematInternalRejectData.NREASONCODE = null;
                    DematInternalRejectData.CREASONDESC = null;
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Trade number validation: on Enter or lost focus with non-blank text, and in any state
        /// but Omega, requests the details for the window type. In Omega nothing is fetched, and
        /// the value is never marked invalid here.
        /// </summary>
        private void txtRefNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (cudCRUD.CurrFormState != FormStates.Omega)
                    {
                        // The record is the request argument, so year and firm are set on it
                        // before the call.
                        DematInternalRejectData.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                        DematInternalRejectData.NFIRMNUMBER = cmbFirmNumber.SelectedFirmNumber;
                        this.IsLoading = true;
                        if (CurrWindowType == WindowType.DIS)
                        {
                            _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsCompleted += new EventHandler<GetDematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematInternalRejectDetailsCompleted);
                            _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                        }
                        else if (CurrWindowType == WindowType.PIS)
                        {
                            _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsCompleted += new EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetPledgeInternalRejectDetailsCompleted);
                            _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                        }
                        else if (CurrWindowType == WindowType.REIR)
                        {
                            _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsCompleted += new EventHandler<GetRematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRematInternalRejectDetailsCompleted);
                            _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                        }
                        else if (CurrWindowType == WindowType.DESIR)
                        {
                            _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsCompleted += new EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDestatInternalRejectDetailsCompleted);
                            _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                        }
                        else if (CurrWindowType == WindowType.RESIR)
                        {
                            _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsCompleted += new EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRestatInternalRejectDetailsCompleted);
                            _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Second half of the upload route: once the upload control reports completion, the save
        /// for the window type is sent with strBrowseFile, the uploaded file's name, where the
        /// direct route sends the XML. The IsLoading flag set in SaveData is cleared by that save's
        /// completed handler.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (CurrWindowType == WindowType.DIS)
            {
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectCompleted += new EventHandler<SaveDematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, strBrowseFile);
            }
            else if (CurrWindowType == WindowType.PIS)
            {
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectCompleted += new EventHandler<SavePledgeInternalRejectCompletedEventArgs>(TransactionsSrvClient_SavePledgeInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, strBrowseFile);
            }
            else if (CurrWindowType == WindowType.REIR)
            {
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectCompleted += new EventHandler<SaveRematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, strBrowseFile);
            }
            else if (CurrWindowType == WindowType.DESIR)
            {
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectCompleted += new EventHandler<SaveDestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, strBrowseFile);
            }
            else if (CurrWindowType == WindowType.RESIR)
            {
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectCompleted += new EventHandler<SaveRestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectAsync(cudCRUD.GetCurrentFormState(), DematInternalRejectData, strBrowseFile);
            }
        }

        #endregion

        #region PreviewKeyPressed Event

        /// <summary>
        /// Keyboard handling in the ISIN grid. F2 in the ISIN code column of an inserted row opens
        /// the ISIN lookup; loaded or updated rows get none. Enter in the quantity column adds a
        /// blank row and opens its code editor when the current row has an ISIN code, otherwise it
        /// shows the fill-ISIN message.
        /// </summary>
        private void DgvISINDetailsView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvISINDetails.CurrentColumn.FieldName == "CISINCODE")
                {
                    if (dgvISINDetailsView.GetRowState(dgvISINDetailsView.FocusedRowHandle) == RowState.I)
                    {
                        GetISINDetails();
                    }
                }
            }

            if (e.KeyEventArgs.Key == Key.Return)
            {
                if (dgvISINDetails.CurrentColumn.FieldName == "NQUANTITY")
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE"))))
                    {
                        // Chaining rows this way lets the user enter several ISINs from the
                        // keyboard alone.
                        dgvISINDetailsView.AddNewEmptyRow();
                        dgvISINDetailsView.ShowEditor("CISINCODE");
                    }
                    else
                    {
                        ShowInformation(CommonValidations.Messages.FillISINCode);
                    }
                }
            }
        }

        #endregion

        #region Event FocusedColumnChanged
        /// <summary>
        /// Checks the ISIN code when focus leaves the code column of an inserted row with a
        /// non-blank code. With the cached list, an unknown code raises the not-valid alert, keeps
        /// the code, blanks the name and moves to quantity; a known code writes the list's code and
        /// name into the row. Without a cache it asks the service for that code with UserState
        /// true.
        /// </summary>
        private void DgvISINDetailsView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Guards against the grid field being null, as it is after Dispose.
            if (dgvISINDetails != null)
            {
                if (e.OldColumn != null)
                {
                    if (e.OldColumn.FieldName == "CISINCODE")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE"))))
                        {
                            if (dgvISINDetailsView.GetRowState(dgvISINDetailsView.FocusedRowHandle) == RowState.I)
                            {
                                if (_ISIN != null)
                                {
                                    if (!_ISIN.Any(c1 => c1.CISIN == Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE"))))
                                    {
                                        MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage(CommonValidations.Messages.ISIN_NotValid, null);
                                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINCODE", Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE")));
                                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINSHORTNAME", "");
                                        dgvISINDetailsView.ShowEditor("NQUANTITY");
                                        return;
                                    }
                                    else
                                    {
                                        // The Any check above makes a null result impossible here;
                                        // SingleOrDefault throws InvalidOperationException if the
                                        // cached list holds the code twice.
                                        var validISIN = _ISIN.Where(c1 => c1.CISIN == Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE"))).SingleOrDefault();
                                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINCODE", validISIN.CISIN);
                                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINSHORTNAME", validISIN.CISINNAME);
                                        dgvISINDetailsView.ShowEditor("NQUANTITY");
                                        return;
                                    }
                                }
                                // Reached only without a cache; the returned list is not cached,
                                // so each such check makes its own request.
                                _HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                                _HelpersSrvClient.GetISINDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE")), true);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region CellValueChanging Event
        /// <summary>
        /// Changing the ISIN code blanks the short name at once, so a name from the previous code
        /// is not left on the row until a lookup fills the new one.
        /// </summary>
        private void DgvISINDetailsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CISINCODE")
            {
                dgvISINDetails.SetCellValue(e.RowHandle, "CISINSHORTNAME", null);
            }
        }
        #endregion

        #region _dgvISINDetailsView_ShowingEditor
        /// <summary>
        /// Locks cells of existing rows while a loaded record is edited; in other form states every
        /// editor opens. In UpdatingPrevious the code cell cannot be edited when the focused row
        /// has a code and the row is updated, deleted or has no state, so only inserted rows take a
        /// new code; the quantity cell is locked only on deleted rows. Empty cells stay editable.
        /// </summary>
        private void DgvISINDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (e.Column.FieldName == "CISINCODE")
                {
                    if (dgvISINDetails.GetFocusedRowCellValue("CISINCODE") != null)
                    {
                        if (dgvISINDetailsView.GetRowState(e.RowHandle) == RowState.U || dgvISINDetailsView.GetRowState(e.RowHandle) == RowState.D || dgvISINDetailsView.GetRowState(e.RowHandle) == null)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                if (e.Column.FieldName == "NQUANTITY")
                {
                    if (dgvISINDetails.GetFocusedRowCellValue("NQUANTITY") != null)
                    {
                        if (dgvISINDetailsView.GetRowState(e.RowHandle) == RowState.D)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }
        #endregion

        #region GridRowStateChanged Event
        /// <summary>
        /// Numbers NSUBTRANSACTION on grid rows. In UpdatingPrevious an inserted row without errors
        /// gets one more than the row at list index Count - 1, for example 4 when that row holds 3.
        /// In AddingNew any state change sets the row to Count + 1, for example 3 when the list
        /// holds 2 rows. Other states and null rows are left alone.
        /// </summary>
        private void DgvISINDetailsView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            DematInternalRejectISINDetailsSC row = (DematInternalRejectISINDetailsSC)e.NewItem;
            if (row != null)
            {
                if ((e.RowState == RowState.I))
                {
                    if (!e.HasErrors)
                    {
                        if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            // The row at the last list index is taken as the previous one, so the
                            // numbers continue only if that row carries the highest
                            // sub-transaction number.
                            DematInternalRejectISINDetailsSC PrevtRow = (DematInternalRejectISINDetailsSC)dgvISINDetails.GetRowByListIndex(CurrISINDetails.Count - 1);
                            row.NSUBTRANSACTION = PrevtRow.NSUBTRANSACTION + 1;
                            return;
                        }
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.AddingNew)
                {
                    row.NSUBTRANSACTION = CurrISINDetails.Count + 1;
                }
            }
        }
        #endregion

        #region Service Completed Events

        /// <summary>
        /// Completion of a reason code fetch. UserState false, from the search button, caches the
        /// list and opens the panel with Description and Value columns, or reports not found when
        /// nothing came back. UserState true, from validation, is handled in the else branch.
        /// IsLoading is cleared on every path, errors included.
        /// </summary>
        private void HelpersSrvClient_GetRejectionDetailsCompleted(object sender, GetRejectionDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetRejectionDetailsCompleted -= new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The bool passed as the last argument of GetRejectionDetailsAsync comes back as
                // UserState and picks the branch.
                if (!(bool)e.UserState)
                {
                    _ReasonCode = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_ReasonCode == null)
                    {
                        ShowInformation(CommonValidations.Messages.ReasonCodeDescNotFound);
                    }
                    else
                    {
                        SearchPanel.Initialize(_ReasonCode, "ReasonCode");
                        SearchPanel.SetColumnNames(new string[] { "Description", "Value" });
                        SearchPanel.SetColumnWidth(new int[] { 200, 100 });
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    // A list fetched for validation is stored in _ReasonCode only when the code is
                    // not found, so the re-validation checks against it. Otherwise the next
                    // validation or search fetches again.
                    ComboBoxSource ReasonCode = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (ReasonCode != null)
                    {
                        // An empty list is cached so the re-run validation has a list to check and
                        // marks the code not found.
                        if (!ReasonCode.HasRows())
                        {
                            _ReasonCode = ReasonCode;
                            cmbReasonCode.DoValidate();
                        }
                        else
                        {
                            // A match only fills the description; the list is not cached, so the
                            // next validation fetches again.
                            if (ReasonCode.Any(c1 => c1.NValueMember == DematInternalRejectData.NREASONCODE))
                            {
                                DematInternalRejectData.CREASONDESC = ReasonCode.Where(c1 => c1.NValueMember == DematInternalRejectData.NREASONCODE).FirstOrDefault().DisplayMember;
                            }
                            else
                            {
                                // An unmatched code caches the list and re-runs validation, which
                                // now takes the local branch and shows the not-found error.
                                _ReasonCode = ReasonCode;
                                cmbReasonCode.DoValidate();
                            }
                        }
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Completion of an ISIN fetch. UserState false, from F2, caches the whole list and opens
        /// the panel, or alerts and blanks the name when nothing came back. UserState true, from
        /// leaving the code column, fills code and name from the first entry, or shows the
        /// invalid-ISIN alert when the result is null or empty. IsLoading is cleared on every path.
        /// </summary>
        private void HelpersSrvClient_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    if (_ISIN == null)
                    {
                        MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage(CommonValidations.Messages.ISINDescriptionNotFound, null);
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINCODE", Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE")));
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINSHORTNAME", "");
                        dgvISINDetailsView.ShowEditor("NQUANTITY");
                    }
                    else
                    {
                        SearchPanel.Initialize(_ISIN, "FillISINCode");
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ISINDetailsSC> ISINList = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    if (ISINList == null || !ISINList.HasRows())
                    {
                        MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage(CommonValidations.Messages.InvalidISIN, null);
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINCODE", Convert.ToString(dgvISINDetails.GetFocusedRowCellValue("CISINCODE")));
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINSHORTNAME", "");
                        dgvISINDetailsView.ShowEditor("NQUANTITY");
                    }
                    else
                    {
                        // Only the first entry is used when the service returns several.
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINCODE", ISINList[0].CISIN);
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, "CISINSHORTNAME", ISINList[0].CISINNAME);
                        dgvISINDetailsView.ShowEditor("NQUANTITY");
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Completion of the demat details request, shared by the trade number, BOID and refresh
        /// paths. A RecordNotFound error clears the trade number, record and grids, and in
        /// AddingNew adds a blank ISIN row to start over; other errors are only reported. On
        /// success the form state picks what is loaded.
        /// </summary>
        private void TransactionsSrvClient_GetDematInternalRejectDetailsCompleted(object sender, GetDematInternalRejectDetailsCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsCompleted -= new EventHandler<GetDematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematInternalRejectDetailsCompleted);
            if (e.Error != null)
            {
                // ShowServiceError reports the error with txtTradeNumber as the related control
                // and returns its kind; only RecordNotFound resets the screen.
                if (MyMessageHelperEx.ShowServiceError(this, e.Error, txtTradeNumber) == ExceptionType.RecordNotFound)
                {
                    txtTradeNumber.Text = null;
                    DematInternalRejectData = new DematInternalRejectSC();
                    CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                    CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                    CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                    if (cudCRUD.CurrFormState == FormStates.AddingNew)
                    {
                        dgvISINDetailsView.AddNewEmptyRow();
                    }
                }
            }
            else
            {
                ListContainer ResultContainer = null;
                // All parts of the reply come out of one ListContainer, each read from slot 0 of
                // its own type.
                ResultContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // AddingNew with a reference number takes only the holdings and the record header;
                // the ISIN grid keeps the rows being entered.
                if (cudCRUD.CurrFormState == FormStates.AddingNew)
                {
                    // CREFNO is read from the record before it is replaced, so it reflects the
                    // number the user entered.
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        // A zero transaction count from the server becomes 1.
                        if (DematInternalRejectData.NTRANSACTION == 0)
                        {
                            DematInternalRejectData.NTRANSACTION = 1;
                        }
                        // Focus goes to the BOID search when the record has no client yet,
                        // otherwise to the reason code, the next field to fill.
                        if (string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                        {
                            txtBOID.BOIDSearchEdit.Focus();
                        }
                        else
                        {
                            // The server record replaced the one holding the name picked in the
                            // BOID editor, so that name is restored here.
                            DematInternalRejectData.CCLIENTNAME = strShareDematInternalRejectBOName;
                            cmbReasonCode.Focus();
                        }
                    }
                }
                // UpdatingPrevious loads every grid and the record, then copies reason, remarks
                // and client from the reason block. The record has to be replaced first: copying
                // before the assignment would write onto the old object that it discards.
                if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                        CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                        CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                        DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                        DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                        DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                        DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                        // The loaded number is locked, and delete is offered only once a record is
                        // on screen.
                        txtTradeNumber.IsEnabled = false;
                        cudCRUD.AllowDeleting = true;
                    }
                }
                // Omega loads the same parts only when the record already has both a reference
                // number and a client BOID, and leaves the trade number and the delete setting as
                // they are.
                if (cudCRUD.CurrFormState == FormStates.Omega)
                {
                    if (DematInternalRejectData != null)
                    {
                        if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                        {
                            if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                            {
                                CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                                DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                                CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                                CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                                DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                                DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                                DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                                DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                                DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                                DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                            }
                        }
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// On success shows the service result and resets the screen with state false; an error is
        /// reported and the entered data stays on screen.
        /// </summary>
        private void TransactionsSrvClient_SaveDematInternalRejectCompleted(object sender, SaveDematInternalRejectCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.SaveDematInternalRejectCompleted -= new EventHandler<SaveDematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDematInternalRejectCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ClearAllFields(false);
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Pledge version of the details completion; it follows the demat handler step for step,
        /// including the RecordNotFound reset and the three form-state branches.
        /// </summary>
        private void TransactionsSrvClient_GetPledgeInternalRejectDetailsCompleted(object sender, GetPledgeInternalRejectDetailsCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsCompleted -= new EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetPledgeInternalRejectDetailsCompleted);
            if (e.Error != null)
            {
                if (MyMessageHelperEx.ShowServiceError(this, e.Error, txtTradeNumber) == ExceptionType.RecordNotFound)
                {
                    txtTradeNumber.Text = null;
                    DematInternalRejectData = new DematInternalRejectSC();
                    CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                    CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                    CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                    if (cudCRUD.CurrFormState == FormStates.AddingNew)
                    {
                        dgvISINDetailsView.AddNewEmptyRow();
                    }
                }
            }
            else
            {
                ListContainer ResultContainer = null;
                ResultContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (cudCRUD.CurrFormState == FormStates.AddingNew)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        // Same default as the demat handler: a zero transaction count becomes 1.
                        if (DematInternalRejectData.NTRANSACTION == 0)
                        {
                            DematInternalRejectData.NTRANSACTION = 1;
                        }
                        if (string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                        {
                            txtBOID.BOIDSearchEdit.Focus();
                        }
                        else
                        {
                            DematInternalRejectData.CCLIENTNAME = strShareDematInternalRejectBOName;
                            cmbReasonCode.Focus();
                        }
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        // The reason block is read first because the copies below take their
                        // values from it.
                        DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                        CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                        DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                        DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                        DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                        DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                        txtTradeNumber.IsEnabled = false;
                        cudCRUD.AllowDeleting = true;
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.Omega)
                {
                    if (DematInternalRejectData != null)
                    {
                        if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                        {
                            if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                            {
                                CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                                DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                                CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                                CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                                DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                                DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                                DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                                DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                                DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                                DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                            }
                        }
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Pledge save completion: success shows the result and clears the screen, errors are only
        /// reported, and IsLoading is cleared either way.
        /// </summary>
        private void TransactionsSrvClient_SavePledgeInternalRejectCompleted(object sender, SavePledgeInternalRejectCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.SavePledgeInternalRejectCompleted -= new EventHandler<SavePledgeInternalRejectCompletedEventArgs>(TransactionsSrvClient_SavePledgeInternalRejectCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ClearAllFields(false);
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Remat version of the details completion, following the demat handler; remat numbers are
        /// labelled Charge No. by GetTitle.
        /// </summary>
        private void TransactionsSrvClient_GetRematInternalRejectDetailsCompleted(object sender, GetRematInternalRejectDetailsCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsCompleted -= new EventHandler<GetRematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRematInternalRejectDetailsCompleted);
            if (e.Error != null)
            {
                if (MyMessageHelperEx.ShowServiceError(this, e.Error, txtTradeNumber) == ExceptionType.RecordNotFound)
                {
                    txtTradeNumber.Text = null;
                    DematInternalRejectData = new DematInternalRejectSC();
                    CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                    CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                    CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                    if (cudCRUD.CurrFormState == FormStates.AddingNew)
                    {
                        dgvISINDetailsView.AddNewEmptyRow();
                    }
                }
            }
            else
            {
                ListContainer ResultContainer = null;
                ResultContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (cudCRUD.CurrFormState == FormStates.AddingNew)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        if (DematInternalRejectData.NTRANSACTION == 0)
                        {
                            DematInternalRejectData.NTRANSACTION = 1;
                        }
                        if (string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                        {
                            txtBOID.BOIDSearchEdit.Focus();
                        }
                        else
                        {
                            DematInternalRejectData.CCLIENTNAME = strShareDematInternalRejectBOName;
                            cmbReasonCode.Focus();
                        }
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        // The reason block is read before the record is replaced, and its fields
                        // are copied onto the new record afterwards.
                        DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                        CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                        DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                        DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                        DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                        DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                        txtTradeNumber.IsEnabled = false;
                        cudCRUD.AllowDeleting = true;
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.Omega)
                {
                    if (DematInternalRejectData != null)
                    {
                        if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                        {
                            if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                            {
                                CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                                DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                                CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                                CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                                DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                                DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                                DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                                DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                                DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                                DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                            }
                        }
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Remat save completion, with the same flow as the demat save.
        /// </summary>
        private void TransactionsSrvClient_SaveRematInternalRejectCompleted(object sender, SaveRematInternalRejectCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.SaveRematInternalRejectCompleted -= new EventHandler<SaveRematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRematInternalRejectCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ClearAllFields(false);
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Destat version of the details completion. In its UpdatingPrevious branch the record is
        /// replaced before the revoke rows are read, with the same outcome, since each part comes
        /// from its own slot.
        /// </summary>
        private void TransactionsSrvClient_GetDestatInternalRejectDetailsCompleted(object sender, GetDestatInternalRejectDetailsCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsCompleted -= new EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDestatInternalRejectDetailsCompleted);
            if (e.Error != null)
            {
                if (MyMessageHelperEx.ShowServiceError(this, e.Error, txtTradeNumber) == ExceptionType.RecordNotFound)
                {
                    txtTradeNumber.Text = null;
                    DematInternalRejectData = new DematInternalRejectSC();
                    CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                    CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                    CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                    if (cudCRUD.CurrFormState == FormStates.AddingNew)
                    {
                        dgvISINDetailsView.AddNewEmptyRow();
                    }
                }
            }
            else
            {
                ListContainer ResultContainer = null;
                ResultContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (cudCRUD.CurrFormState == FormStates.AddingNew)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        if (DematInternalRejectData.NTRANSACTION == 0)
                        {
                            DematInternalRejectData.NTRANSACTION = 1;
                        }
                        if (string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                        {
                            txtBOID.BOIDSearchEdit.Focus();
                        }
                        else
                        {
                            DematInternalRejectData.CCLIENTNAME = strShareDematInternalRejectBOName;
                            cmbReasonCode.Focus();
                        }
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                        CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                        DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                        DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                        DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                        DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                        DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                        txtTradeNumber.IsEnabled = false;
                        cudCRUD.AllowDeleting = true;
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.Omega)
                {
                    if (DematInternalRejectData != null)
                    {
                        if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                        {
                            if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                            {
                                CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                                DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                                CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                                CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                                DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                                DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                                DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                                DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                                DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                                DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                            }
                        }
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Destat save completion, with the same flow as the demat save.
        /// </summary>
        private void TransactionsSrvClient_SaveDestatInternalRejectCompleted(object sender, SaveDestatInternalRejectCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.SaveDestatInternalRejectCompleted -= new EventHandler<SaveDestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDestatInternalRejectCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ClearAllFields(false);
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Restat version of the details completion, following the demat handler; restat numbers
        /// are labelled Charge No. by GetTitle.
        /// </summary>
        private void TransactionsSrvClient_GetRestatInternalRejectDetailsCompleted(object sender, GetRestatInternalRejectDetailsCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsCompleted -= new EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRestatInternalRejectDetailsCompleted);
            if (e.Error != null)
            {
                if (MyMessageHelperEx.ShowServiceError(this, e.Error, txtTradeNumber) == ExceptionType.RecordNotFound)
                {
                    txtTradeNumber.Text = null;
                    DematInternalRejectData = new DematInternalRejectSC();
                    CurrISINDetails = new ObservableCollection<DematInternalRejectISINDetailsSC>();
                    CurrBOHolding = new ObservableCollection<DematInternalRejectSC>();
                    CurrDematInternalRejectRevokeDetails = new ObservableCollection<DematInternalRejectRevokeDetailsSC>();
                    if (cudCRUD.CurrFormState == FormStates.AddingNew)
                    {
                        dgvISINDetailsView.AddNewEmptyRow();
                    }
                }
            }
            else
            {
                ListContainer ResultContainer = null;
                ResultContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (cudCRUD.CurrFormState == FormStates.AddingNew)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        if (DematInternalRejectData.NTRANSACTION == 0)
                        {
                            DematInternalRejectData.NTRANSACTION = 1;
                        }
                        if (string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                        {
                            txtBOID.BOIDSearchEdit.Focus();
                        }
                        else
                        {
                            DematInternalRejectData.CCLIENTNAME = strShareDematInternalRejectBOName;
                            cmbReasonCode.Focus();
                        }
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                    {
                        DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                        CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                        CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                        CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                        DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                        DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                        DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                        DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                        DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                        DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                        txtTradeNumber.IsEnabled = false;
                        cudCRUD.AllowDeleting = true;
                    }
                }
                if (cudCRUD.CurrFormState == FormStates.Omega)
                {
                    if (DematInternalRejectData != null)
                    {
                        if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CREFNO))
                        {
                            if (!string.IsNullOrWhiteSpace(DematInternalRejectData.CCLIENTBOID))
                            {
                                CurrDematInternalRejectRevokeDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectRevokeDetailsSC>>(0).ToObservableCollection();
                                DematInternalRejectReasonDetailsSC = ResultContainer.GetSourceOfType<DematInternalRejectReasonDetailsSC>(0);
                                CurrISINDetails = ResultContainer.GetSourceOfType<List<DematInternalRejectISINDetailsSC>>(0).ToObservableCollection();
                                CurrBOHolding = ResultContainer.GetSourceOfType<List<DematInternalRejectSC>>(0).ToObservableCollection();
                                DematInternalRejectData = ResultContainer.GetSourceOfType<DematInternalRejectSC>(0);
                                DematInternalRejectData.NREASONCODE = DematInternalRejectReasonDetailsSC.NREASONCODE;
                                DematInternalRejectData.CREASONDESC = DematInternalRejectReasonDetailsSC.CREASONDESC;
                                DematInternalRejectData.CREMARKS = DematInternalRejectReasonDetailsSC.CREMARKS;
                                DematInternalRejectData.CCLIENTBOID = DematInternalRejectReasonDetailsSC.CCLIENTBOID;
                                DematInternalRejectData.CCLIENTNAME = DematInternalRejectReasonDetailsSC.CCLIENTNAME;
                            }
                        }
                    }
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Restat save completion, with the same flow as the demat save.
        /// </summary>
        private void TransactionsSrvClient_SaveRestatInternalRejectCompleted(object sender, SaveRestatInternalRejectCompletedEventArgs e)
        {
            _RevokeBOTransactionSrvClient.SaveRestatInternalRejectCompleted -= new EventHandler<SaveRestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRestatInternalRejectCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                ClearAllFields(false);
            }
            this.IsLoading = false;
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Tears the screen down: aborts both service clients, detaches the handlers this class
        /// attaches or serves, and sets controls and data to null. It has to be the last call on
        /// the screen, since the other methods read fields it clears.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersSrvClient != null)
            {
                // Abort closes the client without waiting for pending calls; the completed
                // handlers are then removed so no reply reaches this screen.
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetRejectionDetailsCompleted -= new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                _HelpersSrvClient.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                _HelpersSrvClient = null;
            }
            if (_RevokeBOTransactionSrvClient != null)
            {
                _RevokeBOTransactionSrvClient.Abort();
                _RevokeBOTransactionSrvClient.GetInternalRejectHelpDetailsCompleted -= new EventHandler<GetInternalRejectHelpDetailsCompletedEventArgs>(TransactionsSrvClient_GetInternalRejectHelpDetailsCompleted);
                _RevokeBOTransactionSrvClient.GetDematInternalRejectDetailsCompleted -= new EventHandler<GetDematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDematInternalRejectDetailsCompleted);
                _RevokeBOTransactionSrvClient.GetPledgeInternalRejectDetailsCompleted -= new EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetPledgeInternalRejectDetailsCompleted);
                _RevokeBOTransactionSrvClient.GetRematInternalRejectDetailsCompleted -= new EventHandler<GetRematInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRematInternalRejectDetailsCompleted);
                _RevokeBOTransactionSrvClient.GetDestatInternalRejectDetailsCompleted -= new EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetDestatInternalRejectDetailsCompleted);
                _RevokeBOTransactionSrvClient.GetRestatInternalRejectDetailsCompleted -= new EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetRestatInternalRejectDetailsCompleted);
                _RevokeBOTransactionSrvClient.SaveDematInternalRejectCompleted -= new EventHandler<SaveDematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SavePledgeInternalRejectCompleted -= new EventHandler<SavePledgeInternalRejectCompletedEventArgs>(TransactionsSrvClient_SavePledgeInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRematInternalRejectCompleted -= new EventHandler<SaveRematInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRematInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveDestatInternalRejectCompleted -= new EventHandler<SaveDestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveDestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient.SaveRestatInternalRejectCompleted -= new EventHandler<SaveRestatInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveRestatInternalRejectCompleted);
                _RevokeBOTransactionSrvClient = null;
            }
            // The UI handlers are detached before the controls are set to null, since removing
            // them needs the live references.
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            txtTradeNumber.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtRefNo_Validate);
            txtBOID.CustomEventOnGettingCorrectBOID -= new EventHandler<BelmeRa.DataControls.CustomEventOnGettingCorrectBOIDArgs>(txtBOID_CustomEventOnGettingCorrectBOID);
            cmbReasonCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtReasonCode_SearchClicked);
            cmbReasonCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtReasonCode_Validate);
            dgvISINDetailsView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvISINDetailsView_PreviewKeyPressed);
            dgvISINDetailsView.FocusedColumnChanged -= new FocusedColumnChangedEventHandler(DgvISINDetailsView_FocusedColumnChanged);
            dgvISINDetailsView.CellValueChanging -= new CellValueChangedEventHandler(DgvISINDetailsView_CellValueChanging);
            dgvISINDetailsView.ShowingEditor -= new ShowingEditorEventHandler(DgvISINDetailsView_ShowingEditor);
            dgvISINDetailsView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvISINDetailsView_GridRowStateChanged);
            // From here on the fields used by the other methods become null.
            cudCRUD = null;
            _ISIN = null;
            _ReasonCode = null;
            CurrISINDetails = null;
            CurrBOHolding = null;
            CurrDematInternalRejectRevokeDetails = null;
            DematInternalRejectReasonDetailsSC = null;
            DematInternalRejectData = null;
            _RematInternalRejectHelp = null;
            cmbFirmNumber = null;
            dgvBOHolding = null;
            tableView = null;
            dgvISINDetails = null;
            dgvISINDetailsView = null;
            dgvDematInternalRejectRevokeDetails = null;
            tvDematInternalRejectRevokeDetails = null;
            lytLayoutControl = null;
            lyiTradeNumber = null;
            RematInternalRejectHelp = null;
            txtBOID = null;
            txtBranchCode = null;
            dtRevokeDate = null;
            clnCISINCODE = null;
            txtActForProfession = null;
            txtAllergiesView = null;
            cmbReasonCode = null;
            txtMarketType = null;
            txtTradeNumber = null;
            txtPhones = null;
            txtAcademics = null;
        }
        #endregion

        #region intialize Methods
        /// <summary>
        /// Returns the window caption for the type and, as a side effect, labels the number field:
        /// Trade No. for demat, pledge and destat, Charge No. for remat and restat. An unknown type
        /// returns an empty title and leaves the label unchanged.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.DIS)
            {
                lyiTradeNumber.Label = "Trade No.";
                return "Demat Internal Rejection";
            }
            else if (CurrWindowType == WindowType.PIS)
            {
                lyiTradeNumber.Label = "Trade No.";
                return "Pledge Internal Rejection";
            }
            else if (CurrWindowType == WindowType.REIR)
            {
                lyiTradeNumber.Label = "Charge No.";
                return "Remat Internal Rejection";
            }
            else if (CurrWindowType == WindowType.DESIR)
            {
                lyiTradeNumber.Label = "Trade No.";
                return "Destatimetion Internal Rejection";
            }
            else if (CurrWindowType == WindowType.RESIR)
            {
                lyiTradeNumber.Label = "Charge No.";
                return "ReStatimetion Internal Rejection";
            }
            else return "";
        }

        /// <summary>
        /// Hands the Operations control to the host, which drives the callbacks wired in
        /// IntializeCRUD.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return cudCRUD;
        }

        /// <summary>
        /// Wires cudCRUD's add, edit, delete, save, cancel, refresh, validate and search actions to
        /// this class; it has to run before the host triggers any of them. Delete maps to
        /// DeleteData, which sends a save request.
        /// </summary>
        public void IntializeCRUD()
        {
            cudCRUD.AddFunc = AddData;
            cudCRUD.EditFunc = EditData;
            cudCRUD.DeleteFunc = DeleteData;
            cudCRUD.SaveFunc = SaveData;
            cudCRUD.CancelFunc = RevertData;
            cudCRUD.RefreshFunc = RefreshTradeDetails;
            cudCRUD.ValidateFunc = ValidateData;
            cudCRUD.SearchFunc = IntializeSearch;
        }

        /// <summary>
        /// This screen provides no backstage; callers get null.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Initial focus goes to the firm combo when several DPs exist, since its firm number goes
        /// into the details and search requests; otherwise to the trade number field.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cmbFirmNumber;
                }
                else
                {
                    return txtTradeNumber;
                }
            }
        }

        /// <summary>
        /// Export parameters are the window type and the firm number on the current record, so a
        /// record has to be bound when this is called.
        /// </summary>
        public object GetExcelParameters()
        {
            return new BelmeRa.Model.ExcelOptionSC(CurrWindowType, DematInternalRejectData.NFIRMNUMBER);
        }
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class CommonValidations
        {
            /// <summary>
            /// Message keys used by ShowInformation, alerts and validation errors, plus AppCaption
            /// and NDPIDandCCMPID, which SaveData passes to WriteTxt as file name prefix and
            /// details.
            /// </summary>
            internal static class Messages
            {
                internal const string AppCaption = nameof(AppCaption);
                internal const string DISPISTransactionProcessedFromProcessIndicator = nameof(DISPISTransactionProcessedFromProcessIndicator);
                internal const string DematInternalRejectionNotEntered = nameof(DematInternalRejectionNotEntered);
                internal const string FillISINCode = nameof(FillISINCode);
                internal const string ISINDescriptionNotFound = nameof(ISINDescriptionNotFound);
                internal const string ISIN_NotValid = nameof(ISIN_NotValid);
                internal const string InvalidISIN = nameof(InvalidISIN);
                internal const string NDPIDandCCMPID = nameof(NDPIDandCCMPID);
                internal const string PledgeInternalRejectionNotEntered = nameof(PledgeInternalRejectionNotEntered);
                internal const string ReasonCodeDescNotFound = nameof(ReasonCodeDescNotFound);
                internal const string RematInternalRejectionNotEntered = nameof(RematInternalRejectionNotEntered);
            }
        }
    }
}
