/*
 * The partial class turns the margin pledge screen's asynchronous service replies and form-state
 * changes into screen data and button states. Each call subscribes a handler before it starts, and
 * most handlers remove themselves, clear IsLoading, show any service error and return early.
 * Otherwise they deserialize the reply into the grids or PledgeData. The client lookup feeds the
 * BO-name call, which fills the holdings and UCC grids. A save triggers a re-read and a filtered
 * reload, and the details callback branches on UserState ("filter", "SEARCH", or otherwise a full
 * detail load). Reason codes are held in _ReasonCode and matched by description.
 */
#pragma warning disable 1591

namespace BelmeRa.Transactions
{
    using AppControls;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Validation;
    using DevExpress.Xpf.Grid;
    using BelmeRa.HelpersRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.Model.Transactions;
    using BelmeRa.TransactionsRef;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MarginPledge.xaml
    /// </summary>
    public partial class MarginPledge : BaseControl
    {
        /// <summary>
        /// Maps the CRUD control's state onto CurrPledgeMode. The idle state becomes
        /// PledgeModes.View and any other state uses its enum name, so AddingNew gives "AddingNew".
        /// </summary>
        private void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)
        {
            if (e.CurrentFormState == FormStates.Undefined)
            {
                // Refresh is only switched off here; nothing in this handler turns it back on for
                // the other states.
                ctlFormOperation.SetEnable(ButtonType.Refresh, false);
            }
            CurrPledgeMode = e.CurrentFormState == FormStates.IsIdeal ? PledgeModes.View : e.CurrentFormState.ToString();
        }


