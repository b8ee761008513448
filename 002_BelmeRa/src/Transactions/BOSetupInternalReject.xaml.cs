/*
 * Lets a user add, edit, delete and save internal reject records through a shared CRUD toolbar
 * (crud), which reaches this form only through the mode methods wired in IntializeCRUD. Two WCF
 * proxies do the remote work, and each async call finishes in a completed-event handler: the
 * transactions proxy loads the grid of existing rejects, checks internal reference numbers and
 * saves, while the helpers proxy supplies client and rejection-reason lists. The record being
 * edited is the DataContext, and the grid rows are what duplicate checks scan for a Rejected
 * status. Switching to AddingNew reloads the grid, whose completion handler then resets the record
 * and enables entry; a successful save reloads again and returns the form to read-only.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Transactions;
using BelmeRa.Model.Transactions;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Cursors = System.Windows.Input.Cursors;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.XtraPrinting.BarCode;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BOSetupInternalReject.xaml   
    /// </summary>                                                                                                                          

    public partial class BOSetupInternalReject : BaseControl, IBaseControl
    {
        #region Member Variables
        /// <summary>
        /// Helpers proxy for client and rejection-reason lookups. Its GetRejectionDetailsCompleted
        /// handler is attached just before each request and removed when the reply arrives, whereas
        /// GetClientListCompleted is attached once, in the constructor.
        /// </summary>
        HelpersRef.HelpersSrvClient _HelpersProxy;
        /// <summary>
        /// Transactions proxy for loading, checking and saving rejects; all three of its completed
        /// handlers stay attached until Dispose.
        /// </summary>
        TransactionsRef.TransactionsSrvClient _TxnProxy;


        /// <summary>
        /// Full client list taken from a GetClientList reply whose user state is false; the
        /// firm-selector change handler clears it.
        /// </summary>
        List<ClientDetailsSC> _allClients;
        /// <summary>
        /// Subset of the full client list keeping only rows whose CCLIENTBOID equals their
        /// CINTERNALREFERENCENO; this is the list shown in the ClientDetails search panel.
        /// </summary>
        List<ClientDetailsSC> _filteredClients;

        /// <summary>
        /// Cached reason codes; null until a GetRejectionDetails reply with user state false
        /// arrives, and while null each reason-code search or keystroke sends a new request.
        /// </summary>
        ComboBoxSource _reasonCodes;

        /// <summary>
        /// Form state string captured in ModeAdd and ModeEdit;
        /// TransactionsSrvClient_CheckInternalRefNoCompleted compares it with "Save" to decide
        /// which reference-number result counts as an error.
        /// </summary>
        private string _FormState = string.Empty;
        #endregion

        #region Default constructor and Destructor
        public BOSetupInternalReject()
        {
            InitializeComponent();
            _HelpersProxy = ServiceFactory.GetHelpersSrvClient();
            _HelpersProxy.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(HelpersSrvClient_GetClientListCompleted);
            _TxnProxy = ServiceFactory.GetTransactionsSrvClient();
            // The save, load and reference-check handlers are attached for the control's lifetime,
            // so every reply to these calls reaches this form.
            _TxnProxy.SaveBOInternalRejectCompleted += new EventHandler<TransactionsRef.SaveBOInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveBOInternalRejectCompleted);
            _TxnProxy.GetBOInternalRejectDataCompleted += new EventHandler<GetBOInternalRejectDataCompletedEventArgs>(TransactionsSrvClient_GetBOInternalRejectDataCompleted);
            _TxnProxy.CheckInternalRefNoCompleted += new EventHandler<TransactionsRef.CheckInternalRefNoCompletedEventArgs>(TransactionsSrvClient_CheckInternalRefNoCompleted);

            // The entry record must exist before SetDataState runs, because the AddingNew branch
            // and the bindings both work on it.
            this.BOSetupRejectData = new BOSetupInternalRejectSC();
            SetDataState(false);

            // With several DPs the firm column is moved to the first position so rows from
            // different firms can be told apart.
            if (Company.IsMultiDP)
            {
                colfirm.VisibleIndex = 0;
                colfirm.Visible = true;
            }
            else
            {
                colfirm.Visible = false;
            }
            // One search panel serves both clients and reason codes;
            // SearchPanel_RowSearchedClicked tells them apart by the identity string given when
            // the panel was initialized.
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }
        #endregion Default Constructor and Destructor

        #region Public Properties
        /// <summary>
        /// Backed by DataContext, so each assignment rebinds every entry field; assigning a fresh
        /// instance is how the form clears its inputs.
        /// </summary>
        public BOSetupInternalRejectSC BOSetupRejectData
        {
            get { return (BOSetupInternalRejectSC)this.DataContext; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// The grid rows themselves; duplicate checks search this collection, so it must be loaded
        /// before a client or reference number is checked.
        /// </summary>
        public ObservableCollection<BOSetupInternalRejectSC> CurrBOSetupInternalRejectSC
        {
            get { return (ObservableCollection<BOSetupInternalRejectSC>)dgvBOSetupReject.ItemsSource; }
            set { dgvBOSetupReject.ItemsSource = value; }
        }
        private List<ClientDetailsSC> _CList
        {
            get { return this._allClients; }
            set { this._allClients = value; }
        }
        private List<ClientDetailsSC> _ClientList
        {
            get { return this._filteredClients; }
            set { this._filteredClients = value; }
        }
        private ComboBoxSource _ReasonCode
        {
            get { return this._reasonCodes; }
            set { this._reasonCodes = value; }
        }
        #endregion Public Properties

        #region Private Member Variable Declarations

        /// <summary>
        /// Starts a new record and captures the form state for the later reference-number check.
        /// The grid reload for AddingNew comes separately, from CRUD_FormStateChanged.
        /// </summary>
        private bool ModeAdd()
        {
            BOSetupRejectData = new BOSetupInternalRejectSC();
            SetDataState(true);
            _FormState = crud.GetCurrentFormState();
            return true;
        }

        /// <summary>
        /// Keeps the record already bound from the selected grid row and only unlocks the entry
        /// panel.
        /// </summary>
        private bool ModeEdit()
        {
            SetDataState(true);
            _FormState = crud.GetCurrentFormState();
            return true;
        }

        /// <summary>
        /// Delete and save send the same call. The service receives the current form state string
        /// and can tell the two operations apart only by that value.
        /// </summary>
        private bool ModeDelete()
        {
            // IsLoading stays set until TransactionsSrvClient_SaveBOInternalRejectCompleted clears
            // it.
            IsLoading = true;
            _TxnProxy.SaveBOInternalRejectAsync(crud.GetCurrentFormState(), BOSetupRejectData);
            return true;
        }

        private bool ModeSave()
        {
            IsLoading = true;
            _TxnProxy.SaveBOInternalRejectAsync(crud.GetCurrentFormState(), BOSetupRejectData);
            return true;
        }

        /// <summary>
        /// Drops any unsaved edits by binding an empty record rather than restoring the selected
        /// row.
        /// </summary>
        private bool ModeCancel()
        {
            BOSetupRejectData = new BOSetupInternalRejectSC();
            SetDataState(false);
            return true;
        }
        private bool ModeRefresh()
        {
            SetDataState(false);
            LoadForm();
            return true;
        }
        /// <summary>
        /// Runs before a save. The generic binding validation comes first, then the
        /// reference-number check, and last a guard that stops a record already marked Rejected
        /// from being saved again.
        /// </summary>
        private bool ModeValidate()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            if (string.IsNullOrWhiteSpace(txtInternalRefNo.Text))
            {
                ShowInformation("Internal Reference No. cannot be blank.");
                return false;
            }
            if (crud.GetCurrentFormState() == "Save")
            {
                if (BOSetupRejectData.CREJECTSTATUS == "Rejected")
                {
                    ShowInformation("Details Already Updated");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets which controls are usable for the toolbar's current state. enableState switches
        /// only the splEntry panel; the grid and the toolbar's edit and delete flags follow fixed
        /// rules for each state, and a state not listed here changes nothing.
        /// </summary>
        private void SetDataState(bool enableState)
        {
            if (crud.CurrFormState == FormStates.AddingNew)
            {
                // AddingNew always starts from an empty record, even when the caller has just
                // created one.
                BOSetupRejectData = new BOSetupInternalRejectSC();

                MyControlManager.IsEnabled(this, "splEntry", enableState);
                crud.AllowDeleting = false;
                // Edit and delete stay off until a grid row is picked again in
                // DgvBOSetupReject_CurrentItemChanged.
                crud.AllowEditing = false;

                // The grid is locked while adding or updating so a row click cannot replace the
                // record being edited.
                dgvBOSetupReject.IsEnabled = false;
            }
            else if ((crud.CurrFormState == FormStates.UpdatingPrevious))
            {
                MyControlManager.IsEnabled(this, "splEntry", enableState);
                dgvBOSetupReject.IsEnabled = false;
            }
            else if ((crud.CurrFormState == FormStates.Save))
            {
                MyControlManager.IsEnabled(this, "splEntry", enableState);
            }
            else if ((crud.CurrFormState == FormStates.IsIdeal))
            {
                MyControlManager.IsEnabled(this, "splEntry", enableState);
                crud.AllowDeleting = false;
                crud.AllowEditing = false;

                // Only in the idle state can the user browse the grid and pick a row to edit.
                dgvBOSetupReject.IsEnabled = true;
            }

        }
        /// <summary>
        /// Requests the reject list. The reply arrives in
        /// TransactionsSrvClient_GetBOInternalRejectDataCompleted, which binds the grid and clears
        /// IsLoading.
        /// </summary>
        private void LoadForm()
        {
            IsLoading = true;
            // Sends 0 as the firm number when several DPs are in use, which matches the ALL label
            // in the report header; otherwise it sends the current firm.
            _TxnProxy.GetBOInternalRejectDataAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber);
        }
        #endregion


        #region Search Panel

        /// <summary>
        /// The identity string is what SearchPanel_RowSearchedClicked checks later to decide how
        /// the selected row is applied.
        /// </summary>
        private void showSearchPanel(IList source, string identity)
        {
            this.SearchPanel.Initialize(source, identity);
            this.SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            this.SearchPanel.ShowSearchPanel();
        }
        #endregion Helper Methods

        #region Custom Report

        private void setCustomReportHeader()
        {
            StringBuilder customHeader = new StringBuilder();
            // Builds the header with the report's inline markup tags; the first line shows the DP
            // ID, or ALL when several DPs are in use.
            customHeader.Append(string.Format("<Size=12>\t\t\t\t\t\t{0}" + "</b>" + "{1}", Company.IsMultiDP ? "ALL" : Company.Current.NDPID.ToString(), Environment.NewLine));
            customHeader.Append(string.Format("<Size=14>\t\t\t\t\t\tInternal Rejects<Size=18>\r\n\r\n\t\t\t\t         PROPOSED REJECTEES"));
            myTableView.CustomReportHeader = customHeader.ToString();
        }

        #endregion Custom Report

        #region EventHandling
        /// <summary>
        /// The first click fetches reason codes, and the reply handler opens the panel; later
        /// clicks reuse the cache at once. The trailing false comes back as e.UserState and picks
        /// the open-the-panel branch.
        /// </summary>
        private void txtReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            IsLoading = true;
            if (_ReasonCode == null)
            {
                // The handler is attached for this request only and detaches itself when the reply
                // arrives.
                _HelpersProxy.GetRejectionDetailsCompleted += new EventHandler<HelpersRef.GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                _HelpersProxy.GetRejectionDetailsAsync(cboDP.SelectedFirmNumber, false);
            }
            else
            {
                showSearchPanel(_ReasonCode, "ReasonCode");
                IsLoading = false;
                return;

            }
        }

        /// <summary>
        /// Checks reason codes typed into the editor. Only keystroke and value-change events are
        /// checked; losing focus always passes. With cached codes, text such as "12" is parsed and
        /// looked up: if 12 is cached, its number and display text are copied into the record, and
        /// if the text is not a number or not in the list, the editor shows "Invalid Reject Code".
        /// </summary>
        private void txtReasonCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.TextInput))
                {
                    if (_ReasonCode != null)
                    {
                        int _code;
                        // The left side fails on text that is not a number, so the lookup on the
                        // right runs only for parsed values.
                        if (!int.TryParse(Convert.ToString(e.Value), out _code) || !_ReasonCode.Any(m => m.NValueMember == _code))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Reject Code";
                        }
                        else
                        {
                            // SingleOrDefault here cannot return null, because the Any test above
                            // has just confirmed a match.
                            ComboBoxData _CBList = _ReasonCode.Where(m => m.NValueMember == System.Convert.ToInt32(e.Value)).SingleOrDefault();
                            BOSetupRejectData.CREJECTIONCODE = Convert.ToString(_CBList.NValueMember);
                            BOSetupRejectData.CREJECTIONDESC = _CBList.DisplayMember;
                            e.IsValid = true;
                            e.ErrorContent = null;

                        }
                    }
                    else
                    {
                        // Codes not loaded yet: a request is sent with user state true. Its reply
                        // either fills in the description or re-runs this validation through
                        // DoValidate.
                        _HelpersProxy.GetRejectionDetailsCompleted += new EventHandler<HelpersRef.GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                        _HelpersProxy.GetRejectionDetailsAsync(Company.Current.NFIRMNUMBER, true);
                        e.IsValid = true; // Without this control get frozen  as there is no code for IsValid = true
                        e.ErrorContent = null;


                    }
                }
            }

            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                // Leaving the field always clears the error, whatever the text, so a rejected code
                // does not keep focus in the editor.
                e.IsValid = true;
                e.ErrorContent = null;
            }


            // Clearing the text also clears the stored code and description, so no stale reason is
            // saved.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.TextInput))
                {
                    BOSetupRejectData.CREJECTIONCODE = null;
                    BOSetupRejectData.CREJECTIONDESC = null;
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }

        }

        /// <summary>
        /// Applies a row picked in the shared search panel. Client picks are used only while adding
        /// a record; reason-code picks are used in any state.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "ClientDetails")
            {
                ClientDetailsSC _Selected = (ClientDetailsSC)e.GridSelectedItem;

                if (_Selected == null)
                    return;

                if (crud.CurrFormState == FormStates.AddingNew)
                {
                    // The selected client's CCLIENTBOID is compared with the grid's internal
                    // reference numbers. The client search list holds only rows where the two
                    // values are equal, so a client whose reference already has a Rejected row
                    // cannot be added again.
                    if (CurrBOSetupInternalRejectSC.Any(m => m.CINTERNALREFERENCENO == _Selected.CCLIENTBOID && m.CREJECTSTATUS == "Rejected"))
                    {
                        this.ShowInformation("Details Already Updated");
                        // A duplicate clears the entry rather than leaving the chosen client
                        // half-filled.
                        BOSetupRejectData = new BOSetupInternalRejectSC();
                        return;
                    }
                    else
                    {
                        BOSetupRejectData.CCLIENTBOID = _Selected.CCLIENTBOID;
                        BOSetupRejectData.CCLIENTNAME = _Selected.CCLIENTNAME;
                        BOSetupRejectData.CINTERNALREFERENCENO = _Selected.CINTERNALREFERENCENO;
                        BOSetupRejectData.CPANNUMBER = _Selected.CITPANNUMBER;
                    }
                }
            }
            else if (Convert.ToString(e.Identity) == "ReasonCode")
            {
                ComboBoxData _Selected = (ComboBoxData)e.GridSelectedItem;

                if (_Selected == null)
                    return;

                BOSetupRejectData.CREJECTIONCODE = Convert.ToString(_Selected.NValueMember);
                BOSetupRejectData.CREJECTIONDESC = _Selected.DisplayMember;


            }
        }

        /// <summary>
        /// Binds the selected grid row to the entry panel while the form is idle or updating, and
        /// then allows edit and delete. In other states row changes are ignored, so they cannot
        /// overwrite a record being added.
        /// </summary>
        private void DgvBOSetupReject_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (crud.CurrFormState == FormStates.IsIdeal || crud.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (e.NewItem != null)
                {
                    this.BOSetupRejectData = (BOSetupInternalRejectSC)e.NewItem;
                    crud.AllowDeleting = true;
                    crud.AllowEditing = true;
                }
            }
        }

        /// <summary>
        /// A different firm makes both client lists invalid, so both are dropped; the cached reason
        /// codes are kept.
        /// </summary>
        private void cboDP_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

            _CList = null;
            _ClientList = null;

        }

        /// <summary>
        /// Entering add mode reloads the grid so duplicate checks see current rows. The load's
        /// completion handler then binds a fresh record and enables entry, and the selection is
        /// cleared so the current-item handler does not bind an old row.
        /// </summary>
        private void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)
        {
            if (e.CurrentFormState == FormStates.AddingNew)
            {
                LoadForm();
                dgvBOSetupReject.UnselectAll();
            }

        }


        /// <summary>
        /// Each typed change sends the reference number and the record's firm to the service; the
        /// error message comes later, from TransactionsSrvClient_CheckInternalRefNoCompleted, not
        /// from this validator.
        /// </summary>
        private void txtInternalRefNo_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.TextInput))
                {
                    String Value = Convert.ToString(e.Value);
                    _TxnProxy.CheckInternalRefNoAsync(Value, BOSetupRejectData.NFIRMNUMBER);
                }
            }


        }
        #endregion Event Handling

        #region Methods for Services Consumption
        /// <summary>
        /// Applies a client-list reply. User state false caches the list and opens the
        /// ClientDetails search; true fills the current record from the client matching its
        /// CCLIENTBOID.
        /// </summary>
        private void HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // The handler detaches itself, so replies to later client-list requests do not reach
            // it unless it is attached again.
            _HelpersProxy.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(HelpersSrvClient_GetClientListCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    _CList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_CList == null)
                    {
                        ShowInformation("Client Details not found.");
                    }
                    else
                    {
                        // Keeps clients whose BOID equals their internal reference number; this
                        // equality is what the duplicate test in SearchPanel_RowSearchedClicked
                        // relies on.
                        _ClientList = _CList.Where(m => m.CCLIENTBOID == m.CINTERNALREFERENCENO).ToList();

                        this.SearchPanel.Initialize(_ClientList, "ClientDetails");
                        this.SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ClientDetailsSC> CBList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (CBList == null)
                    {
                        ShowInformation("Client Details not found.");
                    }
                    else
                    {
                        // A local list that hides the _ClientList property; the cached lists are
                        // left unchanged on this path.
                        List<ClientDetailsSC> _ClientList = CBList.Where(m => m.CCLIENTBOID == m.CINTERNALREFERENCENO).ToList();
                        if (_ClientList != null)
                        {
                            if (MyExtendedMethods.HasRows(_ClientList))
                            {
                                if (crud.CurrFormState == FormStates.AddingNew)
                                {
                                    // Rejects the client when it is in the filtered list and a
                                    // grid row already carries its internal reference with status
                                    // Rejected. For example, BOID X with reference X and a
                                    // Rejected grid row for X shows the message and clears the
                                    // entry.
                                    if (_ClientList.Any(n => n.CCLIENTBOID == BOSetupRejectData.CCLIENTBOID) && CurrBOSetupInternalRejectSC.Any(m => m.CINTERNALREFERENCENO == (_ClientList.FirstOrDefault(n => n.CCLIENTBOID == BOSetupRejectData.CCLIENTBOID).CINTERNALREFERENCENO) && m.CREJECTSTATUS == "Rejected"))
                                    {
                                        this.ShowInformation("Details Already Updated");
                                        BOSetupRejectData = new BOSetupInternalRejectSC();
                                    }
                                    else
                                    {
                                        // A BOID that is not in the filtered list leaves the
                                        // record unchanged and shows no message.
                                        if (_ClientList.Any(x => x.CCLIENTBOID == (BOSetupRejectData.CCLIENTBOID)))
                                        {
                                            BOSetupRejectData.CCLIENTNAME = _ClientList.Where(x => x.CCLIENTBOID == (BOSetupRejectData.CCLIENTBOID)).FirstOrDefault().CCLIENTNAME;
                                            BOSetupRejectData.CINTERNALREFERENCENO = _ClientList.Where(x => x.CCLIENTBOID == (BOSetupRejectData.CCLIENTBOID)).FirstOrDefault().CINTERNALREFERENCENO;
                                            BOSetupRejectData.CPANNUMBER = _ClientList.Where(x => x.CCLIENTBOID == (BOSetupRejectData.CCLIENTBOID)).FirstOrDefault().CITPANNUMBER;

                                        }
                                    }

                                }

                            }
                        }


                    }
                }
            }
            // Cleared on every path, including errors, so a failed call does not leave the form
            // busy.
            IsLoading = false;
        }

        /// <summary>
        /// Applies a rejection-reason reply. User state false caches the codes and opens the
        /// ReasonCode search panel with its column layout; true resolves the description of the
        /// code typed in the editor.
        /// </summary>
        private void HelpersSrvClient_GetRejectionDetailsCompleted(object sender, GetRejectionDetailsCompletedEventArgs e)
        {
            _HelpersProxy.GetRejectionDetailsCompleted -= new EventHandler<HelpersRef.GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    // Only the search-panel path fills the cache; the validation path below uses a
                    // local list.
                    _ReasonCode = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_ReasonCode == null)
                    {
                        this.ShowInformation("Reason Code not found.");
                    }
                    else
                    {
                        this.SearchPanel.Initialize(_ReasonCode, "ReasonCode");
                        this.SearchPanel.SetColumnNames(new String[] { "NValueMember", "NDisplayMember" });
                        this.SearchPanel.SetColumnWidth(new int[] { 200, 100 });
                        this.SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    ComboBoxSource CBList = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (CBList != null)
                    {
                        if (MyExtendedMethods.HasRows(CBList))
                        {
                            // The stored code is converted to int for the lookup; a null code
                            // converts to 0.
                            if (CBList.Any(x => x.NValueMember == System.Convert.ToInt32(BOSetupRejectData.CREJECTIONCODE)))
                            {
                                BOSetupRejectData.CREJECTIONDESC = CBList.Where(x => x.NValueMember == System.Convert.ToInt32(BOSetupRejectData.CREJECTIONCODE)).FirstOrDefault().DisplayMember;
                            }
                            else
                            {
                                // The code is missing from the list, so validation runs again to
                                // show the editor's error state.
                                txtReasonCode.DoValidate();
                            }
                        }
                        else
                        {
                            txtReasonCode.DoValidate();
                        }
                    }

                }
            }

            IsLoading = false;
        }
        /// <summary>
        /// Binds the loaded rejects to the grid. The list is read from the service's container at
        /// the enum's position (0), which must match the order the service fills it in.
        /// </summary>
        private void TransactionsSrvClient_GetBOInternalRejectDataCompleted(object sender, GetBOInternalRejectDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer _LC = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<BOSetupInternalRejectSC> CBList = _LC.GetSourceOfType<List<BOSetupInternalRejectSC>>((int)BOSetupInternalRejectDataEnum.BOSetupInternalRejectList);

                CurrBOSetupInternalRejectSC = CBList.ToObservableCollection();

                // Second half of starting an add: only once the grid holds current rows is the
                // empty record bound and the entry panel enabled.
                if (crud.CurrFormState == FormStates.AddingNew)
                {
                    BOSetupRejectData = new BOSetupInternalRejectSC();
                    SetDataState(true);
                }
            }

            IsLoading = false;
        }

        /// <summary>
        /// A successful save or delete locks the form, reloads the grid, clears the record and
        /// shows the service's result message; on error the entered data stays for correction.
        /// </summary>
        private void TransactionsSrvClient_SaveBOInternalRejectCompleted(object sender, TransactionsRef.SaveBOInternalRejectCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                SetDataState(false);
                LoadForm();
                dgvBOSetupReject.IsEnabled = true;
                BOSetupRejectData = new BOSetupInternalRejectSC();
                ShowSavedSuccessfully(e.Result);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Turns the reference-number check into messages. A result of -1 always fails. With the
        /// captured state "Save", a positive count fails as already present; in any other state, 0
        /// fails as not present. For example, a result of 3 fails only under "Save", and 0 passes
        /// under "Save".
        /// </summary>
        private void TransactionsSrvClient_CheckInternalRefNoCompleted(object sender, TransactionsRef.CheckInternalRefNoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            if (Convert.ToInt32(e.Result) == -1)
            {
                // Each failure clears the BOID so the half-matched client is not saved with the
                // rejected reference.
                BOSetupRejectData.CCLIENTBOID = string.Empty;
                ShowInformation("Client details not found for records uploaded through mail.", txtInternalRefNo);

                return;
            }
            else
            {
                if (_FormState == "Save")
                {
                    if (e.Result > 0)
                    {
                        BOSetupRejectData.CCLIENTBOID = string.Empty;
                        ShowInformation("Internal reference no. already available in the system.", txtInternalRefNo);
                        return;
                    }
                }
            }

            if (_FormState != "Save")
            {
                if (e.Result == 0)
                {
                    BOSetupRejectData.CCLIENTBOID = string.Empty;
                    ShowInformation("Internal reference no. not available in the system.", txtInternalRefNo);
                    return;
                }
            }
        }
        #endregion Methods consuming WCF

        #region IDisposable Members

        /// <summary>
        /// Aborts both proxies before detaching their handlers, then detaches the control events
        /// and nulls every held reference and control.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersProxy != null)
            {
                _HelpersProxy.Abort();
                _HelpersProxy.GetClientListCompleted -= new EventHandler<HelpersRef.GetClientListCompletedEventArgs>(HelpersSrvClient_GetClientListCompleted);
                _HelpersProxy.GetRejectionDetailsCompleted -= new EventHandler<HelpersRef.GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                _HelpersProxy = null;
            }

            if (_TxnProxy != null)
            {
                _TxnProxy.Abort();
                _TxnProxy.GetBOInternalRejectDataCompleted -= new EventHandler<TransactionsRef.GetBOInternalRejectDataCompletedEventArgs>(TransactionsSrvClient_GetBOInternalRejectDataCompleted);
                _TxnProxy.SaveBOInternalRejectCompleted -= new EventHandler<TransactionsRef.SaveBOInternalRejectCompletedEventArgs>(TransactionsSrvClient_SaveBOInternalRejectCompleted);
                _TxnProxy.CheckInternalRefNoCompleted -= new EventHandler<TransactionsRef.CheckInternalRefNoCompletedEventArgs>(TransactionsSrvClient_CheckInternalRefNoCompleted);
                _TxnProxy = null;
            }

            crud.FormStateChanged -= new EventHandler<FormStateChangedArgs>(CRUD_FormStateChanged);
            cboDP.EditValueChanged -= new EditValueChangedEventHandler(cboDP_EditValueChanged);

            txtReasonCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtReasonCode_SearchClicked);
            txtReasonCode.Validate -= new ValidateEventHandler(txtReasonCode_Validate);

            dgvBOSetupReject.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvBOSetupReject_CurrentItemChanged);
            this.SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            txtInternalRefNo.Validate -= new ValidateEventHandler(txtInternalRefNo_Validate);

            crud = null;

            _CList = null;
            _ClientList = null;
            _ReasonCode = null;

            CurrBOSetupInternalRejectSC = null;
            BOSetupRejectData = null;
            cboDP = null;
            CurrBOSetupInternalRejectSC = null;
            dgvBOSetupReject = null;
            myTableView = null;
            colfirm = null;
            gListen = null;
            lcMainLayout = null;
            txtClientBOId = null;
            txtInternalRefNo = null;
            txtReasonCode = null;
            txtClientName = null;
            txtPanNo = null;
            _FormState = string.Empty;
        }

        #endregion IDisposable Members
        #region IBaseControl Members
        public String GetTitle()
        {
            return "Internal Rejects for D.P. ID";
        }

        public Operations GetCRUDControl()
        {
            return (this.crud);
        }

        /// <summary>
        /// The CRUD toolbar calls these delegates for its buttons, and this is the only way the
        /// mode methods run. ValidateFunc gates saving.
        /// </summary>
        public void IntializeCRUD()
        {
            this.crud.AddFunc = new Func<bool>(ModeAdd);
            this.crud.EditFunc = new Func<bool>(ModeEdit);
            this.crud.DeleteFunc = new Func<bool>(ModeDelete);
            this.crud.SaveFunc = new Func<bool>(ModeSave);
            this.crud.CancelFunc = new Func<bool>(ModeCancel);
            this.crud.RefreshFunc = new Func<bool>(ModeRefresh);
            this.crud.ValidateFunc = new Func<bool>(ModeValidate);
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Focus starts on the firm picker when several DPs are in use, because the firm must
            // be chosen first; otherwise it starts on the reference number.
            get { return Company.IsMultiDP ? cboDP : txtInternalRefNo; }
        }
        public Object GetExcelParameters()
        {
            // The export is keyed to this window type and to the firm of the record currently
            // bound.
            return new ExcelOptionSC(WindowType.BOSetupInternalRejectList, BOSetupRejectData.NFIRMNUMBER);
        }
        #endregion

        // The positions of the lists in the service's result container (the list is its first source).
        internal enum BOSetupInternalRejectDataEnum
        {
            BOSetupInternalRejectList
        }
    }
}
