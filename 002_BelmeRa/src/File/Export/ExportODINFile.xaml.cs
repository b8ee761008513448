using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Input;
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Model.Export;
using BelmeRa.FileRef;
using BelmeRa.MainReportRef;

namespace BelmeRa.File.Export
{
    public partial class ExportODINFile : BaseControl, IBaseControl
    {
        #region ClassVariables
        /// <summary>
        /// Normal/advanced slider check box, captured in chkSlider_Loaded; SliderValueChanged does
        /// nothing while it is still null.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider;
        /// <summary>
        /// Filtered client list last shown in the multi-select UDS panel; while it is non-empty,
        /// toggling the slider first asks whether to erase the UDS selection.
        /// </summary>
        private List<SelectedClientSC> _CollectClientsBeforeAdvancedCheckOn;
        private HelpersSrvClient _HelpersSrvClient;
        private FileSrvClient _FileSrvClient;
        private MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Row handle of the UDS grid row whose BOID is being resolved. It is set when a BOID cell
        /// changes and is read later by GridRecordValidation and by the asynchronous lookup reply,
        /// which write to whichever row the field holds at that moment.
        /// </summary>
        private int _DgvUDSSearched_FocusedRowHandle;
        #endregion

        #region Properties
        /// <summary>
        /// Full client list cached from GetBoHoldingSingle; null means not loaded yet. A confirmed
        /// slider change resets it to null, so the next search fetches it again.
        /// </summary>
        public List<SelectedClientSC> _ClientList { get; set; }
        /// <summary>
        /// Output of GetListOfVisibleClientsForSearch; GridRecordValidation searches it, so it has
        /// to be refreshed before that call.
        /// </summary>
        public List<SelectedClientSC> _FilteredClientList { get; set; }
        public CompanySC _CompanySC { get; set; }
        /// <summary>
        /// The criteria object is the DataContext itself, so bindings and code share one instance
        /// and assigning this property rebinds the view.
        /// </summary>
        public TempODINFileSC _TempODINFileSC
        {
            get { return DataContext as TempODINFileSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// UDS grid rows, read as an ObservableCollection; yields null if the grid's ItemsSource is
        /// unset or is another collection type.
        /// </summary>
        private ObservableCollection<SelectedClientSC> UDSCollection
        {
            get { return UDS.dgUDSSearchView.ItemsSource as ObservableCollection<SelectedClientSC>; }
            set { UDS.dgUDSSearchView.ItemsSource = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates criteria for the current firm, hooks the completion events of the three service
        /// clients, applies the default selections and attaches the branch/family, search panel and
        /// UDS handlers.
        /// </summary>
        public ExportODINFile()
        {
            this.InitializeComponent();
            _TempODINFileSC = new TempODINFileSC { NFIRMNUMBER = Company.CurrentFirmNumber };

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _HelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;

            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            _FileSrvClient.ExportODINFileCompleted += _FileSrvClient_ExportODINFileCompleted;

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetBoHoldingSingleCompleted += _MainReportSrvClient_GetBoHoldingSingleCompleted;

            //Default values
            CmBDateType.SelectedIndex = 0;
            CmBFormatType.SelectedIndex = 0;

            // Single throws if Data.Companies holds no company, or more than one company, with the
            // current firm number.
            _CompanySC = Data.Companies.Single(x => x.NFIRMNUMBER == _TempODINFileSC.NFIRMNUMBER);
            _TempODINFileSC.SetCompany(_CompanySC);

            //Events
            BranchFamily.EditValueChanged += BranchFamily_EditValueChanged;
            SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;
            SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
            SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;

            //UDS
            BindUDS();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Narrows the cached _ClientList in stages: firm, then branch and group when they are set,
        /// then the family code range, then POA clients when inpoa is 1. Any blank criterion skips
        /// its stage. The result is stored in _FilteredClientList and returned, and _ClientList
        /// must already be loaded.
        /// </summary>
        private List<SelectedClientSC> GetListOfVisibleClientsForSearch()
        {
            _FilteredClientList = _ClientList.Where(c => c.nFirmnumber == _TempODINFileSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(_TempODINFileSC.CBRANCHCODE))
            {
                _FilteredClientList = _FilteredClientList.Where(c => c.cBranchCode == _TempODINFileSC.CBRANCHCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(_TempODINFileSC.CGROUPCODE))
            {
                _FilteredClientList = _FilteredClientList.Where(c => c.cGroupCode == _TempODINFileSC.CGROUPCODE).ToList();
            }
            // The family range applies only when both ends are set, and both bounds are inclusive
            // and compared ordinally, character by character. For example, from "A10" to "A20"
            // keeps "A15" and also keeps "A2", because '2' sorts after '1' and "A2" is a prefix of
            // "A20".
            if (!string.IsNullOrWhiteSpace(_TempODINFileSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(_TempODINFileSC.CTOFAMILYCODE))
            {
                _FilteredClientList = _FilteredClientList.Where(c =>
                    System.String.Compare(c.cFamilyCode, _TempODINFileSC.CFROMFAMILYCODE, System.StringComparison.Ordinal) >= 0 &&
                    System.String.Compare(c.cFamilyCode, _TempODINFileSC.CTOFAMILYCODE, System.StringComparison.Ordinal) <= 0).ToList();
            }

            //POA CHECK
            if (_TempODINFileSC != null)
                _FilteredClientList = _TempODINFileSC.inpoa == 1 ? _FilteredClientList.Where(c => c.cClientPOA == "1").ToList() : _FilteredClientList;
            return _FilteredClientList;
        }

        /// <summary>
        /// Copies the first result's BOID and name into the from-client fields and marks the BOID
        /// editor as required; a null result clears those fields instead. A non-null list is
        /// expected to hold at least one element.
        /// </summary>
        private void FillFromClient(List<ClientDetailsSC> results)
        {
            if (results != null)
            {
                ClientDetails.ReportBase.CFROMCLIENTID = results[0].CCLIENTBOID;
                ClientDetails.ReportBase.CFROMCLIENTNAME = results[0].CCLIENTNAME;
                MyControlManager.SetIsRequired(ClientDetails.BOIDNumber.BOIDTextEdit, true);
            }
            else
            {
                ClientDetails.ReportBase.CFROMCLIENTID = null;
                ClientDetails.ReportBase.CFROMCLIENTNAME = string.Empty;
            }
        }

        /// <summary>
        /// Mirror of FillFromClient for the to-client fields: the first result fills them and null
        /// clears them.
        /// </summary>
        private void FillToClient(List<ClientDetailsSC> results)
        {
            if (results != null)
            {
                ClientDetails.ReportBase.CTOCLIENTID = results[0].CCLIENTBOID;
                ClientDetails.ReportBase.CTOCLIENTNAME = results[0].CCLIENTNAME;
                MyControlManager.SetIsRequired(ClientDetails.BOIDNumber.BOIDTextEdit, true);
            }
            else
            {
                ClientDetails.ReportBase.CTOCLIENTID = null;
                ClientDetails.ReportBase.CTOCLIENTNAME = string.Empty;
            }
        }

        /// <summary>
        /// Both branches set NONE on, CODE and ALPHA off, and the entire-branch and entire-family
        /// flags to 1; they differ only in the UDS flag and in how the UDS grid is prepared.
        /// </summary>
        private void SliderValueChanged()
        {
            if (_ChkNormalAdvancedSlider == null)
                return;

            if (!_ChkNormalAdvancedSlider.IsChecked.Value)
            {
                // Leaving UDS mode cancels any pending UDS grid edit before the grid is animated
                // away, so a half-typed BOID is not posted.
                _TempODINFileSC.UDS = false;
                _TempODINFileSC.NONE = true;
                _TempODINFileSC.CODE = false;
                _TempODINFileSC.ALPHA = false;
                _TempODINFileSC.inentirebranch = 1;
                _TempODINFileSC.inentirefamily = 1;

                UDS.dgvUDSSearchView.CancelEditExtended();

                ((Storyboard)Resources["SlideUDSGridOpenAnimation"]).Begin();
            }
            else
            {
                // Entering UDS mode starts from an empty UDS collection with editing disabled, so
                // any earlier selection is discarded.
                _TempODINFileSC.UDS = true;
                _TempODINFileSC.NONE = true;
                _TempODINFileSC.CODE = false;
                _TempODINFileSC.ALPHA = false;
                _TempODINFileSC.inentirebranch = 1;
                _TempODINFileSC.inentirefamily = 1;
                UDSCollection = new ObservableCollection<SelectedClientSC>();

                UDS.dgvUDSSearchView.AllowEditing = false;
                ((Storyboard)Resources["SlideUDSGridAnimation"]).Begin();
            }
        }

        /// <summary>
        /// Hooks the UDS control's check box, cell-change and key handlers and binds its three
        /// columns to the client BOID, name and firm number, with the firm column left editable.
        /// </summary>
        private void BindUDS()
        {
            UDS.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
            UDS.dgvUDSSearchView.CellValueChanged += DgvUDSSearchView_CellValueChanged;
            UDS.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            UDS.SetFieldNames("cClientBoId", "cClientName", "nFirmnumber");
            UDS.SetColumnHeaders("BOID", "Client Name", "Firm");
            UDS.ClmnCompany.AllowEditing = DefaultBoolean.True;
        }

        /// <summary>
        /// Entry point for client lookups. With a typed BOID it uses the cached list when loaded,
        /// otherwise the helpers service. Without a BOID it clears the from or to fields by editor
        /// name. For ShowAll it loads the full list when needed and then fills the search panel.
        /// </summary>
        private void GetClients(object sender, BOIDSearchedArg arg)
        {
            if (arg.SearchEditType == SearchEditType.BOIDEdit)
            {
                // boidEdit is null when the request comes from the UDS grid view; the service call
                // then carries a null user state, which its completion handler treats as a UDS row
                // lookup.
                BOIDEdit boidEdit = sender as BOIDEdit;
                if (arg.BOID != null)
                {
                    string clientBO = AppHelpers.ConvertToBOID(arg.BOID, DpSelector.SelectedCompany);
                    if (_ClientList != null)
                    {
                        FillClients(sender, arg);
                    }
                    else
                    {
                        // The editor travels as user state so
                        // _HelpersSrvClient_GetClientListCompleted can tell which field the reply
                        // belongs to.
                        _HelpersSrvClient.GetClientListAsync(DpSelector.SelectedFirmNumber, clientBO, true, boidEdit);
                    }

                }
                else if (boidEdit.Name == "FromClientNumber")
                {
                    FillFromClient(null);
                }
                else
                {
                    FillToClient(null);
                }
            }

            if (arg.SearchEditType == SearchEditType.ShowAll)
            {
                if (_ClientList == null)
                {
                    IsLoading = true;
                    // Sender and argument are packed into the user state so the holdings
                    // completion can resume FillClients exactly as if the list had already been
                    // cached.
                    var postedData = new Tuple<object, BOIDSearchedArg>(sender, arg);
                    _MainReportSrvClient.GetBoHoldingSingleAsync(_TempODINFileSC.DFROMDATE.GetString(), "16020100", _TempODINFileSC.NFIRMNUMBER, ModuleHelper.IsBranchLogin,
                                               User.Current.LoginName, Company.Current.CFINANCIALYEAR, postedData);
                }
                else
                {
                    FillClients(sender, arg);
                }

            }
        }

        /// <summary>
        /// Sorts the cached list by name when ALPHA is set and by BOID when CODE is set; with both
        /// set, the BOID sort runs last and wins. It then shows the search panel for ShowAll
        /// requests or validates a typed BOID otherwise.
        /// </summary>
        private void FillClients(Object sender, BOIDSearchedArg arg)
        {

            if (_TempODINFileSC.ALPHA)
                _ClientList = _ClientList.OrderBy(c => c.cClientName).ToList();
            if (_TempODINFileSC.CODE)
                _ClientList = _ClientList.OrderBy(c => c.cClientBoId).ToList();

            // Any sender that is not a BOIDEdit, such as the UDS grid view or the UDS check box,
            // gets the identity "UDS", which also selects the branch taken in
            // GridRecordValidation.
            var ctlName = sender is BOIDEdit ? (sender as BOIDEdit).Name : string.Empty;
            if (sender is BOIDEdit == false) ctlName = "UDS";
            if (arg.SearchEditType == SearchEditType.ShowAll)
            {
                if (_TempODINFileSC.UDS)
                {
                    // Filtering copies references, and SelectedClientSC is a reference type (it is
                    // used with the as operator), so setting Metadata here marks the objects
                    // cached in _ClientList and the ticks survive between openings.
                    _CollectClientsBeforeAdvancedCheckOn = GetListOfVisibleClientsForSearch();
                    if (UDSCollection != null && UDSCollection.Count > 0)
                    {
                        foreach (var udsRow in UDSCollection)
                        {
                            _CollectClientsBeforeAdvancedCheckOn.Where(c => c.cClientBoId == udsRow.cClientBoId).ToList().ForEach(c => c.Metadata = true);
                        }
                    }
                    else
                    {
                        // With an empty UDS grid, ticks left over from an earlier selection are
                        // cleared so the panel opens unticked.
                        _CollectClientsBeforeAdvancedCheckOn.Where(c => Convert.ToBoolean(c.Metadata) == true).ToList().ForEach(c => c.Metadata = false);
                    }

                    // Multi-select panel: the selection box is shown, and closing the panel or
                    // picking rows rebuilds the UDS grid from the ticked rows.
                    SearchPanel.Initialize(_CollectClientsBeforeAdvancedCheckOn.ToObservableCollection(), "UDS");
                    SearchPanel.DgvSearchView.SelectionBoxVisible = true;
                    SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;
                    SearchPanel.SetColumnNames("cClientBoId", "cClientName", "cFromFamily", "cToFamily", "nFirmnumber");
                    SearchPanel.SetColumnWidth(120, 200, 100, 100, 100);
                    SearchPanel.ShowSearchPanel();
                    return;
                }
                _FilteredClientList = GetListOfVisibleClientsForSearch();
                // The Select runs its side effect only because ToList forces it; it clears every
                // tick on the shared objects before the single-select panel opens.
                _FilteredClientList = _FilteredClientList.Select(f =>
                                                                          {
                                                                              f.Metadata = false;
                                                                              return f;
                                                                          }).ToList();
                // This BOID ordering overrides any name ordering applied above, so the
                // single-select panel is always sorted by BOID.
                _FilteredClientList = _FilteredClientList.OrderBy(c => c.cClientBoId).ToList();
                SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                SearchPanel.Initialize(_FilteredClientList, ctlName);
                SearchPanel.SetColumnNames("cClientBoId", "cClientName", "cFromFamily", "cToFamily", "nFirmnumber");
                SearchPanel.SetColumnWidth(120, 200, 100, 100, 100);
                SearchPanel.GridControl.View.AllowEditing = false;
                SearchPanel.ShowSearchPanel();

            }
            else
            {
                _FilteredClientList = GetListOfVisibleClientsForSearch();
                GridRecordValidation(sender, arg, ctlName);
            }
        }

        /// <summary>
        /// Searches _FilteredClientList for arg.BOID. When found, it fills the from or to client,
        /// or the UDS row. When not found, a UDS edit gets a message and a cleared cell, while
        /// editors get an error on arg. The UDS case never sets arg.IsValid.
        /// </summary>
        private void GridRecordValidation(object gridView, BOIDSearchedArg arg, string ctlName)
        {
            
            if (_FilteredClientList.Any(c => c.cClientBoId == arg.BOID))
            {

                if (ctlName != "UDS")
                {
                    arg.IsValid = true;
                }

                // At least one match exists here, so FirstOrDefault returns a client; with
                // duplicate BOIDs, the first one is used.
                var clientSC = _FilteredClientList.Where(c => c.cClientBoId == arg.BOID).FirstOrDefault();

                switch (ctlName)
                {
                    case "FromClientNumber":
                        ClientDetails.SetFromClient(clientSC);
                        break;
                    case "ToClientNumber":

                        ClientDetails.SetToClient(clientSC);

                        // Range check after the to-client is set, comparing ordinally. For
                        // example, from name "SMITH" and to name "BROWN" gives a positive
                        // comparison, so the to-client is cleared and the entry is marked invalid.
                        if (_TempODINFileSC.ALPHA)
                        {
                            if (string.CompareOrdinal(_TempODINFileSC.CFROMCLIENTNAME, _TempODINFileSC.CTOCLIENTNAME) > 0)
                            {
                                this.ShowInformation("Invalid client range");
                                arg.IsValid = false;
                                ClientDetails.ClearToClient();
                            }
                            else
                                ClientDetails.SetToClient(clientSC);
                        }
                        // Same check on BOIDs when ordering is by code. When neither ALPHA nor
                        // CODE is set, any to-client is accepted.
                        if (_TempODINFileSC.CODE)
                        {

                            if (string.CompareOrdinal(_TempODINFileSC.CFROMCLIENTID, _TempODINFileSC.CTOCLIENTID) > 0)
                            {
                                this.ShowInformation("Invalid client range");
                                arg.IsValid = false;
                                ClientDetails.ClearToClient();
                            }
                            else
                                ClientDetails.SetToClient(clientSC);
                        }

                        break;
                    case "UDS":
                        UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientName", clientSC.cClientName);
                        UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "nFirmnumber", clientSC.nFirmnumber);
                        // Ends the loading state that DgvUDSSearchView_CellValueChanged turned on
                        // before this lookup.
                        IsLoading = false;
                        break;

                }
            }
            else
            {
                if (ctlName == "UDS")
                {
                    // The callback reopens the BOID editor and empties the cell once the message
                    // closes, so the user can type again on the same row.
                    this.ShowInformation("Invalid BOID number", () =>
                    {
                        UDS.dgvUDSSearchView.ShowEditor("cClientBoId");
                        UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientBoId", null);
                    });

                }

                else
                {
                    arg.ErrorContent = "Error : Client not found";
                    arg.IsValid = false;
                    
                }
            }
        }

        /// <summary>
        /// Replaces the UDS grid contents with clones of the search panel rows whose Metadata is
        /// true, so grid edits do not touch the cached list objects. Unchecking chkUDS afterwards
        /// re-arms it as a one-shot trigger for the next selection.
        /// </summary>
        private void SetUDSClientList()
        {
            UDSCollection = new ObservableCollection<SelectedClientSC>();
            var source = SearchPanel.DgvSearch.ItemsSource as
                   ObservableCollection<SelectedClientSC>;


            // Convert.ToBoolean treats an unset (null) Metadata as false, so only explicitly
            // ticked rows are taken.
            foreach (var client in source.Where(c => Convert.ToBoolean(c.Metadata) == true).ToList().ToObservableCollection())
            {
                UDSCollection.Add(client.Clone() as SelectedClientSC);
            }
            // Unchecking raises chkUDS_EditValueChanged with false, which checks ChkEntireClient.
            UDS.chkUDS.IsChecked = false;
        }

        /// <summary>
        /// The count includes the row just edited, so a BOID already present on another row gives 2
        /// and is reported as a duplicate; the caller then stops before any lookup.
        /// </summary>
        private bool SameUDSValidation(string boid)
        {
            if (((ObservableCollection<SelectedClientSC>)UDS.dgUDSSearchView.ItemsSource).Count(c => c.cClientBoId == boid) > 1)
            {
                this.ShowInformation("The selected client has already been selected");
                return true;
            }
            return false;
        }

        #endregion

        #region Event Raisers
        /// <summary>
        /// Clears dependent criteria by changed property. A branch change clears the branch and
        /// both family bounds; a family change clears both bounds. A combined branch/family change
        /// also clears all client details, and a group change clears the group.
        /// </summary>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.Branch)
            {
                BranchFamily.ClearBranch();
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
            }

            if (e.Property == PropertyName.Family)
            {
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
            }

            if (e.Property == PropertyName.BranchFamily)
            {
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
                ClientDetails.ClearAll();
            }

            if (e.Property == PropertyName.Group)
            {
                BranchFamily.ClearGroup();
            }
        }

        /// <summary>
        /// Client search from the client details control goes through the same lookup path as the
        /// other editors.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, BOIDSearchedArg e)
        {
            GetClients(sender, e);
        }
        #endregion

        #region Client action (UI)
        /// <summary>
        /// Captures the slider the first time it loads, subscribes to its changes and enables it.
        /// It then detaches itself so later Loaded events do not subscribe the change handler a
        /// second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsEnabled = true;
            _ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Guards a mode switch. Filled from/to client fields need confirmation and are cleared on
        /// yes; an existing UDS selection needs confirmation and is erased on yes. A refusal
        /// restores the check box value with the handler detached, so the restore does not re-enter
        /// this method.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            MyMessageBox myMessage = null;
            // The answer arrives later in the dialog's Closing event, so each branch only
            // registers the reaction and returns at once.
            if (!string.IsNullOrWhiteSpace(_TempODINFileSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_TempODINFileSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(_TempODINFileSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_TempODINFileSC.CFROMCLIENTNAME))
            {
                myMessage = MyMessageHelper.ShowConfirmation("This action will overwrite the FROM Client and TO Client fields, do you wan't to continue?");
                myMessage.Closing += delegate
                {
                    if (myMessage.DialogResult.GetValueOrDefault())
                    {
                        SliderValueChanged();
                        // Dropping the cache forces the next ShowAll to reload clients from the
                        // service.
                        _ClientList = null;
                        _TempODINFileSC.CFROMCLIENTNAME = null;
                        _TempODINFileSC.CFROMCLIENTID = null;
                        _TempODINFileSC.CTOCLIENTNAME = null;
                        _TempODINFileSC.CTOCLIENTID = null;
                    }
                    else
                    {
                        _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        _ChkNormalAdvancedSlider.IsChecked = false;
                        _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                return;
            }
            if (_CollectClientsBeforeAdvancedCheckOn != null && _CollectClientsBeforeAdvancedCheckOn.Count > 0)
            {
                myMessage = MyMessageHelper.ShowConfirmation("This action will erase the previously selected clients(UDS), do you wan't to continue?");
                myMessage.Closing += delegate
                {
                    if (myMessage.DialogResult.GetValueOrDefault())
                    {
                        _TempODINFileSC.UDSClients = string.Empty;
                        _CollectClientsBeforeAdvancedCheckOn.Clear();
                        SliderValueChanged();
                    }
                    else
                    {
                        _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        _ChkNormalAdvancedSlider.IsChecked = true;
                        _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                return;
            }

            SliderValueChanged();
        }

        /// <summary>
        /// Checking entire branch clears branch and group and disables their editors; unchecking
        /// re-enables them without restoring the cleared values.
        /// </summary>
        private void ChkEntireBranch_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value == null || BranchFamily == null)
                return;
            if ((bool)e.Value)
            {
                BranchFamily.ClearBranch();
                BranchFamily.ClearGroup();
            }
            BranchFamily.seBranch.IsEnabled = !(bool)e.Value;
            BranchFamily.seGroup.IsEnabled = !(bool)e.Value;
        }

        /// <summary>
        /// Same pattern for the family range: checking clears and disables both family bounds.
        /// </summary>
        private void ChkEntireFamily_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value == null || BranchFamily == null)
                return;
            if ((bool)e.Value)
            {
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
            }
            BranchFamily.seFamily.IsEnabled = !(bool)e.Value;
            BranchFamily.seFamilyTo.IsEnabled = !(bool)e.Value;
        }

        /// <summary>
        /// F2 in the BOID column of a data row opens the full client list for the UDS grid;
        /// negative focused row handles, which DevExpress uses for non-data rows, are ignored.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (UDS.dgvUDSSearchView.FocusedRowHandle < 0)
                return;
            if (e.KeyEventArgs.Key == Key.F2)
            {

                if (UDS.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoId")

                    GetClients(sender, new BOIDSearchedArg(null, null, SearchEditType.ShowAll));
            }
        }

        /// <summary>
        /// Handles an edited UDS BOID cell by normalising the text, rejecting duplicates and
        /// resolving the client. The BOID handling runs only for changes reported on a column other
        /// than the grid's current column.
        /// </summary>
        private void DgvUDSSearchView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == UDS.dgUDSSearchView.CurrentColumn)
                return;

            if (e.Value != null)
            {
                if (e.Column.FieldName == "cClientBoId")
                {
                    if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        _DgvUDSSearched_FocusedRowHandle = e.RowHandle;
                        var boid = UDS.dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column);
                        // A blank result after conversion means the text could not be turned into
                        // a BOID; the row is then cleared and the user is warned.
                        boid = AppHelpers.ConvertToBOID2(boid, DpSelector.SelectedCompany);
                        if (!String.IsNullOrWhiteSpace(boid))
                        {
                            IsLoading = true;
                            // The normalised BOID is written back with this handler detached, so
                            // the write does not trigger a second lookup.
                            UDS.dgvUDSSearchView.CellValueChanged -= DgvUDSSearchView_CellValueChanged;
                            UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientBoId", boid);
                            UDS.dgvUDSSearchView.CellValueChanged += DgvUDSSearchView_CellValueChanged;
                            if (SameUDSValidation(boid)) return;
                            // BOIDEdit type with the grid view as sender: a loaded cache goes to
                            // GridRecordValidation under "UDS", and otherwise the helpers service
                            // is called with a null user state.
                            GetClients(sender, new BOIDSearchedArg(boid, null, SearchEditType.BOIDEdit));
                        }
                        else
                        {
                            UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "nFirmnumber", null);
                            UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientBoId", null);
                            this.ShowInformation("Invalid BOID number");

                        }

                    }

                }

                // A BOID cleared to whitespace also clears the name and firm on the tracked row.
                if (e.Column.FieldName == "cClientBoId")
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "nFirmnumber", null);
                        UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientName", null);
                    }
                }

            }
        }

        /// <summary>
        /// Checking UDS opens the multi-select panel, loading the client list first when it is
        /// missing; unchecking, which SetUDSClientList does after each selection, checks
        /// ChkEntireClient.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (_ClientList == null)
                    {
                        GetClients(sender, new BOIDSearchedArg(string.Empty, null, SearchEditType.ShowAll));
                    }
                    else
                    {
                        FillClients(sender, new BOIDSearchedArg(string.Empty, null, SearchEditType.ShowAll));
                    }
                }
                else
                {
                    ClientDetails.ChkEntireClient.IsChecked = true;
                }

            }

        }
        #endregion

        #region SearchPane Events
        /// <summary>
        /// The event identity is the control name given to SearchPanel.Initialize. Outside UDS mode
        /// it fills the from or to client, and the to client is then range-checked. In UDS mode a
        /// single-select pick fills the focused UDS row, while a multi-select pick rebuilds the
        /// whole UDS list.
        /// </summary>
        private void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
                return;
            var type = Convert.ToString(e.Identity);

            if (!_TempODINFileSC.UDS)
            {
                if (type == "FromClientNumber")
                {
                    var selectedClient = ((SelectedClientSC)e.GridSelectedItem);
                    ClientDetails.SetFromClient(selectedClient);
                }

                else if (type == "ToClientNumber")
                {
                    var selectedClient = ((SelectedClientSC)e.GridSelectedItem);
                    ClientDetails.SetToClient(selectedClient);
                    // A fresh argument carrying the new to-client BOID makes GridRecordValidation
                    // apply the same ALPHA/CODE range check as typed entry.
                    var boid = new BOIDSearchedArg(_TempODINFileSC.CTOCLIENTID, ClientDetails.BOIDNumber, SearchEditType.BOIDEdit);
                    GridRecordValidation(ClientDetails.BOIDNumber, boid, e.Identity.ToString());
                }

            }

            else
            {
                if (_TempODINFileSC.UDS)
                {
                    if (!SearchPanel.DgvSearchView.SelectionBoxVisible)
                    {
                        var record = ((SelectedClientSC)e.GridSelectedItem);

                        // Contains uses the collection's equality for SelectedClientSC; a pick
                        // that is already present leaves the focused row unchanged.
                        if (!UDSCollection.Contains(record))
                        {
                            UDS.dgUDSSearchView.SetCellValue(UDS.dgvUDSSearchView.FocusedRowHandle, "cClientBoId", record.cClientBoId);
                            UDS.dgUDSSearchView.SetCellValue(UDS.dgvUDSSearchView.FocusedRowHandle, "cClientName", record.cClientName);
                            UDS.dgUDSSearchView.SetCellValue(UDS.dgvUDSSearchView.FocusedRowHandle, "nFirmnumber", record.nFirmnumber);
                        }
                    }
                    else
                    {
                        SetUDSClientList();
                    }
                }
            }
        }

        /// <summary>
        /// When the panel opens with UDS rows present, it clears every tick and then re-ticks the
        /// panel rows matching each UDS row by BOID and firm number. The ticks then mirror the UDS
        /// grid rather than the last panel session.
        /// </summary>
        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (UDSCollection != null)
            {
                if (UDSCollection.Count > 0)
                {
                    if (this.SearchPanel.DgvSearch.ItemsSource != null)
                    {
                        var clients = SearchPanel.DgvSearch.ItemsSource as
                            ObservableCollection<SelectedClientSC>;
                        foreach (var client in clients.Where(c => Convert.ToBoolean(c.Metadata) == true).ToList().ToObservableCollection())
                        {
                            client.Metadata = false;
                        }
                        foreach (var candidate in UDSCollection)
                        {
                            var checkRows = candidate;
                            var recordInView = (SearchPanel.DgvSearch.ItemsSource as
                                ObservableCollection<SelectedClientSC>).Where(
                                    c => c.cClientBoId == checkRows.cClientBoId && c.nFirmnumber == checkRows.nFirmnumber).FirstOrDefault();
                            recordInView.Metadata = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing a panel opened with identity "UDS" commits the ticked rows to the UDS grid.
        /// </summary>
        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            if ((string)e.Identity == "UDS")
            {
                SetUDSClientList();
            }
        }
        #endregion

        #region Reports
        /// <summary>
        /// Export action registered in IntializeCRUD. It refuses the "administrator" login, copies
        /// the firm, user and DP id into the criteria and builds UDSClients. It then starts the
        /// asynchronous export, and true only means the request was sent. IsLoading stays on until
        /// the completion handler runs.
        /// </summary>
        private bool ExportFunc()
        {
            if (User.Current.LoginName == "administrator")
            {
                this.ShowInformation("Administrator is login." + User.Current.LoginName);
                return false;
            }

            IsLoading = true;
            _TempODINFileSC.NFIRMNUMBER = DpSelector.SelectedFirmNumber;
            _TempODINFileSC.UserName = User.Current.LoginName;
            _TempODINFileSC.NDPID = DpSelector.SelectedDPID;

            if (_TempODINFileSC.UDS)
            {
                if (UDSCollection.Count > 0)
                {
                    // Builds a quoted, comma-separated BOID list; for example, UDS rows with BOIDs
                    // 123 and 456 give '123','456'. An empty grid or normal mode sends an empty
                    // string.
                    _TempODINFileSC.UDSClients = string.Format("'{0}'", string.Join("','", UDSCollection.Select(u => u.cClientBoId).ToArray()));
                }
                else
                {
                    _TempODINFileSC.UDSClients = string.Empty;
                }
            }
            else
            {
                _TempODINFileSC.UDSClients = string.Empty;
            }

            _FileSrvClient.ExportODINFileAsync(_TempODINFileSC, null);
            return true;
        }

        #endregion

        #region Events
        /// <summary>
        /// Reply to a single BOID lookup. A BOIDEdit user state fills or clears the from or to
        /// fields, warning when nothing matched. A null user state means a UDS grid lookup, whose
        /// name and firm go to the tracked row, or whose whole row is cleared when nothing matched.
        /// </summary>
        private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
           
            // Result is read only after the error check, since generated async event args throw on
            // Result when Error is set.
            var boidEdit = e.UserState as BOIDEdit;
            var results = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
            if (boidEdit != null)
            {
                if (boidEdit.Name == "FromClientNumber")
                {
                    if (results != null)
                    {
                        FillFromClient(results);
                    }
                    else
                    {
                        FillFromClient(null);
                        this.ShowInformation("Invalid BOID number");
                    }
                }
                else if (boidEdit.Name == "ToClientNumber")
                {
                    if (results != null)
                    {
                        FillToClient(results);
                    }
                    else
                    {
                        FillToClient(null);
                        this.ShowInformation("Invalid BOID number");
                    }

                }
            }

            if (boidEdit == null)
            {
                if (results != null)
                {
                    UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientName", results[0].CCLIENTNAME);
                    UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "nFirmnumber", results[0].NFIRMNUMBER);
                }
                else
                {
                    UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientBoId", null);
                    UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "cClientName", null);
                    UDS.dgUDSSearchView.SetCellValue(_DgvUDSSearched_FocusedRowHandle, "nFirmnumber", null);
                    this.ShowInformation("Invalid BOID number");
                }
              
            }

        }

        /// <summary>
        /// On success, downloads the file named by the service; on error, shows the fault. Both
        /// paths end the loading state.
        /// </summary>
        private void _FileSrvClient_ExportODINFileCompleted(object sender, ExportODINFileCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            AppHelpers.DownloadFile(e.vFileName, null, null, true);
            IsLoading = false;
        }

        /// <summary>
        /// Reply to the full client list request. On error, the cache stays null, so the next
        /// ShowAll asks again. Otherwise the list is cached and FillClients resumes with the sender
        /// and argument carried in the tuple. A null deserialised list shows nothing.
        /// </summary>
        private void _MainReportSrvClient_GetBoHoldingSingleCompleted(object sender, GetBoHoldingSingleCompletedEventArgs e)
        {
            IsLoading = false;
            var user = (Tuple<object, BOIDSearchedArg>)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                
                return;
            }
            _ClientList = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (_ClientList != null)
            {
                FillClients(user.Item1, user.Item2);
            }

        }

        #endregion

        #region IDisposable Members
        /// <summary>
        /// Aborts the three service clients, which drops their channels without waiting for pending
        /// replies. It then detaches every handler this control attached and releases its state and
        /// child control references.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
            }

            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
            }

            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
            }

            //Unsubscribe Events
            _HelpersSrvClient.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;
            _FileSrvClient.ExportODINFileCompleted -= _FileSrvClient_ExportODINFileCompleted;
            _MainReportSrvClient.GetBoHoldingSingleCompleted -= _MainReportSrvClient_GetBoHoldingSingleCompleted;


            BranchFamily.EditValueChanged -= BranchFamily_EditValueChanged;
            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ChkEntireBranch.Validate -= ChkEntireBranch_Validate;
            ChkEntireFamily.Validate -= ChkEntireFamily_Validate;
            UDS.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            UDS.dgvUDSSearchView.CellValueChanged -= DgvUDSSearchView_CellValueChanged;
            UDS.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            SearchPanel.RowSearchedClicked -= SearchPane_ClientRowClicked;
            SearchPanel.SearchPanelClosed -= SearchPanel_SearchPanelClosed;
            SearchPanel.SearchPanelOpened -= SearchPanel_SearchPanelOpened;

            //UnLoad Controls
            _ChkNormalAdvancedSlider = null;
            _CollectClientsBeforeAdvancedCheckOn = null;
            
            _CompanySC = null;
            _TempODINFileSC = null;
            _ClientList = null;
            _FilteredClientList = null;
            UDSCollection = null;
            DpSelector = null;
            CmBDateType = null;
            DtpFromDate = null;
            CmBFormatType = null;
            ChkEntireBranch = null;
            ChkEntireFamily = null;
            ChkBOIDWithPOA = null;
            BranchFamily = null;
            ClientDetails = null;
            UDS = null;
        }

     
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Title shown for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Export ODIN File";
        }

        public Operations GetCRUDControl()
        {
            return Operations;
        }

        /// <summary>
        /// Connects the shared Operations export command to ExportFunc.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.ExportFunc = ExportFunc;
        }

        /// <summary>
        /// Initial focus goes to the DP selector when the company has several DPs, and to the date
        /// type combo otherwise.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return DpSelector;
                return CmBDateType;
            }
        }

        /// <summary>
        /// This screen supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }


        /// <summary>
        /// No Excel parameters are supplied for this screen.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        
    }
}
