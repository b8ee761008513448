/*
 * These are the completion handlers for the asynchronous service calls that back the external
 * margin pledge screen. Each one clears IsLoading and reports a service error through the message
 * helpers, and most also detach themselves from the service client so that one subscription serves
 * one call. Compressed results are unpacked with Decompressor into a ListContainer or a typed
 * list, then bound to the ISIN, holding and UCC grids or shared fields such as PledgeData and
 * MarginPledgeList. UserState tells apart calls that share one completion event, and some handlers
 * start the next call in a chain, such as ISIN details leading to holding details.
 */
namespace BelmeRa.Transactions
{
    using AppControls;
    using DataControls;
    using DevExpress.Xpf.Editors.Validation;
    using BelmeRa.HelpersRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.Model.Transactions;
    using BelmeRa.TransactionsRef;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class ExternalMarginPledge : BaseControl, IBaseControl
    {
#region Private Methods

        /// <summary>
        /// Loads the pledger's holdings and UCC rows into their grids, focuses the first row of
        /// each, and moves the cursor to the pledgee BOID box.
        /// </summary>
        private void Transaction_ExternalMPGetBONameCompleted(object sender, ExternalMPGetBONameCompletedEventArgs e)
        {
            IsLoading = false;
            this.mTransactionsSrvClient.ExternalMPGetBONameCompleted -= new EventHandler<ExternalMPGetBONameCompletedEventArgs>(this.Transaction_ExternalMPGetBONameCompleted);
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            else
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // If the pledger BOID text is null, the result is dropped and the grids keep their
                // earlier data.
                if (TxtPledgerBOID.Text != null)
                {
                    // Both lists are read at index 0 of their own type, so the container holds at
                    // most one list of each element type.
                    DgvHoldingData = listContainer.GetSourceOfType<List<ExternalMarginPledgeHoldingSC>>(0).ToObservableCollection<ExternalMarginPledgeHoldingSC>();
                    DgvUcc = listContainer.GetSourceOfType<List<UCCClientInfoSC>>(0).ToObservableCollection<UCCClientInfoSC>();
                    if (DgvHoldingData.HasRows())
                        gridViewDemat.FocusedRowHandle = 0;
                    if (DgvUcc.HasRows())
                        gridViewUcc.FocusedRowHandle = 0;
                    SetFocus(TxtPledgeeBOID);
                }
            }
        }

