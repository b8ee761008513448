/*
 * Code-behind for a master window that issues, edits and deletes instruction books for one of
 * three window kinds: client, POA or branch. The kind is fixed in the constructor and decides
 * which service call runs. AddInitialization or EditExecute switch the entry controls on through
 * ChangeEnabledState, and Validate checks them. Save and DeleteExecute both go through AddDelete,
 * which sends the bound book and master objects to the matching asynchronous save. State is shared
 * through the layout groups' DataContexts, the grids' ItemsSource, the navigator's list and the
 * _formMode, _nBookNumber and _nStartSlipNumber fields. Book lists and next book numbers are also
 * fetched asynchronously, and the methods here only start those requests.
 */
#region Using Directives

using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

#endregion Using Directives

namespace BelmeRa.Masters
{
    /// <summary>
    /// AddEditAndSearchWindow for IssueInstructionBook
    /// Inherits control <see cref="AppControls.BaseControl"/>
    /// </summary>
    public partial class IssueInstructionBook : BaseControl, IBaseControl
    {
        private bool AllowNavigation;
        private string Instruction;
        private bool IsValueChange;
        private string caption;
        private long NewBookNumber;
        private long PrevBookNumber;
        private List<BelmeRa.Model.HelpList.BookNoSC> DisIssueNoList;

        /// <summary>Keys and messages of IssueInstructionBook; their values are not in the source (each is its own name), but the
        /// search key, which takes the one the permanent pick handler (IssueInstructionBook.SearchAndValidateHandlers.cs) passes over.</summary>
        internal static class RegisterResources
        {
            internal const string ChangeControlEnableState = nameof(ChangeControlEnableState);
            internal const string IssueInstructionBook = "IGNORED_SEARCH";
            internal const string IssueInstruction_BankAccNoInfo = nameof(IssueInstruction_BankAccNoInfo);
            internal const string IssueInstruction_BookNoInfo = nameof(IssueInstruction_BookNoInfo);
            internal const string NoRecordToCreate = nameof(NoRecordToCreate);
            internal const string NoRecordToDelete = nameof(NoRecordToDelete);
        }

        /// <summary>The translated texts are not in the source: the key is returned.</summary>
        private string GetStringTranslation(string vKey)
        {
            return vKey;
        }

        /// <summary>Messages of IssueInstructionBook; their values are not in the source (each is its own name).</summary>
        internal static class Master_Resource
        {
            internal const string NOTEXISTS = nameof(NOTEXISTS);
            internal const string NOTISSUEINSTRUCTIONBOOK = nameof(NOTISSUEINSTRUCTIONBOOK);
        }

        #region Global Variable Declaration

        private MastersSrvClient _MasterServiceClient;
        private HelpersSrvClient _HelperServiceClient;
        private Double _WindowWidth;

        /// <summary>
        /// Book number of the record being edited or deleted, or zero in add and normal mode;
        /// client and POA saves pass it to the service, branch saves do not.
        /// </summary>
        private Int64 _nBookNumber;

        /// <summary>
        /// Start slip number captured with _nBookNumber and reset alongside it; client and POA
        /// saves pass it as well.
        /// </summary>
        private Int64 _nStartSlipNumber;

        /// <summary>
        /// Full branch list for all firms; FillComboBoxSource narrows it to the selected firm
        /// before it reaches the issue-type combo.
        /// </summary>
        private ComboBoxSource _BankBranchList;

        private Int64 _nConfActCode;

        private Int64 _nOldConfActCode;
        private List<BookNoSC> _BookNoData;
        private bool _isMultiDp;
        private List<SearchIssueInstructionBookSC> _SearchResult;
        private WindowType _CurrIssueInstructionType;

        private bool _isChanged;
        private bool _isActive = true;
        private string _caption = string.Empty;
        private bool _returnValue = true;
        /// <summary>
        /// Current mode (NORMAL, ADD, EDIT or DELETE), set by the Execute methods and reset to
        /// NORMAL on cancel.
        /// </summary>
        private string _formMode = Constants.NORMAL;
        private string _statusText = string.Empty;

