/*
 * Maintains freeze records for client accounts: it loads them from a masters service into a grid,
 * lets the user pick a client by BO ID search, and sends adds, edits and deletes back through one
 * save call. Every service call is asynchronous, and each request adds its completion handler just
 * before the call; the handler removes itself when the reply arrives. The first load fetches all
 * firms' records plus seven lookup lists for the combo boxes, while later loads use the firm
 * picked in the DP combo and replace only the grid rows. The current record is the control's
 * DataContext, so the focused grid row, the combo handlers and the save call all work on one
 * shared object. The CRUD toolbar calls Add, Edit, Save, Delete, Cancel and OnValidate through the
 * delegates wired in IntializeCRUD.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class FreezeAccounts : BaseControl, IBaseControl
    {
        #region Fields

        /// <summary>
        /// Proxy for loading and saving freeze records; Dispose aborts it.
        /// </summary>
        MastersRef.MastersSrvClient _MastersSrvClient;

        /// <summary>
        /// Client list from the helpers service, kept after the first fetch; while it is null, the
        /// search button and BO ID validation fetch it from the service.
        /// </summary>
        List<Model.ClientDetailsSC> _ClientDetails;

        /// <summary>
        /// Proxy used only to fetch the client list.
        /// </summary>
        HelpersRef.HelpersSrvClient _HelpersSrvClient;

        /// <summary>
        /// Firm number captured when a firm-specific load completes; Add copies it into the new
        /// record and back into the DP combo.
        /// </summary>
        Int32 _FirmNumber;

        /// <summary>
        /// DP id captured together with the firm number when a firm-specific load completes.
        /// </summary>
        Int64 _DPId;

        /// <summary>
        /// True until a first-load reply is processed; it selects both the request sent (firm -1)
        /// and how the reply is unpacked.
        /// </summary>
        bool _blnFirstLoad = true;
        #endregion

        #region Properties

        /// <summary>
        /// The record being viewed or edited, held as the DataContext so bound editors read and
        /// write it directly; reads null when the DataContext holds anything else.
        /// </summary>
        public Model.Masters.Client.FreezeAccountsSC _FreezeAccountsSC
        {
            get { return DataContext as Model.Masters.Client.FreezeAccountsSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Grid rows, read back from the grid's ItemsSource; null until a load has put an
        /// ObservableCollection of freeze records there.
        /// </summary>
        public ObservableCollection<Model.Masters.Client.FreezeAccountsSC> _FreezeAccountsSCList
        {
            get { return dgvFreezeList.ItemsSource as ObservableCollection<Model.Masters.Client.FreezeAccountsSC>; }
            set { dgvFreezeList.ItemsSource = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The DP combo stays disabled while the first load is sent and is re-enabled once the
        /// asynchronous call has been issued, before the reply arrives.
        /// </summary>
        public FreezeAccounts()
        {
            InitializeComponent();
            this._MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            this._HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            this._FreezeAccountsSC = new Model.Masters.Client.FreezeAccountsSC();

            this.cboConBrokerDpId.IsEnabled = false;
            // Editors tagged for this form stay disabled until Add or Edit.
            ActivateControls(false);
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            this.IsLoading = true;

            // The Refresh button re-runs LoadData, which after the first load sends the selected
            // firm number.
            this.operations.RefreshFunc = LoadFunc;

            LoadData();

            this.cboConBrokerDpId.IsEnabled = true;
        }


        #endregion

        #region Methods

        /// <summary>
        /// Enables or disables every control carrying this form's permission tag through the shared
        /// control manager.
        /// </summary>
        private void ActivateControls(bool switches)
        {
            MyControlManager.IsEnabled(this, ((int)PermissionControlTags.FreezeAccounts).ToString(), switches);
        }

        /// <summary>
        /// Collects freeze account details
        /// first load:- pass -1 to collect all data
        /// changing dp combo or refresh:-pass selected firm number
        /// </summary>
        private void LoadData()
        {
            this.IsLoading = true;
            // The handler is added on each call and removed inside it, so each outstanding request
            // has its own subscription.
            this._MastersSrvClient.GetFreezeAccountsDetailsCompleted += new EventHandler<MastersRef.GetFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeAccountsDetailsCompleted);
            if (_blnFirstLoad)
            {
                // Firm -1 with no date filters asks for all firms; this reply also carries the
                // lookup lists.
                this._MastersSrvClient.GetFreezeAccountsDetailsAsync(new Model.Masters.Client.FreezeAccountsSC() { NFIRMNUMBER = -1, DFREEZEINITDATE=null,DUNFREEZEDATE=null });
            }
            else
            {
                // Later loads filter by the firm selected in the DP combo.
                this._MastersSrvClient.GetFreezeAccountsDetailsAsync(new Model.Masters.Client.FreezeAccountsSC() { NFIRMNUMBER =this.cboConBrokerDpId.SelectedFirmNumber, DFREEZEINITDATE = null, DUNFREEZEDATE = null });
            }
        }

        private void RowSelection()
        {

            // A focused row that is not a freeze record makes the current record null, which turns
            // editing and deleting off below.
            this._FreezeAccountsSC = tvFreezeList.FocusedRowData.Row as Model.Masters.Client.FreezeAccountsSC;
            EnableControlsforFetaureOperation();

        }

        /// <summary>
        /// Editing and deleting are allowed only when both a grid list and a current record exist.
        /// </summary>
        void EnableControlsforFetaureOperation()
        {
            if (_FreezeAccountsSCList == null || _FreezeAccountsSC == null)
            {
                this.operations.AllowDeleting = false;
                this.operations.AllowEditing = false;
            }
            else
            {
                this.operations.AllowDeleting = true;
                this.operations.AllowEditing = true;
              

            }
        }

        private void RefreshClientList()
        {
            // Fetches clients for the selected firm that match the trimmed search text; the reply
            // is cached and shown in the search popup by _HelpersSrvClient_GetClientListCompleted.
            IsLoading = true;
            _HelpersSrvClient.GetClientListCompleted += new EventHandler<HelpersRef.GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            this._HelpersSrvClient.GetClientListAsync(this.cboConBrokerDpId.SelectedFirmNumber, this.cTxtBoSearch.Text.Trim(), true);
        }

        private void FetchClientDetails(IList clientdetails)
        {
            // Shows the list in the search popup with BO ID and name columns; picking a row raises
            // RowSearchedClicked, handled by SearchPanel_RowSearchedClicked.
            SearchPanel.Initialize(clientdetails, "Client Details");
            SearchPanel.SetColumnNames("", "Client BO ID", "Client Name");
            SearchPanel.SetColumnVisiblity(nameof(Model.ClientDetailsSC.CCLIENTBOID), nameof(Model.ClientDetailsSC.CCLIENTNAME));
            // The three widths pair with the three column names set above, the first being the
            // unnamed narrow column.
            SearchPanel.SetColumnWidth(10, 130, 300);
            SearchPanel.ShowSearchPanel();
            SearchPanel.GridControl.Focus();
        }
        #endregion

        #region Event Handler
        private void DgvFreezeList_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            // Keeps the DataContext and the edit/delete permissions in step with the grid's
            // current row.
            RowSelection();
        }

        /// <summary>
        /// checks if initiated date is less than or equal to de-activation date
        /// </summary>
        private void TxtInitiatedDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Runs only when the value is a DateTime and a record is loaded; any other value
            // leaves the validation result unchanged.
            if (e.Value is DateTime initiatedDate && _FreezeAccountsSC != null)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    return;

                // Compared against DFREEZEACTDATE; when it is null any initiated date passes.
                // Example: an initiated date two days after it fails, equal dates pass.
                var deactivationDate = _FreezeAccountsSC.DFREEZEACTDATE;

                if (deactivationDate != null && initiatedDate > deactivationDate)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Date is greater than system date";
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;

                }
            }
        }

        private void txtBOID_CustomEventOnGettingCorrectBOID(object sender, DataControls.CustomEventOnGettingCorrectBOIDArgs e)
        {
            // Copies BO ID and name of the client resolved by the BO ID editor into the current
            // record; nothing changes when no client was resolved.
            if (e.ClientDetailsSC != null)
            {

                _FreezeAccountsSC.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                _FreezeAccountsSC.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;

            }
        }


        private void cTxtBoSearch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // With no cached list the search text is set to "%" and the list is fetched, and its
            // reply opens the popup; otherwise the cached list opens at once.
            if (_ClientDetails == null)
            {
                cTxtBoSearch.Text = "%";
                this.RefreshClientList();
            }
            else
            {
                FetchClientDetails(_ClientDetails);
            }
        }

        private void cTxtBoSearch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Acts only on non-empty values raised by an explicit DoValidate call.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (_ClientDetails != null)
                        {
                            if (_FreezeAccountsSC != null)
                                _FreezeAccountsSC.CCLIENTNAME = null;
                        }
                    }
                    else
                    {
                        if (_ClientDetails != null)
                        {
                            // Entered text is converted with AppHelpers.ConvertToBOID before
                            // comparing against cached BO IDs.
                            var strEnteredBOID = AppHelpers.ConvertToBOID(Convert.ToString(e.Value));

                            if (!_ClientDetails.Any(clien => ((Model.ClientDetailsSC)clien).CCLIENTBOID == strEnteredBOID))
                            {
                                // BO ID not cached: one distinct BO ID in the cache triggers a
                                // refetch with the search box text, two or more mark the entry
                                // invalid. Example: a cache with rows for three different clients
                                // gives three groups, so the entry is rejected.
                                var strBOIDs = _ClientDetails.GroupBy(c => ((Model.ClientDetailsSC)c).CCLIENTBOID).ToList();
                                if (strBOIDs.Count() == 1)
                                {
                                    this.RefreshClientList();
                                }
                                else
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = string.Format("Entered BOID");
                                }
                            }
                            else
                            {
                                // On a match the first cached client with that BO ID fills the
                                // record's BO ID and name.
                                Model.ClientDetailsSC clientDetailsSC = _ClientDetails.Where(clien => ((Model.ClientDetailsSC)clien).CCLIENTBOID == strEnteredBOID).FirstOrDefault();
                                _FreezeAccountsSC.CCLIENTBOID = clientDetailsSC.CCLIENTBOID;
                                _FreezeAccountsSC.CCLIENTNAME = clientDetailsSC.CCLIENTNAME;
                            }
                        }
                        else
                        {
                            // No cache yet, so the list is fetched and its reply opens the search
                            // popup.
                            this.RefreshClientList();
                        }
                    }
                }
            }
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The picked item is cast directly, so the popup's rows are expected to be
            // ClientDetailsSC.
            Model.ClientDetailsSC clientDetailsSC = (Model.ClientDetailsSC)e.GridSelectedItem;
            this._FreezeAccountsSC.CCLIENTBOID = clientDetailsSC.CCLIENTBOID;
            this._FreezeAccountsSC.CCLIENTNAME = clientDetailsSC.CCLIENTNAME;
        }

        private void CboInitiatedBy_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboInitiatedBy.SelectedItem != null)
            {
                // NFA or SEBI shows the sub-option row; text that matches none of NFA, SEBI or
                // Client leaves its visibility as it is.
                if ((cboInitiatedBy.SelectedItem != null && cboInitiatedBy.SelectedItem.ToString().Contains("NFA")) || cboInitiatedBy.SelectedItem.ToString().Contains("SEBI"))
                {
                    liSubOption.Visibility = Visibility.Visible;
                }

                else if (cboInitiatedBy.SelectedItem.ToString().Contains("Client"))
                {
                    // Choosing Client hides the sub-option row and clears both sub-option fields
                    // so no sub-option remains on the record.
                    this.liSubOption.Visibility = Visibility.Collapsed;
                    _FreezeAccountsSC.CFREEZESUBOPTION = null;
                    _FreezeAccountsSC.CFREEZESUBOPTIONCODE = null;
                }

                // Unlike the other combo handlers this stores the text in View state too.
                _FreezeAccountsSC.CFREEZEINITIATEDBY = cboInitiatedBy.SelectedItem.ToString();
            }
        }

        private void CboActivationType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboActivationType.SelectedItem != null)
            {
                // In View state a browsed row is left untouched.
                if (this.operations.CurrFormState != FormStates.View)
                {
                    if (cboActivationType.SelectedItem.ToString() == "Permanent")
                    {
                        // Both branches reset the deactivation date to the default date; Permanent
                        // locks its editor, any other type unlocks it.
                        this._FreezeAccountsSC.DFREEZEACTDATE = Model.DefaultValue.Date;
                        this.txtDeactivationDate.IsEnabled = false;
                    }
                    else
                    {
                        this._FreezeAccountsSC.DFREEZEACTDATE = Model.DefaultValue.Date;
                        this.txtDeactivationDate.IsEnabled = true;
                    }

                    // The activation type text is stored after the date handling.
                    _FreezeAccountsSC.CFREEZEACTIVATIONTYPE = cboActivationType.SelectedItem.ToString();
                }
            }
        }

        private void CboFreezeLevel_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFreezeLevel.SelectedItem != null)
            {
                // Like the handlers below, this copies the combo text into the record except in
                // View state.
                if (this.operations.CurrFormState != FormStates.View)
                {
                    _FreezeAccountsSC.CFREEZELEVELDESC = cboFreezeLevel.SelectedItem.ToString();
                }
            }
        }

        private void CboFreezeSet_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFreezeSet.SelectedItem != null)
            {
                if (this.operations.CurrFormState != FormStates.View)
                {
                    // Stores the freeze set choice as the type description.
                    _FreezeAccountsSC.CFREEZETYPEDESC = cboFreezeSet.SelectedItem.ToString();
                }
            }
        }

        private void CboSubOption_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboSubOption.SelectedItem != null)
            {
                if (this.operations.CurrFormState != FormStates.View)
                {
                    // Stores the sub-option text; its code field is cleared only by the
                    // initiated-by handler.
                    _FreezeAccountsSC.CFREEZESUBOPTION = cboSubOption.SelectedItem.ToString();
                }
            }
        }

        private void CboFreezedFor_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFreezedFor.SelectedItem != null)
            {
                if (this.operations.CurrFormState != FormStates.View)
                {
                    // Stores who the account is frozen for.
                    _FreezeAccountsSC.CFREEZEDFOR = cboFreezedFor.SelectedItem.ToString();
                }
            }
        }

        private void CboFreezeReason_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboaFreezeReason.SelectedItem != null)
            {
                if (this.operations.CurrFormState != FormStates.View)
                {
                    // Stores the chosen freeze reason.
                    _FreezeAccountsSC.CFREEZEREASON = cboaFreezeReason.SelectedItem.ToString();
                }
            }
        }


        void _MastersSrvClient_GetFreezeAccountsDetailsCompleted(object sender, MastersRef.GetFreezeAccountsDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            // Unsubscribes first so the next LoadData call adds a fresh handler.
            this._MastersSrvClient.GetFreezeAccountsDetailsCompleted -= new EventHandler<MastersRef.GetFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeAccountsDetailsCompleted);

            // On error the grid and toolbar stay as they were and _blnFirstLoad stays true, so the
            // next load repeats the full request.
            if (e.Error != null)
            {
                Model.ExceptionType? httpsent = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (_blnFirstLoad)
            {
                // The reply is a compressed ListContainer: index 0 holds grid rows, 1 to 7 the
                // lookup lists for reason, frozen-for, activation type, sub-option, initiated-by,
                // level and set, in that order.
                Model.ListContainer lstContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                // If index 0 is not a list of freeze records the grid is cleared.
                _FreezeAccountsSCList = lstContainer[0] is List<Model.Masters.Client.FreezeAccountsSC> ? (lstContainer[0] as List<Model.Masters.Client.FreezeAccountsSC>).ToObservableCollection() : null;
                this.cboaFreezeReason.ItemsSource = lstContainer[1];
                cboFreezedFor.ItemsSource = lstContainer[2];
                cboActivationType.ItemsSource = lstContainer[3];
                cboSubOption.ItemsSource = lstContainer[4];
                cboInitiatedBy.ItemsSource = lstContainer[5];
                this.cboFreezeLevel.ItemsSource = lstContainer[6];
                this.cboFreezeSet.ItemsSource = lstContainer[7];
                // After the first load only Refresh is enabled, so a firm must be picked in the DP
                // combo and refreshed before adding or editing.
                this._blnFirstLoad = false;
                this.operations.SetEnable(ButtonType.Add, false);
                this.operations.SetEnable(ButtonType.Edit, false);
                this.operations.SetEnable(ButtonType.Delete, false);
                this.operations.SetEnable(ButtonType.Refresh, true);
            }
            else
            {
                Model.ListContainer lstContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                // Only index 0 is used here; the lookup lists stay from the first load.
                _FreezeAccountsSCList = lstContainer[0] is List<Model.Masters.Client.FreezeAccountsSC> ? (lstContainer[0] as List<Model.Masters.Client.FreezeAccountsSC>).ToObservableCollection() : null;
                // Firm and DP id are fixed here for Add, and the DP combo is disabled so they stay
                // matched to the rows shown.
                this._FirmNumber = this.cboConBrokerDpId.SelectedFirmNumber;
                this._DPId = cboConBrokerDpId.SelectedDPID;
                this.cboConBrokerDpId.IsEnabled = false;
                this.operations.SetEnable(ButtonType.Add, true);
                this.operations.SetEnable(ButtonType.Edit, true);
                this.operations.SetEnable(ButtonType.Delete, true);
                // Refresh stays off until Cancel turns it back on.
                this.operations.SetEnable(ButtonType.Refresh, false);



            }
        }

        void _MastersSrvClient_SaveFreezeAccountsDetailsCompleted(object sender, MastersRef.SaveFreezeAccountsDetailsCompletedEventArgs e)
        {
            // Serves both Save and Delete; it unsubscribes before handling the result.
            this._MastersSrvClient.SaveFreezeAccountsDetailsCompleted -= new EventHandler<MastersRef.SaveFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeAccountsDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {

                // UserState is the form state passed as the last argument to
                // SaveFreezeAccountsDetailsAsync, which tells which operation finished.
                FormStates state = (FormStates)e.UserState;
                this.ShowSavedSuccessfully(e.Result);
                if (state == FormStates.AddingNew)
                {

                    // The grid can have no list yet, for example when the load returned none;
                    // assigning one binds it to the grid.
                    if (_FreezeAccountsSCList == null)
                        _FreezeAccountsSCList = new ObservableCollection<Model.Masters.Client.FreezeAccountsSC>();
                    // The local object itself is added, so the new row shows the values as entered
                    // rather than reloaded from the service.
                    _FreezeAccountsSCList.Add(this._FreezeAccountsSC);
                }
                else if (state == FormStates.UpdatingPrevious)
                {
                    // After an update the focused row is read again as the current record.
                    RowSelection();
                }
                else if (state == FormStates.Deleting)
                {
                    // Removes the current record by reference from the grid list.
                    bool blnRemovedSuccessfully = this._FreezeAccountsSCList.Remove(this._FreezeAccountsSC);

                    if (dgvFreezeList.VisibleRowCount > 0)
                    {
                        // Focusing the first remaining row raises CurrentItemChanged; with no rows
                        // left the current record is cleared instead.
                        dgvFreezeList.View.FocusedRowHandle = 0;
                    }
                    else
                    {
                        this._FreezeAccountsSC = null;
                    }
                    // Recomputes edit and delete permissions for whatever is now focused.
                    RowSelection();
                }

                // After any successful save the editors are locked, the grid reopens and the DP
                // combo stays disabled.
                ActivateControls(false);
                this.dgvFreezeList.IsEnabled = true;
                this.cboConBrokerDpId.IsEnabled = false;
            }
            // The loading indicator is cleared on both success and error.
            this.IsLoading = false;
        }

        void _HelpersSrvClient_GetClientListCompleted(object sender, HelpersRef.GetClientListCompletedEventArgs e)
        {
            // Unsubscribes so the next RefreshClientList call adds a fresh handler.
            this._HelpersSrvClient.GetClientListCompleted -= new EventHandler<HelpersRef.GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                var httpsent = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // On error the previously cached list, if any, is kept.
                this._ClientDetails = Decompressor.DeSerialize<List<BelmeRa.Model.ClientDetailsSC>>(e.Result);
            }
            IsLoading = false;
            // A non-empty list opens the popup, an empty list shows nothing, and a null list shows
            // the information message.
            if (this._ClientDetails != null)
            {
                if (this._ClientDetails.Count > 0)
                {
                    FetchClientDetails(this._ClientDetails);
                }
            }
            else
            {
                ShowInformation("There are No clients present");
            }
        }

        #endregion

        #region Operations Methods

        /// <summary>
        /// Replaces the DataContext with a new record carrying the firm number, current login,
        /// default date for both dates and status "A"; the grid is disabled so a row change cannot
        /// swap the record during entry.
        /// </summary>
        private bool Add()
        {
            ActivateControls(true);
            this.cboConBrokerDpId.EditValue = _FirmNumber;
            this.cboConBrokerDpId.IsEnabled = false;
            this.dgvFreezeList.IsEnabled = false;
            this._FreezeAccountsSC = new Model.Masters.Client.FreezeAccountsSC()
            {
                NFIRMNUMBER = _FirmNumber,
                COPERATOR = User.Current.LoginName,
                DFREEZEINITDATE = Model.DefaultValue.Date,
                DUNFREEZEDATE = Model.DefaultValue.Date,
                CSTATUSFLAG = "A"
            };

            return true;
        }

        private bool Edit()
        {
            // Only records with status flag "A" can be edited; returning false tells the toolbar
            // the edit did not start.
            if (this._FreezeAccountsSC.CSTATUSFLAG !="A")
            {
                ShowInformation("Only active records can be edited.");
                return false;
            }
            else
            {
                ActivateControls(true);
                this.cboConBrokerDpId.IsEnabled = false;
                this.dgvFreezeList.IsEnabled = false;
                // BeginEdit here is paired with CancelEdit in Cancel.
                this._FreezeAccountsSC.BeginEdit();
                return true;
            }
                
        }

        private bool Save()
        {
            IsLoading = true;
            this._MastersSrvClient.SaveFreezeAccountsDetailsCompleted += new EventHandler<MastersRef.SaveFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeAccountsDetailsCompleted);
            // Sends the record with both form-state values; the last is returned as UserState to
            // the completion handler, and this method returns true before the outcome is known.
            this._MastersSrvClient.SaveFreezeAccountsDetailsAsync(this._FreezeAccountsSC, this.operations.GetCurrentFormState(), this.operations.CurrFormState);
            return true;
        }

        private bool Delete()
        {
            IsLoading = true;
            this._MastersSrvClient.SaveFreezeAccountsDetailsCompleted += new EventHandler<MastersRef.SaveFreezeAccountsDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeAccountsDetailsCompleted);
            // Delete uses the same save call; the form state passed along selects the Deleting
            // branch in the completion handler.
            this._MastersSrvClient.SaveFreezeAccountsDetailsAsync(this._FreezeAccountsSC, this.operations.GetCurrentFormState(), this.operations.CurrFormState);


            return true;
        }

        private bool Cancel()
        {
            ActivateControls(false);
            this.cboConBrokerDpId.IsEnabled = true;
            this.dgvFreezeList.IsEnabled = true;
            // Reverts edits started by BeginEdit; after Add, RowSelection below then replaces the
            // new record with the focused grid row.
            this._FreezeAccountsSC.CancelEdit();
            // The toolbar returns to its post-first-load state, with only Refresh enabled so
            // another firm can be loaded.
            this.operations.SetEnable(ButtonType.Add, false);
            this.operations.SetEnable(ButtonType.Edit, false);
            this.operations.SetEnable(ButtonType.Delete, false);
            this.operations.SetEnable(ButtonType.Refresh, true);
            RowSelection();
            return true;
        }

        private bool OnValidate()
        {
            // The initiated date is validated explicitly first, since its handler checks it
            // against the deactivation date; then the whole form is checked.
            if (!this.txtInitiatedDate.DoValidate())
            {
                return false;
            }
            return MyValidationHelper.IsValid(this);
        }

        bool LoadFunc()
        {
            // Refresh delegate; after the first load it reloads for the selected firm.
            LoadData();
            return true;
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Returns the back stage control; this form has none
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            // No back stage control exists for this form.
            return null;
        }

        /// <summary>
        /// Implement data that are necessary to export the data.
        /// </summary>
        /// <returns>Return Object which will be passed to IFormExport</returns>
        public object GetExcelParameters()
        {
            // No export parameters are supplied.
            return null;
        }

        /// <summary>
        /// Disposes any behaviour required while closing this form. For example any credit related information
        /// or any load data information that are present in this form needs to be clear since UI runs in
        /// singleton form.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
                _MastersSrvClient.Abort();
            // Detaches the grid and date handlers, then drops references to data and controls.
            this.dgvFreezeList.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvFreezeList_CurrentItemChanged);
            this.txtInitiatedDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtInitiatedDate_Validate);
            _FreezeAccountsSCList = null;
            _FreezeAccountsSC = null;
            _ClientDetails = null;
            cboConBrokerDpId = null;
            txtBOID = null;
            txtInitiatedDate = null;
            txtDeactivationDate = null;
            cboaFreezeReason = null;
            cboFreezedFor = null;
            cboActivationType = null;
            cboSubOption = null;
            cboInitiatedBy = null;
            cboFreezeLevel = null;
            cboFreezeSet = null;
            txtFreezeRePer = null;
            txtRemark1 = null;
            tvFreezeList = null;
            dgvFreezeList = null;

        }

        /// <summary>
        /// Returns the title of the control which will be displayed in the UI
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return "Freeze Accounts";
        }

        /// <summary>
        /// Implemented Required Methods for the CRUD Control to work
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // The toolbar this form exposes to the host.
            return this.operations;
        }

        /// <summary>
        /// This method initializes the CRUD Control. So that when there is necessity to create, save, or any other action
        /// that action will be taken care of by this methods.
        /// </summary>
        public void IntializeCRUD()
        {
            // Connects each toolbar action to its method in this class.
            this.operations.AddFunc = Add;
            this.operations.SaveFunc = Save;
            this.operations.EditFunc = Edit;
            this.operations.CancelFunc = Cancel;
            this.operations.DeleteFunc = Delete;
            this.operations.ValidateFunc = OnValidate;
        }

        public Control DefaultFocusableControl
        {
            // Focus starts on the BO ID search box.
            get { return this.cTxtBoSearch; }
        }

        #endregion
    }
}