        /// <summary>
        /// Uses the cached _ReasonCode list when it exists, otherwise requests it from the helpers
        /// service. Only the cached branch clears IsLoading itself.
        /// </summary>
        private void GetReasonCode()
        {
            IsLoading = true;

            if (_ReasonCode == null)
            {
                // The handler is attached before the async call starts so the reply has a
                // subscriber when it arrives.
                HelpersSrv.GetPOAReasonCodeListCompleted += new EventHandler<GetPOAReasonCodeListCompletedEventArgs>(_HelpersSrvClient_GetPOAReasonCodeListCompleted);
                HelpersSrv.GetPOAReasonCodeListAsync(cboDpId.SelectedFirmNumber, null, DEFAULT_REASON_CODE, false);
            }
            else
            {
                SearchDataNew(_ReasonCode, DEFAULT_REASON_CODE);
                IsLoading = false;
            }
        }
        /// <summary>
        /// Does nothing when PledgeData is null. A null code entry stores the literal "OTHER"
        /// rather than clearing CREASONCODE.
        /// </summary>
        private void SetPoaReasonCode(BelmeRa.Model.Masters.POAReasonCodeSC pOAReasonCodeSC)
        {
            if (PledgeData != null)
            {
                if (pOAReasonCodeSC != null)
                {
                    PledgeData.CREASONCODE = pOAReasonCodeSC.CREASONCODE;

                }
                else
                {
                    PledgeData.CREASONCODE = "OTHER";
                }
            }
        }
        /// <summary>
        /// Runs its checks only when the editor loses focus. Empty or whitespace input always
        /// passes. Other text is trimmed and compared exactly, case included, with each
        /// CDESCRIPTION.
        /// </summary>
        private void seReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {

                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    string ss = Convert.ToString(e.Value).Trim();

                    if (_ReasonCode != null)
                    {
                        if (!_ReasonCode.Any(c => c.CDESCRIPTION == ss))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter Valid Reason.";
                            // An unknown description resets the stored code to "OTHER" through
                            // SetPoaReasonCode(null) and keeps focus in the reason box.
                            SetPoaReasonCode(null);
                            SetFocus(txtReasonCode);
                            return;
                        }
                        else
                        {

                            // Any above proved at least one entry matches, so sc is non-null
                            // unless descriptions repeat, in which case SingleOrDefault throws.
                            var sc = _ReasonCode.Where(c => c.CDESCRIPTION == ss).SingleOrDefault();
                            SetPoaReasonCode(sc);

                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                    else
                    {
                        // With no list loaded yet, the typed text is accepted for now and the list
                        // is requested. PledgeData's reason code is not updated in this pass.
                        HelpersSrv.GetPOAReasonCodeListCompleted += new EventHandler<GetPOAReasonCodeListCompletedEventArgs>(_HelpersSrvClient_GetPOAReasonCodeListCompleted);
                        HelpersSrv.GetPOAReasonCodeListAsync(cboDpId.SelectedFirmNumber, null, DEFAULT_REASON_CODE, false);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the pledgee name from the reply. An empty or whitespace reply shows an alert and
        /// returns focus to the pledgee BOID box so it can be corrected.
        /// </summary>
        private void _TransactionsSrvClient_MPGetPledgeeNameCompleted(object sender, MPGetPledgeeNameCompletedEventArgs e)
        {
            IsLoading = false;

            TransactionsSrv.MPGetPledgeeNameCompleted -= _TransactionsSrvClient_MPGetPledgeeNameCompleted;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            if (!string.IsNullOrWhiteSpace(e.Result))
            {
                PledgeData.CPLEDGENAME = e.Result;
            }
            else
            {
                var msg = MyMessageHelper.ShowAlertMessage("Pledgee BOID not found!");
                BaseControl.SetFocus(txtPledgeeBOID);
            }
        }

        /// <summary>
        /// The reply is a compressed ListContainer carrying both the pledger's holdings and the UCC
        /// client rows.
        /// </summary>
        private void Transaction_MPGetBONameCompleted(object sender, MPGetBONameCompletedEventArgs e)
        {
            IsLoading = false;

            TransactionsSrv.MPGetBONameCompleted -= Transaction_MPGetBONameCompleted;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            var ds = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (txtPledgerBOID.Text != null)
            {
                DgvHoldingData = ds.GetSourceOfType<List<MarginPledgeHoldingSC>>().ToObservableCollection();
                DgvUcc = ds.GetSourceOfType<List<UCCClientInfoSC>>().ToObservableCollection();

                // Row handle 0 is focused only when a grid actually has rows.
                if (DgvHoldingData.HasRows()) dgvHoldingsView.FocusedRowHandle = 0;
                if (DgvUcc.HasRows()) dgvUCCView.FocusedRowHandle = 0;

                BaseControl.SetFocus(txtPledgeeBOID);
            }
        }

        /// <summary>
        /// This handler is not detached after running. UserState chooses the branch: "filter"
        /// reloads the master list, "SEARCH" passes the data to grid processing, and anything else
        /// loads one pledge in full.
        /// </summary>
        private void Transaction_GetMarginPledgeDetailsCompleted(object sender, GetMarginPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var ds = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (e.UserState != null && Convert.ToString(e.UserState) == "filter")
            {
                MarginPledgeList = ds.GetSourceOfType<List<MarginPledgeSC>>();
                GrdVwMasterSearchPanel.ItemsSource = MarginPledgeList;

                // Edit and Delete are allowed only while the master list has at least one row.
                if (MarginPledgeList == null || MarginPledgeList.Count == 0)
                {
                    ctlFormOperation.AllowEditing = false;
                    ctlFormOperation.AllowDeleting = false;
                }
                else
                {
                    ctlFormOperation.AllowEditing = true;
                    ctlFormOperation.AllowDeleting = true;
                    SearchDataNew(MarginPledgeList, "NPLEDGESEQUENCENO");
                }

                // Refresh re-runs the sequence search. DELETE re-selects the pledge whose
                // CREFERENCENO equals PledgeRefNo, or reports that none was found.
                if (CallFrom == "Refresh")
                {
                    SearchDataNew(MarginPledgeList, "NPLEDGESEQUENCENO");
                    return;
                }
                else if (CallFrom == "DELETE")
                {
                    if (MarginPledgeList != null && MarginPledgeList.Any(c => c.CREFERENCENO == PledgeRefNo))
                    {
                        var po = MarginPledgeList.Where(c => c.CREFERENCENO == PledgeRefNo).ToList().FirstOrDefault();
                        PledgeSeries(po, "AUTOSELECT", null);

                    }
                    else
                    {
                        ShowInformation("No Margin Pledge Deatils Found !");
                    }
                }

                return;
            }
            else if (e.UserState != null && Convert.ToString(e.UserState) == "SEARCH")
            {
                MarginPledgeGridDataProcessing(ds);

                return;
            }

            // Full detail load: ISIN, holding and UCC grids are replaced from the same container.
            DgvISINData = ds.GetSourceOfType<List<MarginPledgeISINSC>>().ToObservableCollection();
            DgvHoldingData = ds.GetSourceOfType<List<MarginPledgeHoldingSC>>().ToObservableCollection();
            DgvUcc = ds.GetSourceOfType<List<UCCClientInfoSC>>().ToObservableCollection();


            //START SPECIAL CASES ONLY
            txtPledgerBOID.Validate -= TxtPledgerBOID_Validate;
            // Both BOID validators are detached while PledgeData is replaced, so binding updates
            // do not trigger BOID lookups. No return sits between here and the re-attach at the
            // end.
            txtPledgeeBOID.Validate -= TxtPledgeeBOID_Validate;
            //END SPECIAL CASES ONLY
            MarginPledgeList = ds.GetSourceOfType<List<MarginPledgeSC>>();

            PledgeData = ds.GetSourceOfType<MarginPledgeDetailsSC>();

            if (PledgeData == null)
            {
                ShowInformation("No Record(s) found!");

                // An empty details object gives the bindings a non-null target when nothing was
                // found.
                PledgeData = new MarginPledgeDetailsSC();
            }
            else
            {
                // The loaded record is stamped with the current ProfileID.
                PledgeData.PRFNO = ProfileID;

                // In a defined form state, the record becomes editable with Refresh on only when
                // CheckCurrentCurrentScreenCondition passes. Otherwise the pending transaction is
                // committed and Refresh is turned off. The sequence number is locked in both
                // cases.
                if (ctlFormOperation.CurrFormState != FormStates.Undefined)
                {
                    if (CheckCurrentCurrentScreenCondition())
                    {
                        SetControlStatus(true, false);
                        ctlFormOperation.SetEnable(ButtonType.Refresh, true);

                        dgvISINView.ShowEditor(colISINCode.FieldName);
                    }
                    else
                    {
                        ctlFormOperation.CommitTransaction();
                        ctlFormOperation.SetEnable(ButtonType.Refresh, false);
                    }
                    txtSequenceNo.IsEnabled = false;
                }
                else if (selectedFirmSegment != ExchCDSL.CDSLNsdlCombined)
                {
                    // In the Undefined state for a segment other than the combined one, Save
                    // follows the screen condition, and Refresh is offered only for the CDSL-only
                    // segment. The combined segment leaves both buttons as they were.
                    if (CheckCurrentCurrentScreenCondition())
                    {
                        ctlFormOperation.SetEnable(ButtonType.Save, true);
                        ctlFormOperation.SetEnable(ButtonType.Refresh, selectedFirmSegment == ExchCDSL.CDSLOnly);
                    }
                    else
                    {
                        ctlFormOperation.SetEnable(ButtonType.Save, false);
                        ctlFormOperation.SetEnable(ButtonType.Refresh, false);
                    }
                }
            }

            txtPledgerBOID.Validate += TxtPledgerBOID_Validate;
            txtPledgeeBOID.Validate += TxtPledgeeBOID_Validate;
        }

        /// <summary>
        /// Runs after a save. It re-enables the holdings grid, locks both BOID boxes, re-reads the
        /// data and reloads the filtered list.
        /// </summary>
        private void Transaction_SaveMarginPledgeDetailsCompleted(object sender, SaveMarginPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            dgvHoldingsView.IsEnabled = true;
            //START SPECIAL CASES ONLY
            TransactionsSrv.SaveMarginPledgeDetailsCompleted -= Transaction_SaveMarginPledgeDetailsCompleted;
            //END SPECIAL CASES ONLY

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // On success the inputs are locked again. On error the method returns before this,
            // leaving the form editable.
            SetControlStatus(false, false);

            if (ctlFormOperation.CurrFormState == FormStates.AddingNew)
            {
                if (MarginPledgeList != null)
                {
                    if (MarginPledgeList.Count > 0)
                    {
                        // When adding, entries without a reference number are dropped from the
                        // master list before the re-read.
                        MarginPledgeList.RemoveAll(c => c.CREFERENCENO == null);
                    }
                }
                var r = CrudReadMethod();
            }

            if (ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious)
            {
                // Count() is re-evaluated each pass, and i-- compensates for DeleteRow shifting
                // later rows up. For example, if rows 2 and 3 are both DeleteCommited, row 2 is
                // deleted, i returns to 2, and the former row 3 is examined next.
                for (int i = 0; i < DgvISINData.Count(); i++)
                {
                    if (dgvISINView.GetRowState(i) == RowState.DeleteCommited)
                    {
                        dgvISINView.DeleteRow(i);
                        i--;
                    }
                }
            }

            ShowSavedSuccessfully(e.Result);

            this.txtPledgerBOID.IsEnabled = false;
            this.txtPledgeeBOID.IsEnabled = false;
            ctlFormOperation.SetEnable(ButtonType.Refresh, false);

            var r2 = dgvISINView.CommitEditing();

            // CrudReadMethod runs here for every successful save, so an AddingNew save calls it
            // twice.
            var r3 = CrudReadMethod();

            // "filter" is the same key the details callback uses to choose its master-list branch.
            PledgeSeries(null, "filter", "SAVE");
        }

        /// <summary>
        /// UserState carries the grid row handle as a boxed int. Any other type makes the cast
        /// throw before IsLoading is cleared.
        /// </summary>
        private void Transaction_CheckISINDetailsCompleted(object sender, CheckISINDetailsCompletedEventArgs e)
        {
            TransactionsSrv.CheckISINDetailsCompleted -= Transaction_CheckISINDetailsCompleted;

            var ss = (int)e.UserState;

            IsLoading = false;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            // A null result means the ISIN is not held by the pledger, so both the code cell and
            // the name cell of that row are cleared.
            if (e.Result == null)
            {
                ShowInformation("ISIN does not belongs to Pledger BOID", PledgeISINCodeClear);

                dgvISIN.SetCellValue(ss, colISINCode, null);
                dgvISIN.SetCellValue(ss, colISIN, null);

                return;
            }

            var ds = e.Result;

            // Only the first returned entry supplies the ISIN name and closing rate.
            dgvISIN.SetCellValue(ss, colISIN, ds[0].CISINNAME);
            dgvISIN.SetCellValue(ss, colISINClosingRate, ds[0].NCLOSINGRATE);

            // NCCID is copied only when UCC details have already been selected.
            if (mUccDetails != null)
            {
                dgvISIN.SetCellValue(ss, colNCCID, mUccDetails.NCCID);
            }

            if (DgvHoldingData != null && DgvHoldingData.Count > 0)
            {
                // The holding row with the same CISIN is flagged through Metadata and made the
                // current row of the holdings grid.
                var row = DgvHoldingData.Where(c => c.CISIN == ds[0].CISIN).FirstOrDefault();

                if (row != null)
                {
                    row.Metadata = true;
                    dgvHolding.CurrentItem = row;
                }
            }
        }

        /// <summary>
        /// UserState is a bool. False fills and opens the client search panel. True treats the
        /// reply as a lookup of a single client.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;

            HelpersSrv.GetClientListCompleted -= Helpers_GetClientListCompleted;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);

                return;
            }

            if ((bool)e.UserState == false)
            {
                _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                if (_Clients == null)
                {
                    ShowInformation("Client details not found.");
                    return;
                }

                SearchPanel.Initialize(_Clients, "NewAccordion");
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                var ds = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                // A null or empty lookup clears the selected client and moves focus to the pledgee
                // BOID box.
                if (ds == null || !ds.HasRows())
                {
                    var msg = MyMessageHelper.ShowAlertMessage("Client details not found.");
                    ClientSelected(null);
                    BaseControl.SetFocus(txtPledgeeBOID);
                    return;
                }

                // Only the first matching client is selected. When a pledgor BOID is present, its
                // BO name and holdings are requested next.
                ClientSelected(ds[0]);

                if (!string.IsNullOrWhiteSpace(PledgeData.CPLEDGORBOID))
                {
                    IsLoading = true;

                    TransactionsSrv.MPGetBONameCompleted += new EventHandler<MPGetBONameCompletedEventArgs>(Transaction_MPGetBONameCompleted);
                    TransactionsSrv.MPGetBONameAsync(cboDpId.SelectedFirmNumber, PledgeData.CPLEDGORBOID, null);
                }

            }
        }

