/*
 * Handles the issue-instruction-book screen's search-panel picks, navigator paging, id validation
 * and book-number range entry, all sharing the form's IssueInstructionMst and
 * IssueInstructionBookSC objects. The search buttons for client and POA ids start an asynchronous
 * helper-service query routed to the ALL completion handler, or reuse SearchResult when it is
 * already loaded. The branch search instead fills the panel from the local Data.Branches list.
 * Validation handlers branch on operations.CurrFormState: while adding, they fetch or look up
 * details for the typed id; otherwise they search the loaded IssueInstructions and move the
 * navigator to a single match. Grid current-item handlers load the chosen slip book and copy its
 * start, end and total slip values into the matching "TO" fields, which the book From/To handlers
 * then adjust.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters {
    public partial class IssueInstructionBook : BaseControl {
        #region ==> Events <==

        /// <summary>
        /// Maps a row picked in the search panel onto the form: the string identities for the
        /// other-book From/To searches are handled first, and every other identity is treated as a
        /// WindowType value.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e) {
            // A panel closed without a real pick reports this identity, and nothing on the form
            // changes.
            if (e.Identity.ToString() == "IGNORED_SEARCH") return;

            #region --> Assign OtherBookNumber Values <--

            // Both string cases return, so these identities never reach the WindowType cast below.
            switch (e.Identity) {
                //--> For OtherBookFrom
                case "SearchOBF":
                    // The picked BookNoSC row supplies the From book number, and focus then moves
                    // to the From box.
                    var _OBF = (BookNoSC) e.GridSelectedItem;
                    IssueInstructionBookSC.NBOOKNUMBER = _OBF.NBOOKNUMBER;
                    SetFocus(TxtBookNoFrom);

                    return;

                //--> For OtherBookTo
                case "SearchOBT":
                    // The To book number is set the same way, but focus stays where it is.
                    var _OBT = (BookNoSC) e.GridSelectedItem;
                    IssueInstructionBookSC.NBOOKNUMBERTO = _OBT.NBOOKNUMBER;
                    return;
            }

            #endregion --> Assign OtherBookNumber Values <--

            switch ((WindowType) e.Identity) {
                case WindowType.SearchClientMaster:
                    // Copies the client's restriction flag, BOID, name, DP status, PAN, group and
                    // dormant flag into the master record.
                    var _searchClient = (SearchIssueInstructionBookSC) e.GridSelectedItem;
                    IssueInstructionMst.CRESTRICTDISISSUE = _searchClient.CRESTRICTDISISSUE;
                    IssueInstructionMst.CCLIENTBOID = _searchClient.CCLIENTBOID;
                    IssueInstructionMst.CCLIENTNAME = _searchClient.CCLIENTNAME;
                    IssueInstructionMst.CDPSTATUSDESCRIPTION = _searchClient.CDPSTATUSDESCRIPTION;
                    IssueInstructionMst.CITPANNUMBER = _searchClient.CITPANNUMBER;
                    IssueInstructionMst.CGROUPCODE = _searchClient.CGROUPCODE;
                    IssueInstructionMst.CDORMANT = _searchClient.CDORMANT;

                    // A dormant account only triggers a notice; the selection is still kept.
                    if (_searchClient.CDORMANT == "Y") ShowInformation("Selected Account is Dormant");

                    break;

                case WindowType.SearchPoaMaster:
                    var _searchPOA = (SearchIssueInstructionBookSC) e.GridSelectedItem;
                    IssueInstructionMst.CMASTERPOAID = _searchPOA.CMASTERPOAID;
                    IssueInstructionMst.CPOANAME = _searchPOA.CPOANAME;

                    break;

                case WindowType.SearchBranchID:
                    // Branch picks come from BranchMasterSC rows, the type that Data.Branches
                    // supplies to the panel in TxtBranchID_SearchClicked.
                    var _branch = (BranchMasterSC) e.GridSelectedItem;
                    IssueInstructionMst.CBRANCHCODE = _branch.CBRANCHCODE;
                    IssueInstructionMst.CBRANCHNAME = _branch.CBRANCHNAME;

                    break;

                // Any other window type leaves the master unchanged.
                default:
                    return;
            }
        }

        /// <summary>
        /// This event is raised when the page index of the master navigator changes
        /// </summary>
        private void Navigator_PageIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e) {
            // Rebinds the record on the new page; in UpdatingPrevious state EditItem puts that
            // record into edit mode, so paging while updating keeps editing.
            BindCurrentItem(true);

            if (operations.CurrFormState == FormStates.UpdatingPrevious) navigator.EditItem();
        }

        /// <summary>
        /// This tempate event is raised when Search button is clicked in txtClientId SimpleSearchControl
        /// </summary>
        private void TxtClientID_SearchClicked(object sender, SimpleSearchEditArgs e) {
            HelpListParamSC _helpSP = null;

            // SearchResult caches earlier search rows; only when it is null is the helper service
            // queried again.
            if (SearchResult == null) {
                IsLoading = true;

                _helpSP = new HelpListParamSC(cmbFirm.SelectedFirmNumber);
                // Only "N" selects the plain client search; any other IsBranchLogin value selects
                // the branch-login search.
                _helpSP.SearchOption = User.Current.IsBranchLogin.Equals("N") ? SearchType.ClientSearch : SearchType.ClientSearchByBranchLogin;

                // For a branch login the query carries the login name and financial year joined by
                // a comma, for example "user1,FY1".
                if (User.Current.IsBranchLogin.Equals("Y")) _helpSP.ICSLQUERY = string.Join(",", User.Current.LoginName, User.Current.CFINANCIALYEAR);

                // Detaching the SINGLE handler before attaching ALL sends the completed result to
                // the handler that fills the full search list instead of the one that fills a
                // single record.
                _HelperServiceClient.GetSearchIssueDetailsCompleted -= Helpers_GetSearchIssueDetailsCompletedSINGLE;
                _HelperServiceClient.GetSearchIssueDetailsCompleted += Helpers_GetSearchIssueDetailsCompletedALL;
                _HelperServiceClient.GetSearchIssueDetailsAsync(_helpSP);
            } else ShowSearchResult();
        }

        /// <summary>
        /// This tempate event is raised when Search button is clicked in txtPoaId SimpleSearchControl
        /// </summary>
        private void TxtPOAID_SearchClicked(object sender, SimpleSearchEditArgs e) {
            HelpListParamSC _helpSP = null;

            if (SearchResult == null) {
                // IsLoading is raised before the asynchronous call and is expected to be cleared
                // when the result arrives.
                IsLoading = true;

                _helpSP = new HelpListParamSC(cmbFirm.SelectedFirmNumber);
                _helpSP.SearchOption = SearchType.POASearch;

                _HelperServiceClient.GetSearchIssueDetailsCompleted -= Helpers_GetSearchIssueDetailsCompletedSINGLE;
                _HelperServiceClient.GetSearchIssueDetailsCompleted += Helpers_GetSearchIssueDetailsCompletedALL;
                _HelperServiceClient.GetSearchIssueDetailsAsync(_helpSP);
            } else ShowSearchResult();
        }

        /// <summary>
        /// This tempate event is raised when Search button is clicked in txtBranchId SimpleSearchControl
        /// </summary>
        private void TxtBranchID_SearchClicked(object sender, SimpleSearchEditArgs e) {
            // Branch search needs no service call: the panel is filled straight from Data.Branches
            // with the current window type, at a width of 600.
            SearchPanel.Initialize(Data.Branches, CurrIssueInstructionType);
            SearchPanel.PanelWidth = 600;
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// This event is raised when validation is performed on the TxtClientId control
        /// </summary>
        private void TxtClientID_Validate(object sender, ValidationEventArgs e) {
            // The id lookup runs only for the client window type, on lost focus, and while the
            // search panel is closed, so that a panel pick is not checked again as typed text.
            if (SearchPanel != null && !SearchPanel.IsOpen && CurrIssueInstructionType == WindowType.SearchClientMaster && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) {
                if (!e.IsValidString() || IssueInstructionMst == null) return;

                // The typed value is turned into a full BOID using the selected company before it
                // is stored and compared.
                var _boid = e.Value.ConvertToBOID(cmbFirm.SelectedCompany);

                IssueInstructionMst.CCLIENTBOID = _boid;

                // While adding, a BOID already present in the loaded instructions triggers a
                // notice, then client details are requested from the helper service and the field
                // is accepted at once.
                if (operations.CurrFormState == FormStates.AddingNew) {
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) {
                        if (IssueInstructions != null)
                            if (IssueInstructions.Any(m => m.CCLIENTBOID == _boid))
                                ShowInformation("Selected Account is Dormant");

                        IsLoading = true;
                        _HelperServiceClient.GetSearchIssueDetailsAsync(new HelpListParamSC(cmbFirm.SelectedFirmNumber, _boid, SearchType.ClientSearch));
                        e.IsValid = true;
                    }
                } else {
                    // Outside adding, the BOID must match loaded instructions: no match is an
                    // error, and exactly one match moves the navigator to it. With two or more
                    // matches neither branch runs and the validation result is left as it was.
                    var boInstructions = IssueInstructions?.Where(m => m.CCLIENTBOID == _boid).ToList();

                    if (boInstructions == null || !boInstructions.HasRows()) {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Id. No details found";
                    } else if (boInstructions.Count() == 1) {
                        navigator.MoveToPage(boInstructions.Single());
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            } else if (CFormPoaWise == "N" && SearchPanel != null) {
                if (SearchPanel.IsOpen) {
                    if (IssueInstructions != null)
                        if (IssueInstructionMst.CRESTRICTDISISSUE == "Y")
                            if (CFormPoaWise == "N") {
                                e.IsValid = false;
                                e.ErrorContent = "Issue Instruction already added for BOID: " + IssueInstructionMst.CCLIENTBOID;
                            }
                }
            }
        }

        /// <summary>
        /// This event is raised when validation is performed on the TxtPoaId control
        /// </summary>
        private void TxtPOAID_Validate(object sender, ValidationEventArgs e) {
            //--> For Search option
            if (CurrIssueInstructionType == WindowType.SearchPoaMaster && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) {
                // Empty or invalid text, or no master record, leaves validation untouched.
                if (!e.IsValidString() || IssueInstructionMst == null) return;

                if (operations.CurrFormState == FormStates.AddingNew) {
                    // While adding, the raw typed text is sent as the POA id, and the field is
                    // accepted before the reply comes back.
                    _HelperServiceClient.GetSearchIssueDetailsAsync(new HelpListParamSC(cmbFirm.SelectedFirmNumber, Convert.ToString(e.Value), SearchType.POASearch));
                    e.IsValid = true;
                } else {
                    // Outside adding, the same rule as for client ids applies: none is an error,
                    // one match navigates, and several matches leave the result unchanged.
                    var boInstructions = IssueInstructions?.Where(m => m.CMASTERPOAID == Convert.ToString(e.Value)).ToList();

                    if (boInstructions == null || !boInstructions.HasRows()) {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Id. No details found";
                    } else if (boInstructions.Count() == 1) {
                        navigator.MoveToPage(boInstructions.Single());
                        e.IsValid = true;
                    }
                }
            }
        }

        /// <summary>
        /// This event is raised when validation is performed on the TxtBranchId control
        /// </summary>
        private void TxtBranchID_Validate(object sender, ValidationEventArgs e) {
            //--> For Search option
            if (CurrIssueInstructionType == WindowType.SearchBranchID && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) {
                if (!e.IsValidString() || IssueInstructionMst == null) return;

                if (operations.CurrFormState == FormStates.AddingNew) {
                    // Branch codes are checked against the local Data.Branches list rather than
                    // the service, and the comparison is exact and case-sensitive.
                    var _searchID = Data.Branches.Where(m => m.CBRANCHCODE == Convert.ToString(e.Value)).ToList();

                    if (_searchID == null || !_searchID.HasRows()) {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Id. No details found";
                    } else {
                        // If several branches share the code, the first one in list order is used.
                        IssueInstructionMst.CBRANCHCODE = _searchID[0].CBRANCHCODE;
                        IssueInstructionMst.CBRANCHNAME = _searchID[0].CBRANCHNAME;
                        e.IsValid = true;
                    }
                } else {
                    // Outside adding, the branch code is looked up among the loaded instructions,
                    // using the same none, one and many rule as the other ids.
                    var _branchInstructions = IssueInstructions?.Where(m => m.CBRANCHCODE == Convert.ToString(e.Value)).ToList();

                    if (_branchInstructions == null || !_branchInstructions.HasRows()) {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Id. No details found";
                    } else if (_branchInstructions.Count() == 1) {
                        navigator.MoveToPage(_branchInstructions.Single());
                        e.IsValid = true;
                    }
                }
            }
        }

        /// <summary>
        /// This event is raised when current item is changed in dgvSlipDetails control for childSearch
        /// </summary>
        private void DgvSlipDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            // Null or any other item type is ignored, so the form keeps its current book.
            if (!(e.NewItem is IssueInstructionBookSC)) return;

            SlipDetailSelected = true;

            // The master is filled from the navigator only when it is still unset.
            if (IssueInstructionMst == null) IssueInstructionMst = navigator.GetCurrentItem<IssueInstructionMstSC>();

            // In View state the form binds to the grid row object itself; in other states it works
            // on the object Clone returns, so form edits are not made on the grid row.
            if (operations.CurrFormState == FormStates.View) {
                IssueInstructionBookSC = e.NewItem as IssueInstructionBookSC;
                // The To slip values start equal to the From values, describing a range of a
                // single book.
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = IssueInstructionBookSC.NSTARTSLIPNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = IssueInstructionBookSC.NENDSLIPNUMBER;
                IssueInstructionBookSC.NTOTALSLIPSTO = IssueInstructionBookSC.NTOTALSLIPS;
            } else {
                IssueInstructionBookSC = ((IssueInstructionBookSC) e.NewItem).Clone() as IssueInstructionBookSC;
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = IssueInstructionBookSC.NSTARTSLIPNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = IssueInstructionBookSC.NENDSLIPNUMBER;
                IssueInstructionBookSC.NTOTALSLIPSTO = IssueInstructionBookSC.NTOTALSLIPS;

                if (operations.CurrFormState == FormStates.AddingNew) {
                    // A new issue resets the dispatch and issued dates to DefaultValue.Date
                    // instead of keeping the copied book's dates.
                    IssueInstructionBookSC.DDISPATCHDATE = DefaultValue.Date;
                    IssueInstructionBookSC.DISSUEDON = DefaultValue.Date;
                }
            }
        }

        /// <summary>
        /// This event is raised when current item is changed in dgvBranchToClient control for childSearch
        /// </summary>
        private void DgvBranchToClient_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            var _branch = e.NewItem as ClientDetailsSC;

            // Clearing the DataContext blanks the branch-to-client panel when no client row is
            // current.
            if (_branch == null) {
                sgnBranchToClient.DataContext = null;
                return;
            }

            // While adding, a selected row does not replace the panel's DataContext.
            if (operations.CurrFormState != FormStates.AddingNew) sgnBranchToClient.DataContext = _branch;
        }

        /// <summary>
        /// This event is raised when current item is changed in grvwSlipDetails control for parentSearch
        /// </summary>
        private void grVw_SlipDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            // The whole refresh is skipped while adding, so a new entry is not overwritten by grid
            // navigation.
            if (operations.CurrFormState != FormStates.AddingNew) {
                if (navigator.ListSource != null && navigator.ListSource.Count > 0) {
                    IssueInstructionMst = navigator.GetCurrentItem<IssueInstructionMstSC>();
                    // The panel's BOID is the master POA id for the POA window type and the client
                    // BOID for every other type.
                    if (CurrIssueInstructionType == WindowType.SearchPoaMaster)
                        sgnBranchToClient.BOID = IssueInstructionMst.CMASTERPOAID;
                    else
                        sgnBranchToClient.BOID = IssueInstructionMst.CCLIENTBOID;
                }

                SlipDetailsBinding((IssueInstructionBookSC) e.NewItem, true);

                // The To slip values are reset to the From values only when the navigator has
                // records and a book is bound.
                if (navigator.ListSource != null && navigator.ListSource.Count > 0)
                    if (IssueInstructionBookSC != null) {
                        IssueInstructionBookSC.NSTARTSLIPNUMBERTO = IssueInstructionBookSC.NSTARTSLIPNUMBER;
                        IssueInstructionBookSC.NENDSLIPNUMBERTO = IssueInstructionBookSC.NENDSLIPNUMBER;
                        IssueInstructionBookSC.NTOTALSLIPSTO = IssueInstructionBookSC.NTOTALSLIPS;
                    }
            }
        }

        /// <summary>
        /// This event is raised when keyboard focus got event is triggered in txtBookNoFrom control
        /// </summary>
        private void TxtBookNoFrom_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            // The next book number is fetched only while PrevBookNumber is zero; once it is set,
            // focusing the box does nothing.
            if (PrevBookNumber != 0) return;

            // Only a new entry whose instruction type is locked qualifies, and when ISINs are
            // managed state-wise an account type must be chosen first.
            if (!cmbInstype.IsEnabled && operations.CurrFormState == FormStates.AddingNew) {
                if (Company.Parameters.CManagedIsinStWise == "Y")
                    if (string.IsNullOrWhiteSpace(cmbAccountType.Text))
                        return;

                // Each window type needs its own key (client BOID, POA id or branch code) before
                // GetNextBookNo runs, and NewBookNumber then records the NBOOKNUMBER that is read
                // right after the call.
                switch (CurrIssueInstructionType) {
                    case WindowType.SearchClientMaster:
                        if (string.IsNullOrWhiteSpace(IssueInstructionMst.CCLIENTBOID))
                            return;

                        GetNextBookNo();
                        NewBookNumber = IssueInstructionBookSC.NBOOKNUMBER;

                        break;

                    case WindowType.SearchPoaMaster:
                        if (string.IsNullOrWhiteSpace(IssueInstructionMst.CMASTERPOAID))
                            return;

                        GetNextBookNo();
                        NewBookNumber = IssueInstructionBookSC.NBOOKNUMBER;

                        break;

                    case WindowType.SearchBranchID:
                        if (string.IsNullOrWhiteSpace(IssueInstructionMst.CBRANCHCODE))
                            return;

                        GetNextBookNo();
                        NewBookNumber = IssueInstructionBookSC.NBOOKNUMBER;

                        break;
                }
            }
        }

        /// <summary>
        /// This event is raised when validation is performed on the TxtBookNoFrom control
        /// </summary>
        private void TxtBookNoFrom_Validate(object sender, ValidationEventArgs e) {
            // The first validation after StatusValidated is cleared is rejected with a status
            // prompt. Because the flag is set before returning, the next validation goes on to the
            // checks below.
            if (!StatusValidated) {
                StatusValidated = true;
                e.IsValid = false;
                e.ErrorContent = "Please Select Status Value";
                ShowInformation("Please Select Status Value");
                e.Handled = true;
                return;
            }

            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                if (operations.CurrFormState == FormStates.AddingNew)
                    if (e.IsValidNumber("Invalid Book No")) {
                        // A typed number that differs from NewBookNumber starts a detail fetch and
                        // returns without marking the field valid. For example, with
                        // PrevBookNumber 100, NewBookNumber 101 and 105 typed, the notice reports
                        // the range 100 to 105, and GetBookNoDetails(105, true) runs.
                        if (NewBookNumber != Convert.ToInt64(e.Value)) {
                            if (PrevBookNumber != Convert.ToInt64(e.Value)) ShowInformation("Book Range Series from " + PrevBookNumber + " to " + Convert.ToInt64(e.Value) + " will be managed by the System ", txtBookNoTo);
                            IsLoading = true;
                            GetBookNoDetails(Convert.ToInt64(e.Value), true);
                            return;
                        }
                    }

            // Every path that does not return above, including typing exactly NewBookNumber, ends
            // here with the field accepted and its error cleared.
            e.IsValid = true;
            e.SetError(string.Empty);
        }

        /// <summary>
        /// This event is raised when validation is performed on the TxtBookNoTo control
        /// </summary>
        private void TxtBookNoTo_Validate(object sender, ValidationEventArgs e) {
            // Non-numeric input and any update source other than lost focus end the check before
            // anything is compared.
            if (!e.IsValidNumber("Invalid Book No") || e.UpdateSource != DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) return;

            // The range checks below apply only while adding, or when there are no operations yet.
            if (operations != null && operations.CurrFormState != FormStates.AddingNew) return;

            // To must not be below From: with From 50, typing 48 is rejected. Typing 50 copies the
            // From slip values into the To fields as a one-book range, and typing 60 fetches book
            // 60's details with false, where the From handler passes true.
            if (Convert.ToInt64(e.Value) < IssueInstructionBookSC.NBOOKNUMBER) {
                e.IsValid = false;
                e.SetError("Invalid Book To Number");
            } else if (IssueInstructionBookSC.NBOOKNUMBER == Convert.ToInt64(e.Value)) {
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = IssueInstructionBookSC.NSTARTSLIPNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = IssueInstructionBookSC.NENDSLIPNUMBER;
                IssueInstructionBookSC.NTOTALSLIPSTO = IssueInstructionBookSC.NTOTALSLIPS;
                IssueInstructionBookSC.CSLIPNO = IssueInstructionBookSC.CSLIPNO;
            } else GetBookNoDetails(Convert.ToInt64(e.Value), false);
        }

        #endregion ==> Events <==
    }
}