        #endregion Global Variable Declaration

        #region Constructor

        /// <summary>
        /// Starts the master group with an empty record so its bindings have a target before any
        /// data is loaded, and records the window kind that every later save and lookup switches
        /// on.
        /// </summary>
        public IssueInstructionBook(WindowType vIssueInstruction)
        {
            InitializeComponent();
            IssueInstructionMst = new IssueInstructionMstSC();
            Loaded += IssueInstructionBook_Loaded;
            CurrIssueInstructionType = vIssueInstruction;
        }

        #endregion Constructor

        #region Properties

        private List<SearchIssueInstructionBookSC> SearchResult
        {
            get { return _SearchResult; }
            set { _SearchResult = value; }
        }

        private WindowType CurrIssueInstructionType
        {
            get { return _CurrIssueInstructionType; }
            set { _CurrIssueInstructionType = value; }
        }

        private List<IssueInstructionMstSC> IssueInstructions
        {
            // Uses "as", so this gives null when the navigator holds no list or a list of another
            // element type.
            get { return navigator.ListSource as List<IssueInstructionMstSC>; }
            set { navigator.ListSource = value; }
        }

        private IssueInstructionMstSC IssueInstructionMst
        {
            get
            {
                // The master record is whatever object is bound to the layout group, so assigning
                // this property rebinds every field in that group.
                return _layoutGroupMaster.DataContext as IssueInstructionMstSC;
            }
            set
            {
                _layoutGroupMaster.DataContext = value;
            }
        }

        private IssueInstructionBookSC IssueInstructionBookSC
        {
            get
            {
                return _IssueInstructionBooksGroup.DataContext as IssueInstructionBookSC;
            }
            set
            {
                _IssueInstructionBooksGroup.DataContext = value;
            }
        }

        private List<IssueInstructionBookSC> SlipDetails
        {
            get { return _dgvSlipDetails.ItemsSource as List<IssueInstructionBookSC>; }
            set { _dgvSlipDetails.ItemsSource = value; }
        }

        public List<ClientDetailsSC> BranchToClient
        {
            // Unlike the other grid-backed properties, this uses a hard cast, so an ItemsSource of
            // another type throws instead of giving null.
            get { return (List<ClientDetailsSC>)_dgvBranchToClients.ItemsSource; }
            set { _dgvBranchToClients.ItemsSource = value; }
        }

        #endregion Properties

        #region Private Methods

        private bool AddInitialization()
        {
            _returnValue = true;
            _formMode = Constants.ADD;
            _nBookNumber = 0;
            _nStartSlipNumber = 0;
            // The slip grid's current-item handler is detached while a new book is entered;
            // CancelExecute attaches it again when the previous state was AddingNew.
            _dgvSlipDetails.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvSlipDetails_CurrentItemChanged);
            ChangeEnabledState(true);
            SlipDetails = new List<IssueInstructionBookSC>();
            _dgvSlipDetails.RefreshData();
            _DgvBookNos.ItemsSource = null;
            BranchToClient = new List<ClientDetailsSC>();
            IssueInstructionBookSC = new IssueInstructionBookSC();
            IssueInstructionMst = new IssueInstructionMstSC();
            // When books are taken by lot (CGetMaxSlipBookOnLot is YES), the issue type cannot be
            // chosen or typed while adding.
            _cbBookType.SelectedIndex = 1;
            if (Company.Parameters.CGetMaxSlipBookOnLot == Constants.YES)
            {
                _cbIssueType.IsEnabled = false;
                _cbIssueType.IsTextEditable = false;
            }
            // Edit and delete stay off until the new record is saved or cancelled.
            operations.AllowEditing = false;
            operations.AllowDeleting = false;
            return true;
        }

