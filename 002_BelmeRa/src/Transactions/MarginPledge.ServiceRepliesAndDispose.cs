/*
 * Handles the asynchronous service replies for the margin pledge form and tears the form down
 * again. Each completion handler first removes itself from its proxy event, reports a service
 * error and stops if the call failed, and otherwise turns the compressed result into a list with
 * Decompressor.DeSerialize. That list then either fills one entry field directly or is handed to
 * the shared SearchPanel for the user to pick a row. The branch depends on state set when the
 * request was made: mUccParams for UCC lookups and a bool UserState for reason codes. Dispose
 * aborts both service proxies, detaches the handlers wired on them and on the form's controls, and
 * drops the control references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters;
using Model = BelmeRa.Model;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Transactions;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MarginPledge.xaml
    /// </summary>
    public partial class MarginPledge : BaseControl, IBaseControl
    {
        /// <summary>
        /// Reply to the PRF-number check. Its meaning depends on the form state: in lookup-edit the
        /// number is expected to exist and the pledge is loaded, while in other states a true
        /// result means the number is already taken.
        /// </summary>
        void Transaction_CheckPRFNoForMarginCompleted(object sender, CheckPRFNoForMarginCompletedEventArgs e)
        {
            // Removing the handler first makes the subscription one-shot. Each check has to add it
            // again, and repeated requests do not stack extra calls onto later replies.
            TransactionsSrv.CheckPRFNoForMarginCompleted -= new EventHandler<CheckPRFNoForMarginCompletedEventArgs>(Transaction_CheckPRFNoForMarginCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // In lookup-edit the check's result is not read at all. The pledge series is requested
            // by firm number and PRF number taken from PledgeData.
            if (ctlFormOperation.CurrFormState == FormStates.LookupEdit)
            {
                // LookupBO.MarginPledge tells PledgeSeries which lookup this is, so the reply it
                // triggers is routed to the margin pledge load.
                PledgeSeries(new MarginPledgeSC
                {
                    NFIRMNUMBER = cboDpId.SelectedFirmNumber,
                    NSERIALNO = PledgeData.PRFNO
                }, LookupBO.MarginPledge);
            }
            else if (e.Result)
            {
                // Reached only outside lookup-edit when the service reports the PRF number as
                // present. A false result falls through with nothing shown, which lets entry
                // continue.
                MyMessageBox mymessagebox = MyMessageHelper.ShowAlertMessage(Resources.PRFNoExists_Err);
                SetFocus(txtPRFNo);
            }
        }

        /// <summary>
        /// Handles every UCC lookup. The branch is chosen from mUccParams as it stands when the reply
        /// arrives, so mUccParams must not be changed between the request and this completion.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            // IsLoading is cleared before the error test, so the busy state ends on a failed call
            // as well as on a good one.
            HelpersSrv.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                // The five option values in Resources are distinct strings, so for one COPTION
                // value just one of these blocks applies. An option value matching none of them
                // leaves the reply unused, with only IsLoading cleared.
                if (mUccParams.COPTION == Resources.GetUCCINFODetails)
                {
                    mCurrentCCMIDSC = null;
                    // The earlier list is dropped first, so a reply that deserializes to null
                    // leaves the field null rather than holding the previous lookup's rows.
                    mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                    // A null list is treated as "nothing found". The CMID selection is cleared and
                    // the grid editor for the POAPledge column is reopened so the user can type
                    // again.
                    if (mCurrentCCMIDSC == null)
                    {
                        ShowInformation(Resources.CCMId_Info);
                        SetSelectedCMID(null);
                        dgvISINView.ShowEditor(Resources.POAPledge);
                    }
                    else
                    {
                        // When CCALLFROM names the grid column itself, the user typed a value and
                        // it is being checked. Otherwise the search button was used and the rows
                        // are offered for picking.
                        if (mUccParams.CCALLFROM == Resources.POAPledge)
                        {
                            // Count > 0 guarantees FirstOrDefault returns an element, so only the
                            // first match is used. An empty list is handled the same way as a null
                            // one.
                            if (mCurrentCCMIDSC.Count > 0)
                            {
                                UCCCMID uccCmId = mCurrentCCMIDSC.FirstOrDefault();
                                SetSelectedCMID(uccCmId);
                            }
                            else
                            {
                                ShowInformation(Resources.CCMId_Info);
                                SetSelectedCMID(null);
                                dgvISINView.ShowEditor(Resources.POAPledge);
                            }
                        }
                        else
                        {
                            // The second argument names the key column the search panel shows for
                            // the CMID rows. A pick comes back through
                            // SearchPanel_RowSearchedClicked.
                            SearchPanel.Initialize(mCurrentCCMIDSC, "CCMID");
                            SearchPanel.ShowSearchPanel();
                        }
                    }
                }
                // The exchange, commodity and segment blocks below follow the CMID pattern. The
                // exchange and commodity setters also receive mUccParams along with the chosen
                // row.
                if (mUccParams.COPTION == Resources.GetUCCINFODetails_CCCEXCH)
                {
                    mCurrentCCCEXCHSC = null;
                    mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);
                    if (mCurrentCCCEXCHSC == null)
                    {
                        ShowInformation(Resources.CCCEXCHID_Info);
                        SetSelectedExchange(null, mUccParams);
                        dgvISINView.ShowEditor(Resources.POAExchagePledge);
                    }
                    else if (mUccParams.CCALLFROM == Resources.POAExchagePledge)
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            UCCCEXCH uccExchange = mCurrentCCCEXCHSC.FirstOrDefault();
                            SetSelectedExchange(uccExchange, mUccParams);
                        }
                        else
                        {
                            ShowInformation(Resources.CCCEXCHID_Info);
                            SetSelectedExchange(null, mUccParams);
                            dgvISINView.ShowEditor(Resources.POAExchagePledge);
                        }
                    }
                    else
                    {
                        // For exchange rows the key column is taken from LookupBO.PRFProfiles as
                        // its enum name, not from a literal like the other blocks.
                        SearchPanel.Initialize(mCurrentCCCEXCHSC, LookupBO.PRFProfiles.ToString());
                        SearchPanel.ShowSearchPanel();
                    }
                }
                // Commodity lookups fill the clearing-id field. The POAPledge, POAExchagePledge,
                // CommodityCode, POAClientCategory and POAClientType constants double as CCALLFROM
                // markers and as the grid column whose editor is reopened.
                if (mUccParams.COPTION == Resources.GetCOMMODITYDETAILS)
                {
                    mCurrentCcId = null;
                    mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                    if (mCurrentCcId == null)
                    {
                        ShowInformation(Resources.CommodityId_Info);
                        SetSelectedClearingId(null, mUccParams);
                        dgvISINView.ShowEditor(Resources.CommodityCode);
                    }
                    else if (mUccParams.CCALLFROM == Resources.CommodityCode)
                    {
                        if (mCurrentCcId.Count > 0)
                        {
                            UCCCCCID uccClearingHouse = mCurrentCcId.FirstOrDefault();
                            SetSelectedClearingId(uccClearingHouse, mUccParams);
                        }
                        else
                        {
                            ShowInformation(Resources.CommodityId_Info);
                            SetSelectedClearingId(null, mUccParams);
                            dgvISINView.ShowEditor(Resources.CommodityCode);
                        }
                    }
                    else
                    {
                        // Commodity rows are listed in the search panel by their NCCID column.
                        SearchPanel.Initialize(mCurrentCcId, "NCCID");
                        SearchPanel.ShowSearchPanel();
                    }
                }


                // A segment lookup re-edits the POAClientCategory column when nothing is found,
                // and lists rows by CSEGMENTCODE when searching.
                if (mUccParams.COPTION == Resources.GetUCCinfoDetail_SEGMENT)
                {
                    mCurrentCCSEGMENT = null;
                    mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                    if (mCurrentCCSEGMENT == null)
                    {
                        ShowInformation(Resources.CCSEGMENT_Info);
                        SetSelectedSegment(null);
                        dgvISINView.ShowEditor(Resources.POAClientCategory);
                    }
                    else if (mUccParams.CCALLFROM == Resources.POAClientCategory)
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            UCCSEGMENT uccSegment = mCurrentCCSEGMENT.FirstOrDefault();
                            SetSelectedSegment(uccSegment);
                        }
                        else
                        {
                            ShowInformation(Resources.CCSEGMENT_Info);
                            SetSelectedSegment(null);
                            dgvISINView.ShowEditor(Resources.POAClientCategory);
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCSEGMENT, "CSEGMENTCODE");
                        SearchPanel.ShowSearchPanel();
                    }
                }
                // A TMID lookup re-edits the POAClientType column when nothing is found. Its null
                // test wraps the CCALLFROM test instead of chaining with else, but the outcomes
                // match the other blocks.
                if (mUccParams.COPTION == Resources.GetUCCinfoDetail_TMID)
                {
                    mCurrentCCCTMID = null;
                    mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);

                    // Example: a typed TMID whose reply deserializes to null shows CCTMID_Info,
                    // clears the TMID with SetSelectedTMID(null) and reopens the POAClientType
                    // editor.
                    if (mCurrentCCCTMID == null)
                    {
                        ShowInformation(Resources.CCTMID_Info);
                        SetSelectedTMID(null);
                        dgvISINView.ShowEditor(Resources.POAClientType);
                    }
                    else
                    {
                        if (mUccParams.CCALLFROM == Resources.POAClientType)
                        {
                            if (mCurrentCCCTMID.Count > 0)
                            {
                                UCCTMID uccTmId = mCurrentCCCTMID.FirstOrDefault();
                                SetSelectedTMID(uccTmId);
                            }
                            else
                            {
                                ShowInformation(Resources.CCTMID_Info);
                                SetSelectedTMID(null);
                                dgvISINView.ShowEditor(Resources.POAClientType);
                            }

                        }
                        else
                        {
                            // Search mode lists the TMID rows by their CTMID column.
                            SearchPanel.Initialize(mCurrentCCCTMID, "CTMID");
                            SearchPanel.ShowSearchPanel();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reply to a reason-code request. The bool in e.UserState chooses between offering a
        /// search list (false) and checking a code typed into txtReasonCode (true).
        /// </summary>
        void _HelpersSrvClient_GetPOAReasonCodeListCompleted(object sender, GetPOAReasonCodeListCompletedEventArgs e)
        {
            // Cleared before the error check, so the busy state ends whether or not the call
            // fails.
            IsLoading = false;
            HelpersSrv.GetPOAReasonCodeListCompleted -= new EventHandler<GetPOAReasonCodeListCompletedEventArgs>(_HelpersSrvClient_GetPOAReasonCodeListCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {

                // UserState is unboxed to bool, so each request must pass a bool as its state. A
                // null or non-bool state throws here.
                if (!(bool)e.UserState)
                {
                    // The list is kept in _ReasonCode, outside this method, because the search
                    // panel is built from it and the later pick is made among these rows.
                    _ReasonCode = Decompressor.DeSerialize<List<POAReasonCodeSC>>(e.Result);
                    // Only null is rejected in search mode. An empty list still opens the search
                    // panel, just with no rows.
                    if (_ReasonCode == null)
                    {
                        ShowInformation(Resources.InvalidCodeValidMessage);
                        return;
                    }
                    // LookupBO.ReasonCode is passed as the key so the picked row can be told apart
                    // in SearchPanel_RowSearchedClicked.
                    SearchPanel.Initialize(_ReasonCode, LookupBO.ReasonCode);
                    SearchPanel.ShowSearchPanel();
                }
                else
                {
                    // Validation mode uses a local list and does not touch _ReasonCode, so an
                    // earlier search list stays as it was.
                    var reasonCodeSCs = Decompressor.DeSerialize<List<POAReasonCodeSC>>(e.Result);
                    // A rejected code clears the reason fields through SetPoaReasonCode(null) and
                    // moves focus back to txtReasonCode, so the user has to re-enter it.
                    if (reasonCodeSCs == null || !reasonCodeSCs.HasRows())
                    {
                        MyMessageBox mymessagebox = MyMessageHelper.ShowAlertMessage(Resources.InvalidCodeValidMessage);
                        SetPoaReasonCode(null);
                        SetFocus(txtReasonCode);
                        return;
                    }
                    else
                    {
                        // The first matching row is taken as the code's details. Any further rows
                        // are ignored.
                        SetPoaReasonCode(reasonCodeSCs[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Method to dispose the object from memory with all event registers
        /// </summary>
        public void Dispose()
        {
            // Each service client is checked for null and set to null afterwards, so this block is
            // skipped for a client that was never created or was already released.
            if (TransactionsSrv != null)
            {
                // Abort ends the proxy's channel at once without waiting for calls still in
                // flight. The handlers are then removed so the proxy's event lists no longer refer
                // to this control.
                TransactionsSrv.Abort();
                // A new delegate removes the earlier one because delegate equality compares target
                // and method. This list must name every handler ever added to this proxy, or the
                // control stays referenced.
                TransactionsSrv.MPGetPledgeeNameCompleted -= new EventHandler<MPGetPledgeeNameCompletedEventArgs>(_TransactionsSrvClient_MPGetPledgeeNameCompleted);
                TransactionsSrv.CheckPRFNoForMarginCompleted -= new EventHandler<CheckPRFNoForMarginCompletedEventArgs>(Transaction_CheckPRFNoForMarginCompleted);
                TransactionsSrv.GetHoldingDetailsCompleted -= new EventHandler<GetHoldingDetailsCompletedEventArgs>(Transaction_GetHoldingDetailsCompleted);
                TransactionsSrv.CheckISINDetailsCompleted -= new EventHandler<CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
                TransactionsSrv.SaveMarginPledgeDetailsCompleted -= new EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveMarginPledgeDetailsCompleted);
                TransactionsSrv.GetMarginPledgeDetailsCompleted -= new EventHandler<GetMarginPledgeDetailsCompletedEventArgs>(Transaction_GetMarginPledgeDetailsCompleted);
                TransactionsSrv.MPGetBONameCompleted -= new EventHandler<MPGetBONameCompletedEventArgs>(Transaction_MPGetBONameCompleted);
                TransactionsSrv = null;
            }
            // Same release order for the helpers proxy: abort, then remove the four completion
            // handlers it can raise.
            if (HelpersSrv != null)
            {
                HelpersSrv.Abort();
                HelpersSrv.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
                HelpersSrv.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                HelpersSrv.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                HelpersSrv.GetPOAReasonCodeListCompleted -= new EventHandler<GetPOAReasonCodeListCompletedEventArgs>(_HelpersSrvClient_GetPOAReasonCodeListCompleted);
                HelpersSrv = null;
            }
            // Unlike the service clients, the controls below are used without null checks. This
            // part relies on them still being set when Dispose runs.
            dgvHoldingView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvHoldingView_RowDoubleClick);
            dgvISINView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvISINView_PreviewKeyPressed);
            dgvISINView.CellValueChanged -= new CellValueChangedEventHandler(DgvISINView_CellValueChanged);
            dgvISINView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvISINView_GridRowStateChanged);
            dgvISINView.ValidateRow -= new GridRowValidationEventHandler(DgvISINView_ValidateRow);
            cboType.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(CboType_SelectedIndexChanged);
            dtpEffective.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpEffective_Validate);
            dtpExpiry.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpExpiry_Validate);
            dtpSetup.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpSetup_Validate);
            optLockIn.Checked -= new RoutedEventHandler(OptLockIn_Checked);
            optFree.Checked -= new RoutedEventHandler(OptFree_Checked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            txtPledgeeBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtPledgeeBOID_Validate);
            txtPledgerBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtPledgerBOID_Validate);
            txtPledgerBOID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtPledgerBOID_SearchClicked);
            txtPRFNo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtPRFNo_Validate);
            // ctlFormOperation is detached before it is set to null further down, because the completion
            // handlers read ctlFormOperation.CurrFormState.
            ctlFormOperation.FormStateChanged -= new EventHandler<FormStateChangedArgs>(CRUD_FormStateChanged);
            // The search and validate handlers of txtRecNo are removed by the names
            // txtSequenceNo_SearchClicked and txtSequenceNo_Validate, which are the methods they
            // were attached with.
            txtRecNo.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtSequenceNo_SearchClicked);
            txtRecNo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtSequenceNo_Validate);

            // ItemsSource is cleared while the reference is still held, so the control lets go of
            // its bound list before the field itself is dropped.
            cboDpId.ItemsSource = null;
            cboDpId = null;
            cboType.ItemsSource = null;
            cboType = null;
            cboAction.ItemsSource = null;
            cboAction = null;
            // The grid's data is unbound first, then both the view and the grid fields are
            // cleared. The view was needed above to detach its handlers.
            dgvISIN.ItemsSource = null;
            dgvISINView = null;
            dgvISIN = null;
            dgvHolding.ItemsSource = null;
            dgvHoldingView = null;
            dgvHolding = null;
            grdLayout = null;
            grpHeader = null;
            lblDpId = null;
            lblType = null;
            lblAction = null;
            lblPledgeeBOID = null;
            txtPledgeeBOID = null;
            lblPledgerBOID = null;
            txtPledgerBOID = null;
            txtPRFNo = null;
            lblPRFNo = null;
            lblPledgerName = null;
            txtPledgerName = null;
            lblPledgeeName = null;
            txtPledgeeBOName = null;
            lblAgreementNo = null;
            txtAgreementNo = null;
            lblClosureDate = null;
            dtpClosure = null;
            lblPledgeValue = null;
            txtPledgeValue = null;
            lblCMID = null;
            txtCMID = null;
            lblExchangeCode = null;
            txtExchangeCode = null;
            lblCommodityCode = null;
            txtCommodityCode = null;
            lblClientCategory = null;
            txtClientCategory = null;
            lblClientType = null;
            txtClientType = null;
            lblSegment = null;
            txtSegment = null;
            lblTMID = null;
            txtTMID = null;
            lblOrderNo = null;
            txtOrderNo = null;
            lblRemarks = null;
            txtRemarks = null;
            lblReasonCode = null;
            lblReasonName = null;
            txtReasonName = null;
            grpEntry = null;
            // From here on the form-state control is gone, so no code that reads CurrFormState may
            // run after Dispose.
            ctlFormOperation = null;
            lblEffective = null;
            lblExpiry = null;
            dtpEffective = null;
            dtpExpiry = null;
            lblSetup = null;
            dtpSetup = null;
            lblLockIn = null;
            lblLockInDate = null;
            dtpLockIn = null;
            lblQuantity = null;
            txtQuantity = null;
            lblISIN = null;
            txtISIN = null;
            lblISINName = null;
            txtISINName = null;
            lblFreeBalance = null;
            txtFreeBalance = null;
            grpGridView = null;
            grpHolding = null;
            GroupBox1 = null;
            stkButtons = null;
            stkOptions = null;
            rdgStatus = null;
            optFree = null;
            optLockIn = null;
            // PledgeData is read by Transaction_CheckPRFNoForMarginCompleted in lookup-edit. This
            // is safe here only because that handler was detached above.
            PledgeData = null;
            lblRecNo = null;
            lblSequenceNo = null;
            txtRecNo = null;
            // The cached UCC data and revoke-instruction lists are released along with the pledge
            // list, so nothing loaded earlier survives disposal.
            UCCClientInfoSCP = null;
            mtblRevokeInstruction = null;
            lstRevokeInstruction = null;
            lstForUcc = null;
            MarginPledgeList = null;
            lblReason = null;
            txtReasonCode = null;
            txtSequenceNo = null;
            lblStatus = null;
            txtStatus = null;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Resources
        {
            /// <summary>
            /// Each constant's value is its own name. For example, Resources.CommodityCode is the
            /// string "CommodityCode", and that string is what CCALLFROM and COPTION are compared
            /// with above. Inside MarginPledge this nested class is what the name Resources refers
            /// to.
            /// </summary>
            internal const string CCCEXCHID_Info = nameof(CCCEXCHID_Info);
            internal const string CCMId_Info = nameof(CCMId_Info);
            internal const string CCSEGMENT_Info = nameof(CCSEGMENT_Info);
            internal const string CCTMID_Info = nameof(CCTMID_Info);
            internal const string CommodityCode = nameof(CommodityCode);
            internal const string CommodityId_Info = nameof(CommodityId_Info);
            internal const string GetCOMMODITYDETAILS = nameof(GetCOMMODITYDETAILS);
            internal const string GetUCCINFODetails = nameof(GetUCCINFODetails);
            internal const string GetUCCINFODetails_CCCEXCH = nameof(GetUCCINFODetails_CCCEXCH);
            internal const string GetUCCinfoDetail_SEGMENT = nameof(GetUCCinfoDetail_SEGMENT);
            internal const string GetUCCinfoDetail_TMID = nameof(GetUCCinfoDetail_TMID);
            internal const string InvalidCodeValidMessage = nameof(InvalidCodeValidMessage);
            internal const string POAClientCategory = nameof(POAClientCategory);
            internal const string POAClientType = nameof(POAClientType);
            internal const string POAExchagePledge = nameof(POAExchagePledge);
            internal const string POAPledge = nameof(POAPledge);
            internal const string PRFNoExists_Err = nameof(PRFNoExists_Err);
        }
    }
}