        /// <summary>
        /// Stores the ISIN details before calling GetHoldingDetails, so the holdings request starts
        /// only after the ISIN list has arrived.
        /// </summary>
        private void Helpers_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            HelpersSrv.GetISINDetailsCompleted -= Helpers_GetISINDetailsCompleted;
            IsLoading = false;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            mISINDetailsData = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

            GetHoldingDetails();
        }

        private void Transaction_GetHoldingDetailsCompleted(object sender, GetHoldingDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            //START SPECIAL CASES ONLY
            TransactionsSrv.GetHoldingDetailsCompleted -= Transaction_GetHoldingDetailsCompleted;
            //END SPECIAL CASES ONLY
            if (e.Error != null)
            {
                // A failed holdings call clears the selected client and sends focus back to the
                // pledger BOID box for another entry.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                ClientSelected(null);
                BaseControl.SetFocus(txtPledgerBOID);
                return;
            }
            var ds = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The holdings grid is replaced as a whole. Focus moves to row handle 0 only when rows
            // came back.
            DgvHoldingData = ds.GetSourceOfType<List<MarginPledgeHoldingSC>>().ToObservableCollection();

            if (DgvHoldingData.HasRows()) dgvHoldingsView.FocusedRowHandle = 0;


        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class ExchCDSL
        {
            internal const string CDSLNsdlCombined = nameof(CDSLNsdlCombined);
            internal const string CDSLOnly = nameof(CDSLOnly);
        }
    }

}