        private bool Validate()
        {
            _returnValue = true;
            if (CurrIssueInstructionType == WindowType.CLIENT)
            {
                // Client books of type "F" (compared after trimming, so "F " also matches) must
                // carry a book number; empty, whitespace or "0" stops the save before the general
                // validation runs.
                if (IssueInstructionBookSC.CDISBOOKTYPE.Trim() == "F")
                {
                    if (string.IsNullOrWhiteSpace(IssueInstructionBookSC.CDISBOOKNO) || IssueInstructionBookSC.CDISBOOKNO == "0")
                    {
                        base.ShowInformation(RegisterResources.IssueInstruction_BookNoInfo);
                        return false;
                    }
                }
            }
            // All other checks are delegated to the shared validation helper for this control.
            return MyValidationHelper.IsValid(this);
        }

        private bool Save()
        {
            _returnValue = true;
            // Save only starts the asynchronous request; true here means the request was sent, not
            // that the record was stored.
            AddDelete();
            return true;
        }

        private bool EditExecute()
        {
            // Editing needs a loaded, non-empty record list; null and empty are checked separately
            // but give the same message.
            if (navigator.ListSource == null)
            {
                base.ShowInformation(RegisterResources.NoRecordToCreate);
                return false;
            }
            if (navigator.ListSource.Count == 0)
            {
                base.ShowInformation(RegisterResources.NoRecordToCreate);
                return false;
            }
            _formMode = Constants.EDIT;
            _returnValue = true;
            // The key numbers are captured before the controls open, so later edits to the bound
            // object do not change which book the save targets.
            _nBookNumber = IssueInstructionBookSC.NBOOKNUMBER;
            _nStartSlipNumber = IssueInstructionBookSC.NSTARTSLIPNUMBER;
            ChangeEnabledState(true);
            _cbIssueType.IsEnabled = false;
            // Only books of type "F" keep the open, close and closed number pickers editable.
            if (IssueInstructionBookSC.CDISBOOKTYPE != "F")
            {
                _dtpOpenNo.IsEnabled = false;
                _dtpCloseNo.IsEnabled = false;
                _dtpNoClosed.IsEnabled = false;
            }
            return true;
        }

