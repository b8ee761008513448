/*
 * Handles the replies of the asynchronous master and helper service calls for the issue
 * instruction book screen, and supplies the window title, CRUD control, Excel parameters and
 * disposal. Each reply handler clears `IsLoading` or reports the error through
 * `MyMessageHelperEx`, unpacks the payload with `Decompressor`, and writes it into state shared
 * across the partial class: `navigator.ListSource`, `IssueInstructionMst`,
 * `IssueInstructionBookSC`, `SlipDetails`, `BranchToClient` and the search panel. The save handler
 * detaches `Navigator_PageIndexChanged` while it rebuilds the navigator list and reattaches it at
 * the end, raising a page change only when the list was altered. `Dispose` aborts both service
 * clients, detaches every handler wired here, and drops the data and control references.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Masters {
    
    
    /// <summary>
    /// IssueInstructionBook
    /// </summary>
    public partial class IssueInstructionBook : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector {
        
        #region Master Event Handlers

        /// <summary>
        /// Runs when a branch instruction book save returns. The `UserState` string selects the
        /// follow-up: "D" re-adds or reloads the current client's book, and "S" removes the saved
        /// slip and clears the selection. The handler removes itself on entry, so a later save only
        /// reaches it if it is attached again before the call.
        /// </summary>
        private void Master_SaveBranchInstructionBookCompleted(object sender, BelmeRa.MastersRef.SaveBranchInstructionBookCompletedEventArgs e)
        {
            // Set only when the navigator's list is changed below; it makes the page change be
            // raised once at the end so the lookup is refreshed.
            bool rSetFlag = false;
            IsValueChange = true;
            _MasterServiceClient.SaveBranchInstructionBookCompleted -= new EventHandler<BelmeRa.MastersRef.SaveBranchInstructionBookCompletedEventArgs>(Master_SaveBranchInstructionBookCompleted);
            if (e.Error != null)
            {
                var Error = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                string Task = e.UserState as string;

                // Show Success Message
                ShowSavedSuccessfully(e.Result);

                // The page handler is detached so that the navigator edits below do not fire
                // `Navigator_PageIndexChanged` mid-update; it is reattached after both task
                // branches.
                ChangeEnabledState(false);
                NoOfInstuctionBooks = 0;
                navigator.PagerIndexChanged -= Navigator_PageIndexChanged;
                if (Task == "D") //Delete Task
                {
                    // The current master is added to the navigator only when no entry in
                    // `IssueInstructions` has its `CCLIENTBOID`, which includes the case where
                    // `IssueInstructions` is null.
                    List<BelmeRa.Model.Masters.IssueInstructionMstSC> IssueInstructionList = null;
                    if (IssueInstructions != null)
                        IssueInstructionList = IssueInstructions.Where(x => x.CCLIENTBOID == IssueInstructionMst.CCLIENTBOID).ToList();
                    if (IssueInstructionList == null || IssueInstructionList.Count == 0)
                    {
                        if (navigator.ListSource == null)
                        {
                            navigator.ListSource = new List<BelmeRa.Model.Masters.IssueInstructionMstSC>();
                        }
                        navigator.Add(IssueInstructionMst);

                        rSetFlag = true; // for refreshing lookup
                    }
                    // The same client filter is repeated over an empty list when
                    // `IssueInstructions` is null. The navigator moves only on exactly one match;
                    // zero or several matches leave the page where it is.
                    var TempInstBook = (IssueInstructions ?? new List<BelmeRa.Model.Masters.IssueInstructionMstSC>()).Where(x => x.CCLIENTBOID == IssueInstructionMst.CCLIENTBOID).ToList();
                    if (TempInstBook.Count() == 1)
                    {
                        navigator.MoveToPage(TempInstBook.Single());
                    }
                    // Re-read after the possible add or move, so `IssueInstructionMst` is whatever
                    // the navigator now shows.
                    IssueInstructionMst = navigator.GetCurrentItem<BelmeRa.Model.Masters.IssueInstructionMstSC>();
                    IssueInstructionBookSC.NBOOKNUMBERFROM = IssueInstructionBookSC.NBOOKNUMBER;
                    // When the To book equals the book number, the range is a single book. It is
                    // appended to `SlipDetails` locally and one page change is raised with the
                    // handler attached just for that call, with `IsValueChange` false during it.
                    // Otherwise the slip details for the client are fetched again from the
                    // service.
                    if (IssueInstructionBookSC.NBOOKNUMBERTO == IssueInstructionBookSC.NBOOKNUMBER)
                    {
                        IsValueChange = false;
                        if (SlipDetails == null)
                            SlipDetails = new List<BelmeRa.Model.Masters.IssueInstructionBookSC>();
                        SlipDetails.Add(IssueInstructionBookSC);
                        navigator.PagerIndexChanged += Navigator_PageIndexChanged;
                        navigator.RaisePageIndexChanged();
                        navigator.PagerIndexChanged -= Navigator_PageIndexChanged;
                    }
                    else
                    {
                        GetClientSlipIssueDetails(true, IssueInstructionMst.CCLIENTBOID);
                    }
                }
                // For a save, when the saved slip is the only one left in `SlipDetails`, the
                // current master leaves the navigator. If items remain and `IssueInstructions` is
                // set, the navigator is rebuilt from `IssueInstructions` and moved to its first
                // entry; otherwise it gets an empty list.
                if (Task == "S") // Save
                {
                    if (navigator.ListSource.Count != 0)
                    {
                        if (navigator.ListSource != null)
                        {
                            if (SlipDetails.Count == 1)
                            {
                                navigator.ListSource.Remove(IssueInstructionMst);
                                if (navigator.ListSource.Count > 0 && IssueInstructions != null)
                                {
                                    navigator.ListSource = IssueInstructions as IList;
                                    navigator.MoveToPage(IssueInstructions[0]);
                                }
                                else
                                {
                                    navigator.ListSource = new List<BelmeRa.Model.Masters.IssueInstructionMstSC>();
                                }
                                rSetFlag = true;
                            }
                            // The saved slip and the current selections are cleared in every case
                            // that gets this far, so the form is empty for the next entry.
                            SlipDetails.Remove(IssueInstructionBookSC);
                            sgnBranchToClient.BOID = null;
                            IssueInstructionMst = null;
                            IssueInstructionBookSC = null;
                            cboBookNo.ItemsSource = null;
                        }
                    }
                }
                // Reattached for normal paging; the page change is raised only when a branch above
                // set `rSetFlag`.
                navigator.PagerIndexChanged += Navigator_PageIndexChanged;
                if (rSetFlag)
                    navigator.RaisePageIndexChanged();
                dgvSlipDetails.RefreshData();
                // Editing and deleting in the CRUD grid are allowed only while the navigator holds
                // at least one item.
                if (navigator.ListSource.Count > 0)
                {
                    grVw_CRUD.AllowEditing = true;
                    grVw_CRUD.AllowDeleting = true;
                }
                else
                {
                    grVw_CRUD.AllowEditing = false;
                    grVw_CRUD.AllowDeleting = false;
                }
            }
            // Restored to true on both the error and the success path, undoing the false set for
            // the single-book case.
            IsValueChange = true;
        }

        /// <summary>
        /// The client lookup reply is unpacked into a `ListContainer` and passed with its
        /// `UserState` to `OnWebRequestCompleted`. `IsLoading` is cleared whether or not the call
        /// failed.
        /// </summary>
        private void Master_GetClientRecordCompleted(object sender, BelmeRa.MastersRef.GetClientRecordCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var Error = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var ResultContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                OnWebRequestCompleted(ResultContainer, e.UserState);
                
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same flow as the client lookup reply, for the POA lookup.
        /// </summary>
        private void Master_GetPOARecordCompleted(object sender, BelmeRa.MastersRef.GetPOARecordCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var Error = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var ResultContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                OnWebRequestCompleted(ResultContainer, e.UserState);
                
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same flow as the client lookup reply. In addition, the first source in the container
        /// (index 0) is kept as the branch-to-client list.
        /// </summary>
        private void Master_GetBranchRecordCompleted(object sender, BelmeRa.MastersRef.GetBranchRecordCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var Error = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var ResultContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                OnWebRequestCompleted(ResultContainer, e.UserState);
                BranchToClient = ResultContainer.GetSourceOfType<List<BelmeRa.Model.ClientDetailsSC>>(0);
            }
            IsLoading = false;
        }

        #endregion

        #region helpersmgr Event Handlers

        /// <summary>
        /// `IsLoading` is cleared before the error check, so a failed call also ends the loading
        /// state. The deserialized book numbers are kept in `DisIssueNoList` and fed to the search
        /// panel.
        /// </summary>
        private void _HelpersSrvClient_GetSlipBookNoListCompleted(object sender, BelmeRa.HelpersRef.GetSlipBookNoListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            DisIssueNoList = Decompressor.DeSerialize<List<BelmeRa.Model.HelpList.BookNoSC>>(e.Result);
            // The request's UserState names the field it came from: "InstructionTo" opens the To
            // book search, any other the From book search.
            SearchPanel.Initialize(DisIssueNoList, Convert.ToString(e.UserState) == "InstructionTo" ? "SearchOBT" : "SearchOBF");
            SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region Masters Event Handlers

        /// <summary>
        /// On failure, every slip and book number on `IssueInstructionBookSC` is reset to zero or
        /// empty before the error is shown, so the form does not keep numbers from an earlier
        /// lookup.
        /// </summary>
        void _MastersSrvClient_GetIssueSlipDetailsCompleted(object sender, BelmeRa.MastersRef.GetIssueSlipDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                IssueInstructionBookSC.CSLIPNO = string.Empty;
                IssueInstructionBookSC.NSTARTSLIPNUMBER = 0;
                IssueInstructionBookSC.NENDSLIPNUMBER = 0;
                IssueInstructionBookSC.NTOTALSLIPS = 0;
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = 0;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = 0;
                IssueInstructionBookSC.NTOTALSLIPSTO = 0;
                IssueInstructionBookSC.CDISBOOKNO = string.Empty;
                IssueInstructionBookSC.NBOOKNUMBER = 0;
                IssueInstructionBookSC.NBOOKNUMBERTO = 0;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply is used both as the display book number string and, through
            // `Convert.ToInt64`, as the numeric From and To book numbers; a non-numeric reply
            // makes the conversion throw.
            IssueInstructionBookSC.CDISBOOKNO = Convert.ToString(e.Result);
            IssueInstructionBookSC.NBOOKNUMBER = Convert.ToInt64(e.Result);
            IssueInstructionBookSC.NBOOKNUMBERTO = Convert.ToInt64(e.Result);
            // Start and end slip both come from `NISSUESLIPNOFROM`, and `.Value` throws if it is
            // null. For example, with 25 the start and end are 25 and the total is 25 - 25 + 1 =
            // 1.
            IssueInstructionBookSC.NSTARTSLIPNUMBER = IssueInstructionBookSC.NISSUESLIPNOFROM.Value;
            IssueInstructionBookSC.NENDSLIPNUMBER = IssueInstructionBookSC.NISSUESLIPNOFROM.Value;
            IssueInstructionBookSC.NTOTALSLIPS = Convert.ToInt32((IssueInstructionBookSC.NISSUESLIPNOFROM.Value) - (IssueInstructionBookSC.NISSUESLIPNOFROM.Value) + 1);
            // The To side mirrors the From side using `NISSUESLIPNOTO`, so its total works out the
            // same way.
            IssueInstructionBookSC.NSTARTSLIPNUMBERTO = IssueInstructionBookSC.NISSUESLIPNOTO.Value;
            IssueInstructionBookSC.NENDSLIPNUMBERTO = IssueInstructionBookSC.NISSUESLIPNOTO.Value;
            IssueInstructionBookSC.NTOTALSLIPSTO = IssueInstructionBookSC.NISSUESLIPNOTO.Value - IssueInstructionBookSC.NISSUESLIPNOTO.Value + 1;
            // Only for book type code "100101" is `NBOOKNUMBERFROM` also set from the reply.
            if (IssueInstructionBookSC.CDISBOOKTYPE == "100101")
                IssueInstructionBookSC.NBOOKNUMBERFROM = Convert.ToInt64(e.Result); 
        }

        /// <summary>
        /// The first source of the container (index 0) becomes the navigator's list. When that list
        /// is non-empty, the navigator's current item becomes `IssueInstructionMst`, and the page
        /// handler is attached and raised once so the page loads its details.
        /// </summary>
        void _MastersSrvClient_GetDistintClientInstructionBookCompleted(object sender, BelmeRa.MastersRef.GetDistintClientInstructionBookCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var ResultContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);

            var dt = ResultContainer.GetSourceOfType<List<BelmeRa.Model.Masters.IssueInstructionMstSC>>(0);
            navigator.ListSource = dt as IList;
            if (navigator.ListSource != null)
            {
                if (navigator.ListSource.Count != 0)
                {
                    IssueInstructionMst = navigator.GetCurrentItem<BelmeRa.Model.Masters.IssueInstructionMstSC>();

                    navigator.PagerIndexChanged += Navigator_PageIndexChanged;
                    navigator.RaisePageIndexChanged();
                }
            }
        }

        #endregion

        #region backstages/excelexportclasses

        /// <summary>
        /// No backstage is provided for this screen.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Builds the Excel options from the window type and the firm number of the current master,
        /// so `IssueInstructionMst` must be set when this is called.
        /// </summary>
        public object GetExcelParameters()
        {
            return (new BelmeRa.Model.ExcelOptionSC(CurrIssueInstructionType, IssueInstructionMst.NFIRMNUMBER));
        }

        #endregion


        #region IDisposable Implementation


        /// <summary>
        /// Each service client is aborted before its completion handlers are removed and it is set
        /// to null. The null checks mean the client blocks are skipped when a client is already
        /// null.
        /// </summary>
        public void Dispose()
        {
            if (_MasterServiceClient != null)
            {
                _MasterServiceClient.Abort();
                _MasterServiceClient.GetNextBookNoDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetNextBookNoDetailsCompletedEventArgs>(Master_GetNextBookNoDetailsCompleted);
                _MasterServiceClient.GetUnusedSlipCompleted -= new EventHandler<BelmeRa.MastersRef.GetUnusedSlipCompletedEventArgs>(Master_GetUnusedSlipCompleted);
                _MasterServiceClient.GetInstructionBookDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetInstructionBookDetailsCompletedEventArgs>(mClient_GetClientSlipIssueDetailsCompleted);
                _MasterServiceClient.GetNextBookNoCompleted -= new EventHandler<BelmeRa.MastersRef.GetNextBookNoCompletedEventArgs>(Master_GetNextSlipNoCompleted);
                _MasterServiceClient.GetClientRecordCompleted -= new EventHandler<BelmeRa.MastersRef.GetClientRecordCompletedEventArgs>(Master_GetClientRecordCompleted);
                _MasterServiceClient.GetPOARecordCompleted -= new EventHandler<BelmeRa.MastersRef.GetPOARecordCompletedEventArgs>(Master_GetPOARecordCompleted);
                _MasterServiceClient.GetBranchRecordCompleted -= new EventHandler<BelmeRa.MastersRef.GetBranchRecordCompletedEventArgs>(Master_GetBranchRecordCompleted);
                _MasterServiceClient.GetIssueSlipDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetIssueSlipDetailsCompletedEventArgs>(_MastersSrvClient_GetIssueSlipDetailsCompleted);
                _MasterServiceClient.GetDistintClientInstructionBookCompleted -= new EventHandler<BelmeRa.MastersRef.GetDistintClientInstructionBookCompletedEventArgs>(_MastersSrvClient_GetDistintClientInstructionBookCompleted);
                _MasterServiceClient = null;
            }


            if (_HelperServiceClient != null)
            {
                _HelperServiceClient.Abort();
                _HelperServiceClient.GetSearchIssueDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetSearchIssueDetailsCompletedEventArgs>(Helpers_GetSearchIssueDetailsCompletedSINGLE);
                _HelperServiceClient.GetSlipBookNoListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetSlipBookNoListCompletedEventArgs>(_HelpersSrvClient_GetSlipBookNoListCompleted);
                _HelperServiceClient = null;
            }

            // The data lists and current records are dropped next, followed by the UI event
            // handlers that the rest of the class attaches.
            SlipDetails = null;
            IssueInstructions = null;
            IssueInstructionMst = null;
            IssueInstructionBookSC = null;
            BranchToClient = null;
            SearchResult = null;
            DisIssueNoList = null;
            SlipNoList = null;

            txtBookNoFrom.GotKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(TxtBookNoFrom_GotKeyboardFocus);
            txtBookNoFrom.Validate -= TxtBookNoFrom_Validate;
            txtBookNoTo.Validate -= TxtBookNoTo_Validate;
            SearchPanel.GridControl.CustomUnboundColumnData -= GridControl_CustomUnboundColumnData;
            SearchPanel.SearchPanelOpened -= SearchPanel_SearchPanelOpened;
            SearchPanel.RowSearchedClicked -= SearchPane_RowSearchedClicked;
            navigator.PagerIndexChanged -= Navigator_PageIndexChanged;
            txtClientID.SearchClicked -= TxtClientID_SearchClicked;
            txtPOAID.SearchClicked -= TxtPOAID_SearchClicked;
            txtBranchID.SearchClicked -= TxtBranchID_SearchClicked;
            txtClientID.Validate -= TxtClientID_Validate;
            txtPOAID.Validate -= TxtPOAID_Validate;
            txtBranchID.Validate -= TxtBranchID_Validate;
            dgvSlipDetails.CurrentItemChanged -= DgvSlipDetails_CurrentItemChanged;
            dgvBranchToClient.CurrentItemChanged -= DgvBranchToClient_CurrentItemChanged;
            cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            CboInstType.SelectedIndexChanged -= CboInstType_SelectedIndexChanged;
            cboLot.SelectedIndexChanged -= cboLot_SelectedIndexChanged;
            dgvSlipDetails.ColumnsPopulated -= DgvSlipDetails_ColumnsPopulated;
            cboBookType.SelectedIndexChanged -= CboBookType_SelectedIndexChanged;
            txtLooseSlipFromChar.EditValueChanged -= TxtLooseSlipFromChar_EditValueChanged;
            txtLooseSlipToNo.Validate -= TxtLooseSlipToNo_Validate;
            dgvSlipDetails.CurrentItemChanged -= grVw_SlipDetails_CurrentItemChanged;

            // The window type is reset to `NONE`, and every named control reference is set to
            // null.
            CurrIssueInstructionType = Model.WindowType.NONE;
            grVw_CRUD = null;
            cboDP = null;
            txtPOAID = null;
            txtBranchID = null;
            sgnBranchToClient = null;
            navigator = null;
            BookDetailsGroup = null;
            InstructionTypeGroup = null;
            CboInstType = null;
            cboLot = null;
            SettlementCycle = null;
            SlipDetailVisibilityconverter = null;
            SlipDetailsPanel = null;
            txtBookNoFrom = null;
            txtBookNoTo = null;
            Header1 = null;
            dgvSlipDetails = null;
            BookNos = null;
            dgvBranchToClient = null;
            cboBookNo = null;
            cboBookType = null;
            MyMessage = null;
            txtLooseSlipFromChar = null;
            txtLooseSlipFromNo = null;
            txtLooseSlipToNo = null;
            LooseSlipsHeader = null;
            BranchToClientGrid = null;
            BranchToClientHeader = null;
            MainLayout = null;
            TitleBarHeader = null;
            LooseSlipsGrid = null;
            SlipDetailsHeader = null;
            AccountHeader = null;
            SlipDetailsGrid = null;
            SubPageHeader = null;
            AccountLayout = null;
            AccountGrid = null;
            txtClientID = null;
            ClientLayout = null;
            BranchLayout = null;
            POALayout = null;
            WatermarkText = string.Empty;
            Instruction = string.Empty;
            Warning = string.Empty;
            SaveChanges = null;
        }

        #endregion

        #region BaseControl Members

        /// <summary>
        /// The current window type chooses which panels are shown and the word added to the title:
        /// "Del", "Demat" or "Branch". Any other type leaves `Instruction` empty, so the title is
        /// the translated base text followed by a space. For `MASTER_BRANCH` the result is the
        /// `R_T_C_1378` text + " Branch".
        /// </summary>
        public string GetTitle()
        {
            Instruction = string.Empty;
            switch (CurrIssueInstructionType)
            {
                case Model.WindowType.MASTER_DEL:
                    sgnBranchToClient.ShowPOA = false;
                    dgvBranchToClient.Visibility = System.Windows.Visibility.Collapsed;
                    SubPageHeader.Visibility = System.Windows.Visibility.Visible;
                    SlipDetailsGrid.Visibility = System.Windows.Visibility.Collapsed;
                    AccountGrid.Visibility = System.Windows.Visibility.Collapsed;
                    // This hint is replaced at the end of the method by the formatted `R_T_C_1379`
                    // text.
                    TitleHint = this.GetStringTranslation("R_T_C_1397");
                    Instruction = "Del"; break;
                case Model.WindowType.MASTER_DEMAT:
                    sgnBranchToClient.ShowBO = false;
                    sgnBranchToClient.ShowPOA = true;
                    dgvBranchToClient.Visibility = System.Windows.Visibility.Collapsed;
                    SubPageHeader.Visibility = System.Windows.Visibility.Collapsed;
                    SlipDetailsGrid.Visibility = System.Windows.Visibility.Collapsed;
                    AccountGrid.Visibility = System.Windows.Visibility.Visible;
                    BranchToClientGrid.Visibility = System.Windows.Visibility.Collapsed;
                    LooseSlipsGrid.Visibility = System.Windows.Visibility.Collapsed;
                    Instruction = "Demat"; break;
                case Model.WindowType.MASTER_BRANCH:
                    sgnBranchToClient.ShowPOA = false;
                    sgnBranchToClient.ShowBO = true;
                    dgvBranchToClient.Visibility = System.Windows.Visibility.Visible;
                    SubPageHeader.Visibility = System.Windows.Visibility.Collapsed;
                    SlipDetailsGrid.Visibility = System.Windows.Visibility.Visible;
                    AccountGrid.Visibility = System.Windows.Visibility.Collapsed;
                    BranchToClientGrid.Visibility = System.Windows.Visibility.Collapsed;
                    LooseSlipsGrid.Visibility = System.Windows.Visibility.Collapsed;
                    Instruction = "Branch"; break;
            }

            // The header and the returned title are built the same way, so they always match.
            TitleBarHeader.Header = this.GetStringTranslation("R_T_C_1378") + " " + Instruction;
            TitleHint = string.Format(this.GetStringTranslation("R_T_C_1379"), Instruction);

            return this.GetStringTranslation("R_T_C_1378") + " " + Instruction;
        }

        /// <summary>
        /// Returns the grid whose `AllowEditing` and `AllowDeleting` flags the save handler
        /// switches.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return grVw_CRUD;
        }

        #endregion
    }
}