        /// <summary>
        /// This handler does not detach itself, and it serves three kinds of request told apart by
        /// UserState: "FetchMarginPledgeDetails" loads the pledge list, "1" shows the summary
        /// report, and anything else, including null, loads one pledge into the form.
        /// </summary>
        private void Transaction_GetExternalMarginPledgeDetailsCompleted(object sender, GetExternalMarginPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (e.UserState != null && Convert.ToString(e.UserState) == "FetchMarginPledgeDetails")
                {
                    MarginPledgeList = listContainer.GetSourceOfType<List<ExternalMarginPledgeSC>>(0);
                    cboDisplayType.ItemsSource = this.Pledge_TypeList;
                    // When there is no pledge to pick, Edit and Delete are turned off; otherwise
                    // the search panel opens over the list.
                    if (MarginPledgeList == null || MarginPledgeList.Count == 0)
                    {
                        Operation.AllowEditing = false;
                        Operation.AllowDeleting = false;
                    }
                    else
                    {
                        Operation.AllowEditing = true;
                        Operation.AllowDeleting = true;
                        ShowSearchPanel(MarginPledgeList, "New");
                    }

                    // For action type "V", the first pledge with NSTATUS 2 is loaded straight into
                    // the form instead of being picked from the search panel.
                    if (_ActionType == "D" || _ActionType == "V")
                    {
                        if (_ActionType == "D")
                        {
                            // Action "D" opens the search panel, as the non-empty branch above
                            // does.
                            ShowSearchPanel(MarginPledgeList, "New");
                        }
                        else
                        {
                            if (MarginPledgeList != null && MarginPledgeList.Any(o => o.NSTATUS == 2))
                            {
                                // With pledges in status 1, 2 and 2, in that order, the second
                                // pledge is loaded.
                                ExternalMarginPledgeSC data = MarginPledgeList.Where(o => o.NSTATUS == 2).ToList().FirstOrDefault();
                                SetValues(data, "Fetch", null);
                            }
                            else
                            {
                                ShowInformation("No verified pledges available to be deleted");
                            }
                        }
                    }
                }
                else if ((e.UserState != null) && Convert.ToString(e.UserState) == "1")
                {
                    ShowPledgeSummaryReport(listContainer);
                }
                else
                {
                    DgvISINData = listContainer.GetSourceOfType<List<ExternalMarginPledgeISINSC>>(0).ToObservableCollection<ExternalMarginPledgeISINSC>();
                    DgvHoldingData = listContainer.GetSourceOfType<List<ExternalMarginPledgeHoldingSC>>(0).ToObservableCollection<ExternalMarginPledgeHoldingSC>();
                    DgvUcc = listContainer.GetSourceOfType<List<UCCClientInfoSC>>(0).ToObservableCollection<UCCClientInfoSC>();
                    // The BOID validation handlers are detached while the loaded values are
                    // applied and attached again below, so they do not run on values the service
                    // already supplied.
                    TxtPledgerBOID.Validate -= new ValidateEventHandler(TxtPledgerBOID_Validate);
                    TxtPledgeeBOID.Validate -= new ValidateEventHandler(TxtPledgeeBOID_Validate);
                    MarginPledgeList = listContainer.GetSourceOfType<List<ExternalMarginPledgeSC>>(0);
                    PledgeData = listContainer.GetSourceOfType<ExternalMarginPledgeDetailsSC>(0);
                    // With no details found, PledgeData gets a new empty object, so later code
                    // that reads PledgeData does not meet null.
                    if (PledgeData == null)
                    {
                        ShowInformation("No details found!");
                        PledgeData = new ExternalMarginPledgeDetailsSC();
                    }
                    else
                    {
                        // The PRF number kept on the control is copied onto the loaded details.
                        PledgeData.PRFNO = this._prfNo;
                        // Outside add mode, an editable pledge gets a demat check, an enabled Save
                        // button and an editor opened on the quantity column; a pledge that cannot
                        // be edited is committed and Save is turned off.
                        if (Operation.CurrFormState != AppControls.FormStates.AddingNew)
                        {
                            if (IsEditable())
                            {
                                ValidateDemat(true, false);
                                Operation.SetEnable(AppControls.ButtonType.Save, true);
                                gridViewAllotment.ShowEditor("OTOTALISINQTY");
                            }
                            else
                            {
                                Operation.CommitTransaction();
                                Operation.SetEnable(AppControls.ButtonType.Save, false);
                            }
                            // The PRF number box is locked in every case except add mode.
                            TxtPRFNo.IsEnabled = false;
                        }
                        else if (_WindowType != WindowType.DematPagePDFView)
                        {
                            if (IsEditable())
                            {
                                Operation.SetEnable(AppControls.ButtonType.Edit, true);
                                Operation.SetEnable(AppControls.ButtonType.Save, _WindowType == WindowType.Default);
                            }
                            else
                            {
                                Operation.SetEnable(AppControls.ButtonType.Edit, false);
                                Operation.SetEnable(AppControls.ButtonType.Save, false);
                            }
                        }
                    }
                    TxtPledgerBOID.Validate += new ValidateEventHandler(TxtPledgerBOID_Validate);
                    TxtPledgeeBOID.Validate += new ValidateEventHandler(TxtPledgeeBOID_Validate);
                }
            }
        }

        /// <summary>
        /// After a save, refreshes the form and its lists, then disables the controls that are only
        /// meant for entry.
        /// </summary>
        private void Transaction_SaveExternalMarginPledgeDetailsCompleted(object sender, SaveExternalMarginPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            // The pledge search box is enabled again before the error check, so it is usable even
            // when the save fails.
            TxtPledgeSearch.IsEnabled = true;
            this.mTransactionsSrvClient.SaveExternalMarginPledgeDetailsCompleted -= new EventHandler<SaveExternalMarginPledgeDetailsCompletedEventArgs>(this.Transaction_SaveExternalMarginPledgeDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ValidateDemat(false, false);
            // When updating, the saved pledge is taken out of MarginPledgeList by firm number and
            // serial number, and the list is fetched again.
            if (Operation.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (MarginPledgeList != null)
                {
                    if (MarginPledgeList.Count > 0)
                    {
                        int j = this.MarginPledgeList.RemoveAll(delegate (ExternalMarginPledgeSC data)
                       {
                           return data.NFIRMNUMBER == this.cboFirms.SelectedFirmNumber && data.NSERIALNO == this.PledgeData.PRFNO;
                       });
                    }
                }
                FetchPledgeDetails();
            }
            if (Operation.CurrFormState == FormStates.Verify)
            {
                int row = 0;
                // The index moves forward only when the row is kept, because deleting a row shifts
                // the later rows down. With rows 0, 1 and 2 and row 1 in state D, row 1 is deleted
                // and index 1 then checks the row that was row 2.
                while (row < DgvISINData.Count())
                {
                    if (gridViewAllotment.GetRowState(row) == RowState.D)
                    {
                        this.gridViewAllotment.DeleteRow(row);
                    }
                    else
                    {
                        row++;
                    }
                }
            }
            // FetchPledgeDetails runs here in every case, so in update mode it is called twice.
            ShowSavedSuccessfully(e.Result);
            txtBackDatedNarration.IsEnabled = false;
            cboActionType.IsEnabled = false;
            Operation.SetEnable(AppControls.ButtonType.Save, false);
            gridViewAllotment.CommitEditing();
            FetchPledgeDetails();
            SetValues(null, "Fetch", "1");
        }

        /// <summary>
        /// UserState holds the grid row index the ISIN check was made for. The cast expects an int,
        /// so the caller must pass one.
        /// </summary>
        private void Transaction_CheckISINDetailsCompleted(object sender, CheckISINDetailsCompletedEventArgs e)
        {
            this.mTransactionsSrvClient.CheckISINDetailsCompleted -= new EventHandler<CheckISINDetailsCompletedEventArgs>(this.Transaction_CheckISINDetailsCompleted);
            int rowIndex = (int)e.UserState;
            this.IsLoading = false;
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            else if (e.Result == null)
            {
                ShowInformation("No ISIN found for the input ISIN code", () => gridControlAllotment.CurrentColumn = gridControlAllotment.Columns["CISINCODE"]);
                gridControlAllotment.SetCellValue(rowIndex, this.gridControlAllotment.Columns["OTOTALISINQTY"], null);
                gridControlAllotment.SetCellValue(rowIndex, this.gridControlAllotment.Columns["CISINNAME"], null);
            }
            else
            {
                var lst = e.Result;
                // Only the first returned entry is used to fill the name and closing rate.
                this.gridControlAllotment.SetCellValue(rowIndex, this.gridControlAllotment.Columns["CISINNAME"], lst[0].CISINNAME);
                this.gridControlAllotment.SetCellValue(rowIndex, this.gridControlAllotment.Columns["NCLOSINGRATE"], lst[0].NCLOSINGRATE);
                if (_NCCID != null)
                {
                    this.gridControlAllotment.SetCellValue(rowIndex, this.gridControlAllotment.Columns["NCCID"], this._NCCID.NCCID);
                }
                if (DgvHoldingData != null)
                {
                    if (this.DgvHoldingData.Count > 0)
                    {
                        // A holding with the same ISIN is flagged through Metadata and made the
                        // current item of the demat grid. If no holding matches, the holding grid
                        // is left as it is.
                        ExternalMarginPledgeHoldingSC sameIsinHolding = DgvHoldingData.Where(n => n.CISINCODE == lst[0].CISINCODE).FirstOrDefault();
                        if (sameIsinHolding != null)
                        {
                            sameIsinHolding.Metadata = true;
                            gridControlDemat.CurrentItem = sameIsinHolding;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// UserState is a bool that chooses the mode. false shows the returned clients in the
        /// search panel so a pledgee can be picked; true checks one typed BOID.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            this.mHelpersSrvClient.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(this.Helpers_GetClientListCompleted);
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            else if ((bool)e.UserState == false)
            {
                _ClientsForPledgee = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                // Here only a null list counts as an invalid BOID; an empty list still opens the
                // search panel.
                if (_ClientsForPledgee == null)
                    ShowInformation("Invalid BOID!");
                else
                {
                    SearchPanel.Initialize(_ClientsForPledgee, "SearchPanel_ClientDP");
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                List<ClientDetailsSC> lst = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                // An invalid BOID clears the pledgee fields and sends focus back to the pledgee
                // BOID box.
                if (lst == null || !lst.HasRows())
                {
                    MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage("Invalid BOID!", null);
                    Set_Client_Pledgee_TextBox(null);
                    BaseControl.SetFocus(TxtPledgeeBOID);
                }
                else
                {
                    Set_Client_Pledgee_TextBox(lst[0]);
                    // The pledgee name is only requested when PledgeData holds a pledgee BOID
                    // after the first client's details have been applied.
                    if (!string.IsNullOrWhiteSpace(PledgeData.CPLEDGEEBOID))
                    {
                        IsLoading = true;
                        this.mTransactionsSrvClient.ExternalMPGetPledgeeNameCompleted += new EventHandler<ExternalMPGetPledgeeNameCompletedEventArgs>(this._TransactionsSrvClient_ExternalMPGetPledgeeNameCompleted);
                        this.mTransactionsSrvClient.ExternalMPGetPledgeeNameAsync(cboFirms.SelectedFirmNumber, PledgeData.CPLEDGEEBOID);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the ISIN details in _ISINDetails and then starts the holding details request, so
        /// the holdings are always loaded after the ISIN list.
        /// </summary>
        private void Helpers_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            this.mHelpersSrvClient.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(this.Helpers_GetISINDetailsCompleted);
            this.IsLoading = false;
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            else
            {
                this._ISINDetails = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                GetHoldingDetails();
            }
        }

        private void Transaction_GetHoldingDetailsCompleted(object sender, GetHoldingDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            this.mTransactionsSrvClient.GetHoldingDetailsCompleted -= new EventHandler<GetHoldingDetailsCompletedEventArgs>(this.Transaction_GetHoldingDetailsCompleted);
            // On failure the pledger fields are cleared and focus returns to the pledger BOID box
            // so it can be entered again.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                Set_Client_Pledgee_TextBox(null);
                SetFocus(this.TxtPledgerBOID);
            }
            else
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                DgvHoldingData = listContainer.GetSourceOfType<List<ExternalMarginPledgeHoldingSC>>(0).ToObservableCollection<ExternalMarginPledgeHoldingSC>();
                if (DgvHoldingData.HasRows())
                    gridViewDemat.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// IsLoading is not reset in this handler.
        /// </summary>
        private void Transaction_CheckPRFNoForExternalMarginCompleted(object sender, CheckPRFNoForExternalMarginCompletedEventArgs e)
        {
            this.mTransactionsSrvClient.CheckPRFNoForExternalMarginCompleted -= new EventHandler<CheckPRFNoForExternalMarginCompletedEventArgs>(this.Transaction_CheckPRFNoForExternalMarginCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (Operation.CurrFormState == FormStates.Verify)
            {
                SetValues(new ExternalMarginPledgeSC
                {
                    NFIRMNUMBER = this.cboFirms.SelectedFirmNumber,
                    NSERIALNO = this.PledgeData.PRFNO
                }, "Fetch", null);
            }
            else if (e.Result)
            {
                MyMessageBox mymsgBox = MyMessageHelper.ShowAlertMessage("Revoke details already processed for the entered prf no.", null);
                SetFocus(this.TxtPRFNo);
            }
        }

        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            this.mHelpersSrvClient.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(this._HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageBox mymsgBox = MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                string strCompDate = e.Result;
                // The date is read from the 11 characters after the first colon in the returned
                // string. If there is no colon, IndexOf returns -1 and reading starts at position
                // 0.
                DateTime validDate = Convert.ToDateTime(strCompDate.Substring(strCompDate.IndexOf(':') + 1, 11));
                // Only the date part of the receipt date is compared with the earliest allowed
                // date. The outcome is stored in _IsErrorOccured and _ErrorMsg for later checks.
                if (PledgeData.DDATEOFRECEIPT.Date < validDate)
                {
                    MyMessageBox mymsgBox = MyMessageHelper.ShowAlertMessage("Back date is not allowed beyond 5 working days from the current working day.", null);

                    this._ErrorMsg = "Back date is not allowed beyond 5 working days from the current working day.";
                    this._IsErrorOccured = true;
                }
                else
                {
                    this._IsErrorOccured = false;
                }
            }
        }
#endregion
    }
}