        private bool CancelExecute()
        {
            _returnValue = true;
            _formMode = Constants.NORMAL;
            // Re-attaches the slip-grid handler that AddInitialization removed, so rows can be
            // followed again after an abandoned add.
            if (operations.OldFormState == FormStates.AddingNew)
            {
                _dgvSlipDetails.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvSlipDetails_CurrentItemChanged);
            }
            _nBookNumber = 0;
            _nStartSlipNumber = 0;
            ChangeEnabledState(false);
            navigator.RaisePageIndexChanged();
            _nConfActCode = 0;
            IssueInstructionMst = null;
            IssueInstructionBookSC = null;
            _DgvBookNos.ItemsSource = null;
            SlipDetails = null;
            // Edit and delete come back only when the navigator has records and they form a list
            // of master records.
            if (navigator.ListSource.Count > 0)
            {
                if (IssueInstructions != null)
                {
                    operations.AllowEditing = true;
                    operations.AllowDeleting = true;
                }
            }
            return true;
        }

        private bool DeleteExecute()
        {
            if (navigator.ListSource == null)
            {
                base.ShowInformation(RegisterResources.NoRecordToDelete);
                return false;
            }
            if (navigator.ListSource.Count == 0)
            {
                base.ShowInformation(RegisterResources.NoRecordToDelete);
                return false;
            }
            _formMode = Constants.DELETE;
            _returnValue = true;
            // With no bound book, the previously stored numbers (zero after add or cancel) are
            // sent unchanged.
            if (IssueInstructionBookSC != null)

            {
                _nBookNumber = IssueInstructionBookSC.NBOOKNUMBER;
                _nStartSlipNumber = IssueInstructionBookSC.NSTARTSLIPNUMBER;
            }

            _returnValue = true;
            // Delete goes straight to the service without Validate; the service tells delete from
            // save by the form state passed along.
            AddDelete();
            return true;
        }

        private bool SearchExecute()
        {
            // The search panel opens only in the idle state, so it cannot replace the record
            // during add or edit; the method reports success either way.
            if (operations.CurrFormState == FormStates.IsIdeal)
            {
                SearchPanel.Initialize(navigator.ListSource, RegisterResources.IssueInstructionBook);
                SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
                SearchPanel.ShowSearchPanel();
            }
            return true;
        }

        private bool RefreshExecute()
        {
            // The request is started first and the loading indicators are then switched on.
            RefreshControlData();
            IsLoading = true;
            _dgvSlipDetails.ShowLoadingPanel = true;
            return true;
        }

        private void FillComboBoxSource()
        {
            if (_BankBranchList != null)
            {
                // Example: with firm 2 selected, only branches whose NFIRMNO is 2 remain, and a
                // blank first entry with value "0" is added, carrying the selected DP id as text
                // in COtherDetails. With no branch list loaded, the combo keeps its current items.
                var lstDefaultBankBranch = _BankBranchList.Where(x => x.NFIRMNO == _DpComboEdit.SelectedFirmNumber).ToList();
                lstDefaultBankBranch.Insert(0, new ComboBoxData() { DisplayMember = "", CValueMember = "0", COtherDetails = System.Convert.ToString(_DpComboEdit.SelectedDPID) });
                _cbIssueType.ItemsSource = lstDefaultBankBranch;
            }
        }

        public void AddDelete()
        {
            if (IssueInstructionBookSC != null)
            {
                // Slip numbers are stored as prefix plus number, e.g. CSLIPNO "AB" with start 101
                // and end 150 gives "AB101" and "AB150".
                IssueInstructionBookSC.CSTARTSLIPNUMBER = string.Join("", IssueInstructionBookSC.CSLIPNO, IssueInstructionBookSC.NSTARTSLIPNUMBER);
                IssueInstructionBookSC.CENDSLIPNUMBER = string.Join("", IssueInstructionBookSC.CSLIPNO, IssueInstructionBookSC.NENDSLIPNUMBER);
            }
            // Each kind has its own save operation and completion event; the branch save takes no
            // book or start slip number.
            switch (CurrIssueInstructionType)
            {
                #region "Client DIS"

                case WindowType.CLIENT:
                    _MasterServiceClient.SaveClientInstructionBookCompleted += Master_SaveClientInstructionBookCompleted;
                    _MasterServiceClient.SaveClientInstructionBookAsync(IssueInstructionBookSC, IssueInstructionMst, _nStartSlipNumber, _nBookNumber, operations.GetCurrentFormState(), operations.GetCurrentFormState());
                    break;

                #endregion "Client DIS"

                #region "POA DIS"
                case WindowType.POA:
                    _MasterServiceClient.SavePOAInstructionBookCompleted += Master_SavePOAInstructionBookCompleted;
                    _MasterServiceClient.SavePOAInstructionBookAsync(IssueInstructionBookSC, IssueInstructionMst, _nStartSlipNumber, _nBookNumber, operations.GetCurrentFormState(), operations.GetCurrentFormState());
                    break;

                #endregion "POA DIS"

                #region "Branch DIS"
                case WindowType.BRANCH:

                    _MasterServiceClient.SaveBranchInstructionBookCompleted += Master_SaveBranchInstructionBookCompleted;
                    _MasterServiceClient.SaveBranchInstructionBookAsync(IssueInstructionBookSC, IssueInstructionMst, operations.GetCurrentFormState(), operations.GetCurrentFormState());
                    break;

                    #endregion "Branch DIS"
            }
        }

        private void SetEditDeleteState()
        {
            // Edit and delete are allowed exactly when a book record is bound.
            if (IssueInstructionBookSC == null)
            {
                operations.AllowEditing = false;
                operations.AllowDeleting = false;
            }
            else
            {
                operations.AllowEditing = true;
                operations.AllowDeleting = true;
            }
        }

        private void ChangeEnabledState(bool vIsEnabled)
        {
            MyControlManager.IsEnabled(this, RegisterResources.ChangeControlEnableState, vIsEnabled);
            // The slip grid and navigator are always the opposite of the entry controls, so the
            // user cannot move to another record while one is open for entry.
            _dgvSlipDetails.IsEnabled = !vIsEnabled;
            navigator.IsEnabled = !vIsEnabled;
            // When an existing record is being updated, the selectors that identify it (client,
            // POA, branch, book number, lot and instruction type) are locked. In every other case
            // only the book-number control follows the flag.
            if (operations.CurrFormState == FormStates.UpdatingPrevious && vIsEnabled)
            {
                _sseClient.IsEnabled = false;
                _ssePoa.IsEnabled = false;
                _sseBranch.IsEnabled = false;
                _daoBooknumbercc.IsEnabled = false;
                _sseBookLot.IsEnabled = false;
                _instructionsType.IsEnabled = false;
            }
            else
            {
                _daoBooknumbercc.IsEnabled = vIsEnabled;
            }
        }

        private void RefreshControlData()
        {
            // In multi-DP mode firm 0 is sent whatever is selected; otherwise the selected firm is
            // used, e.g. 3. The file type is always -1.
            IssueInstructionBookParam Param = new IssueInstructionBookParam()
            {
                infirmnumber = Company.IsMultiDP ? 0 : _DpComboEdit.SelectedFirmNumber,
                icmultipledp = Company.Parameters.CMultipleDp,
                infiletype = -1
            };
            _MasterServiceClient.GetInstructionBookDetailsAsync(Param, CurrIssueInstructionType);
        }

        private void ShowSearchResult()
        {
            // Search results are shown for the current window kind with cell-level navigation in a
            // 600-wide panel.
            SearchPanel.View.NavigationStyle = GridViewNavigationStyle.Cell;
            SearchPanel.Initialize(SearchResult, CurrIssueInstructionType, _dtDate);
            SearchPanel.PanelWidth = 600;
            SearchPanel.ShowSearchPanel();
        }

        private void GetBookNoDetails(long vDpId, bool isOk)
        {
            string vInstructionType = string.Empty;
            // The window kind is turned into the text code the service expects; any other kind
            // sends an empty string.
            switch (CurrIssueInstructionType)
            {
                case WindowType.CLIENT:
                    vInstructionType = Constants.CLIENT;
                    break;

                case WindowType.POA:
                    vInstructionType = Constants.POA;
                    break;

                case WindowType.BRANCH:
                    vInstructionType = Constants.BRANCH;
                    break;
            }
            _MasterServiceClient.GetNextBookNoDetailsAsync(_DpComboEdit.SelectedFirmNumber, vDpId, -1, vInstructionType, isOk);
        }

        private void GetNextBookNo()
        {
            string vSlipDDPMS = string.Empty;
            // The DEMAT code is sent when either lot-based books or state-wise ISIN handling is
            // on; otherwise an empty code is sent.
            if (Company.Parameters.CGetMaxSlipBookOnLot == Constants.YES)
                vSlipDDPMS = Constants.DEMAT;
            else if (Company.Parameters.CManagedIsinStWise == Constants.YES)
                vSlipDDPMS = Constants.DEMAT;
            var vbookNoType = _cbIssueType.SelectedItem as ComboBoxData;
            int vbookID = 0;
            // The selected issue type supplies the numeric book id. With nothing selected the id
            // stays 0, except under state-wise ISIN handling, where the user is told to choose one
            // and no request is made.
            if (vbookNoType != null)
            {
                vbookID = vbookNoType.NValueMember;
            }
            else if (vbookNoType == null)
            {
                if (Company.Parameters.CManagedIsinStWise == Constants.YES)
                {
                    base.ShowInformation(RegisterResources.IssueInstruction_BankAccNoInfo, _cbIssueType);
                    return;
                }
            }

            IsLoading = true;
            // No next number is requested for type "F" books, and the loading flag set just above
            // is cleared again. For client windows, Validate then requires a book number to be
            // entered.
            if (!string.IsNullOrWhiteSpace(IssueInstructionBookSC.CDISBOOKTYPE))
            {
                if (IssueInstructionBookSC.CDISBOOKTYPE.Trim() == "F")
                {
                    IsLoading = false;
                    return;
                }
            }
            _MasterServiceClient.GetNextBookNoAsync(_DpComboEdit.SelectedFirmNumber,
                Company.Parameters.CGetMaxSlipBookOnLot, vSlipDDPMS, System.Convert.ToString(vbookID), CurrIssueInstructionType);
        }
        #endregion Private Methods
    }
}
