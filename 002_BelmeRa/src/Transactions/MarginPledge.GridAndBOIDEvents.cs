/*
 * Drives the pledge entry screen's ISIN grid and header editors: the F2 lookups, the writing of
 * lookup picks back into the focused row, row validation, sub-transaction numbering, copying
 * holdings into the grid, and the checks on the PRF number, both BO accounts, the setup date and
 * the pledge sequence number. Server work always follows one pattern: a completion handler is
 * subscribed on the service client, then the matching Async call is started, and the result
 * arrives in that handler. Fields such as mCurrentCCCEXCHSC, mUccParams, sequenceNo, _Clients and
 * MarginPledgeList are shared between these handlers. A holding double-click sets _IsinSelectedRow
 * before it adds a row, and row validation reads that field for its duplicate check. Two nested
 * classes hold the string keys compared and shown here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.TransactionsRef;
using BelmeRa.Model;
using BelmeRa.HelpersRef;
using DevExpress.Xpf.Editors;
using BelmeRa.Transactions;
using System.Windows.Input;
using BelmeRa.BLL;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MarginPledge.xaml
    /// </summary>
    public partial class MarginPledge : BaseControl, IBaseControl
    {
        #region Events

        /// <summary>
        /// Opens a lookup for the focused ISIN-grid cell on F2, chosen by the current column's
        /// field name. When the data is not yet loaded, it subscribes the completion handler before
        /// starting the Async call. Otherwise it reopens the lookup from the data already held,
        /// through SearchPanel_Load or LoadExchangeForEdit.
        /// </summary>
        private void DgvISINView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative handle means no ordinary data row has focus, so F2 does nothing there.
            if (dgvISINView.FocusedRowHandle < 0)
                return;
            if (e.KeyEventArgs.Key == Key.F2)
            {
                // The field-name constants are all distinct strings, so at most one of these
                // separate if blocks matches any column.
                if (dgvISIN.CurrentColumn.FieldName == AppConstants.ISIN_PROPERTY)
                {
                    if (mISINDetailsData == null)
                    {
                        // IsLoading is raised only on this path. The other lookups start their
                        // requests without it.
                        IsLoading = true;
                        HelpersSrv.GetISINDetailsCompleted += Helpers_GetISINDetailsCompleted;
                        HelpersSrv.GetISINDetailsAsync(cboDpId.SelectedFirmNumber, string.Empty);
                    }
                    else
                        SearchPanel_Load();

                    // F2 is marked handled only for the ISIN column. In the other branches the key
                    // still reaches the grid.
                    e.KeyEventArgs.Handled = true;
                }
                if (dgvISIN.CurrentColumn.FieldName == AppConstants.SCRIPSERIES_PROPERTY)
                {
                    if (mCurrentCCCEXCHSC == null)
                    {
                        // The securities lookup needs no row data. It passes the default exchange
                        // id constant and the firm number of Company.Current, not the one from the
                        // DP combo.
                        mUccParams = new UCCPARAMSC() { COPTION = AppConstants.SECURITIES_BLOCK_PROPERTY, CEXCHANGEDID = AppConstants.CEXCHANGEDID_PROPERTY };
                        HelpersSrv.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        HelpersSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUccParams);
                    }
                    else
                        LoadExchangeForEdit();
                }
                if (dgvISIN.CurrentColumn.FieldName == AppConstants.NCCID_PROPERTY)
                {
                    if (mCurrentCCCEXCHSC == null)
                    {
                        HelpersSrv.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        // The exchange-dependent lookups (clearing id, CMID, TMID) read the
                        // exchange id from the focused row. When it is null, no request is sent
                        // and the user gets EMPTY_EXCHANGEID.
                        MarginPledgeISINSC iSINDetails = dgvISIN.CurrentItem as MarginPledgeISINSC;
                        if (iSINDetails.CEXCHANGEDID != null)
                        {
                            mUccParams = new UCCPARAMSC() { COPTION = AppConstants.EXCHANGE_BLOCK_PROPERTY, CEXCHANGEDID = iSINDetails.CEXCHANGEDID };
                            HelpersSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUccParams);
                        }
                        else
                            ShowInformation(AppErrors.EMPTY_EXCHANGEID);
                    }
                    else
                        LoadExchangeForEdit();
                }

                if (dgvISIN.CurrentColumn.FieldName == AppConstants.CMID_PROPERTY)
                {
                    if (mCurrentCCCEXCHSC == null)
                    {
                        HelpersSrv.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        MarginPledgeISINSC iSINDetails = dgvISIN.CurrentItem as MarginPledgeISINSC;
                        if (iSINDetails.CEXCHANGEDID != null)
                        {
                            mUccParams = new UCCPARAMSC() { COPTION = AppConstants.CMID_BLOCK_PROPERTY, CEXCHANGEDID = iSINDetails.CEXCHANGEDID };
                            HelpersSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUccParams);
                        }
                        else
                            ShowInformation(AppErrors.EMPTY_EXCHANGEID);
                    }
                    else
                        LoadExchangeForEdit();
                }
                if (dgvISIN.CurrentColumn.FieldName == AppConstants.TMID_PROPERTY)
                {
                    if (mCurrentCCCEXCHSC == null)
                    {
                        HelpersSrv.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        MarginPledgeISINSC iSINDetails = dgvISIN.CurrentItem as MarginPledgeISINSC;
                        if (iSINDetails.CEXCHANGEDID != null)
                        {
                            mUccParams = new UCCPARAMSC() { COPTION = AppConstants.TMID_BLOCK_PROPERTY, CEXCHANGEDID = iSINDetails.CEXCHANGEDID };
                            HelpersSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUccParams);
                        }
                        else
                            ShowInformation(AppErrors.EMPTY_EXCHANGEID);
                    }
                    else
                        LoadExchangeForEdit();
                }

                // The segment lookup sends only its option, with no exchange id, and returns right
                // after the request.
                if (dgvISIN.CurrentColumn.FieldName == AppConstants.SEGMENT_CODE_PROPERTY)
                {
                    if (mCurrentCCCEXCHSC == null)
                    {
                        HelpersSrv.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        mUccParams = new UCCPARAMSC() { COPTION = AppConstants.SEGMENT_CODE_BLOCK_PROPERTY };
                        HelpersSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUccParams);
                        return;
                    }
                    LoadExchangeForEdit();
                }
            }
        }

        /// <summary>
        /// Writes the chosen CMID into the focused row, or sets it to null when nothing was picked.
        /// When the focused item is not a UCCSC, nothing changes.
        /// </summary>
        private void SetSelectedCMID(UCCCMID selectedItem)
        {
            UCCSC currentItem = dgvISIN.CurrentItem as UCCSC;
            if (currentItem != null)
            {
                if (selectedItem != null)
                {
                    currentItem.CCMID = selectedItem.CCMID;
                }
                else
                {
                    currentItem.CCMID = null;
                }
            }
        }

        /// <summary>
        /// Same as the CMID setter, but an empty pick clears CTMID to an empty string, not null.
        /// </summary>
        private void SetSelectedTMID(UCCTMID selectedItem)
        {
            UCCSC currentItem = dgvISIN.CurrentItem as UCCSC;
            if (currentItem != null)
            {
                if (selectedItem != null)
                {
                    currentItem.CTMID = selectedItem.CTMID;
                }
                else
                {
                    currentItem.CTMID = string.Empty;
                }
            }
        }

        /// <summary>
        /// Code and description are set or cleared together, so the row never keeps a description
        /// for a different segment.
        /// </summary>
        private void SetSelectedSegment(UCCSEGMENT selectedItem)
        {
            UCCSC currentItem = dgvISIN.CurrentItem as UCCSC;
            if (currentItem != null)
            {
                if (selectedItem != null)
                {
                    currentItem.CSEGMENTCODE = selectedItem.CSEGMENTCODE;
                    currentItem.CSEGMENTDESC = selectedItem.CSEGMENTDESC;
                }
                else
                {
                    currentItem.CSEGMENTCODE = string.Empty;
                    currentItem.CSEGMENTDESC = string.Empty;
                }
            }
        }

        /// <summary>
        /// Stores the picked exchange in the focused pledge row. A null pick restores the default
        /// exchange id constant, the same value the securities lookup sends.
        /// </summary>
        private void SetSelectedExchange(UCCCEXCH selectedItem, UCCPARAMSC setupParams)
        {
            MarginPledgeISINSC currentItem = dgvISIN.CurrentItem as MarginPledgeISINSC;
            if (currentItem != null)
            {
                if (selectedItem != null)
                {
                    currentItem.CEXCHANGEDID = selectedItem.CEXCHANGEID;

                    // Only a pick made from the scrip-series column touches the dependent ids. If
                    // the old and new values differ, CMID and TMID are reset to the dash constant
                    // and NCCID to 0. A new value of CM_PRO_NSCCL then sets NCCID to 11, and
                    // CM_USER_MCX sets it to 10. For example, old "X" and new CM_PRO_NSCCL give
                    // dash, dash, then NCCID 11.
                    if (setupParams.CCALLFROM == AppConstants.SCRIPSERIES_PROPERTY)
                    {
                        if (setupParams.COLDVALUE != setupParams.CNEWVALUE)
                        {
                            currentItem.CCMID = AppConstants.DASH_PROPERTY;
                            currentItem.CTMID = AppConstants.DASH_PROPERTY;
                            currentItem.NCCID = 0;
                        }

                        if (setupParams.CNEWVALUE == AppConstants.CM_PRO_NSCCL)
                            currentItem.NCCID = 11;

                        if (setupParams.CNEWVALUE == AppConstants.CM_USER_MCX)
                            currentItem.NCCID = 10;
                    }
                }
                else
                    currentItem.CEXCHANGEDID = AppConstants.CEXCHANGEDID_PROPERTY;
            }
        }

        /// <summary>
        /// A null pick clears the clearing id to 0. setupParams is not read here.
        /// </summary>
        private void SetSelectedClearingId(UCCCCCID selectedItem, UCCPARAMSC setupParams)
        {
            UCCSC currentItem = dgvISIN.CurrentItem as UCCSC;
            if (currentItem != null)
            {
                if (selectedItem != null)
                    currentItem.NCCID = selectedItem.nclearinghouseid;
                else
                    currentItem.NCCID = 0;
            }
        }

        /// <summary>
        /// Stamps each row that changes state with the running sub-transaction number. In AddingNew
        /// the counter rises on every event. In UpdatingPrevious it rises only when the row state
        /// is None and the row has no errors. In any other case the row gets the current value
        /// unchanged. For example, with sequenceNo 3 in AddingNew, the row receives 4.
        /// </summary>
        private void DgvISINView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            // A direct cast, so a NewItem of another type throws, while a null NewItem skips the
            // stamping.
            MarginPledgeISINSC item = (MarginPledgeISINSC)e.NewItem;
            if (item != null)
            {
                if ((e.RowState == RowState.None && (!e.HasErrors && ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious)) || ctlFormOperation.CurrFormState == FormStates.AddingNew)
                {
                    sequenceNo++;
                }
                item.NSUBTRANSACTION = sequenceNo;
            }
        }

        /// <summary>
        /// The duplicate check runs only when a holding double-click has just added a new row.
        /// mSelectedISIN is set to the validated row even when it is not a pledge row.
        /// </summary>
        private void DgvISINView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            int rowHandle = e.RowHandle;
            MarginPledgeISINSC rowUpdated = e.Row as MarginPledgeISINSC;
            mSelectedISIN = e.Row as MarginPledgeISINSC;
            if (rowUpdated == null)
                return;
            if (SearchPanel.IsOpen)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            if (_IsinSelectedRow == null)
                return;

            // Any row in DgvISINData carrying the remembered ISIN marks the row invalid.
            // _IsinSelectedRow is then cleared, so the next validation of that row reaches the
            // early return and passes. For example, with _IsinSelectedRow "X" and a grid row
            // holding "X", the first pass fails and a later pass succeeds.
            if (DgvISINData.Count(x => x.CISINCODE == _IsinSelectedRow) > 0)
            {
                e.IsValid = false;
                e.ErrorContent = AppErrors.DUPLICATE_ISIN_FOUND;
                _IsinSelectedRow = null;
                return;
            }
            e.IsValid = true;
           e.ErrorContent = null;
        }

        /// <summary>
        /// Copies a double-clicked holding into the ISIN grid, but only while adding or updating.
        /// _IsinSelectedRow is cleared first, so only the path that appends a row arms the
        /// duplicate check in row validation.
        /// </summary>
        private void DgvHoldingView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            _IsinSelectedRow = null;
            if (ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious || ctlFormOperation.CurrFormState == FormStates.AddingNew)
            {
                PledgeHoldingSC holdingDetails = dgvHolding.CurrentItem as PledgeHoldingSC;
                if (holdingDetails != null)
                {
                    int rowHandle = dgvISINView.FocusedRowHandle;
                    // Reuses the first None-state row whose ISIN is blank before creating a new
                    // one, so repeated double-clicks fill an empty row and do not stack blanks.
                    List<PledgeISINSC> emptyRow = dgvISINView.GetRowStates<PledgeISINSC>(RowState.None);
                    PledgeISINSC item = null;
                    foreach (var row in emptyRow)
                    {
                        if (string.IsNullOrWhiteSpace(row.CISINCODE))
                        {
                            item = row;
                            break;
                        }
                    }

                    if (item == null)
                    {
                        item = new PledgeISINSC();
                        // The ISIN is remembered before AddNewEmptyRow, so the row validation that
                        // follows can compare it with DgvISINData.
                        _IsinSelectedRow = holdingDetails.CISINCODE;
                        dgvISINView.AddNewEmptyRow(item);
                    }

                    item.CISINCODE = holdingDetails.CISINCODE;
                    item.CISINSHORTNAME = holdingDetails.CISINSHORTNAME;
                    item.NQUANTITY = holdingDetails.NHOLDINGQTY;
                    item.CLRATE = holdingDetails.NCLOSINGRATE;
                    // Pledge value is closing rate times quantity, for example 12.5 × 40 = 500. A
                    // null rate or quantity converts to 0, which makes the value 0.
                    double _CLRate = Convert.ToDouble(item.CLRATE);
                    double _NQuant = Convert.ToDouble(item.NQUANTITY);
                    item.NPLEDGEVALUE = _CLRate * _NQuant;
                    // Opens the ISIN cell editor and validates it at once, so the grid's
                    // validation handlers run on the copied values.
                    dgvISINView.ShowEditor(AppConstants.CISINCODE_PROPERTY);

                    dgvISINView.ValidateEditor();
                }
            }

        }

        #endregion

        #region Others
        /// <summary>
        /// Fires on value change and again on lost focus, and each fires its own PRF check. The
        /// editor is marked valid here, and the server check reports through its completion
        /// handler. Convert.ToInt32 throws on text that is not numeric.
        /// </summary>
        private void TxtPRFNo_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == UpdateEditorSource.EditValueChanged || e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    ProfileID = Convert.ToInt32(e.Value);
                    TransactionsSrv.CheckPRFNoForMarginCompleted += Transaction_CheckPRFNoForMarginCompleted;
                    TransactionsSrv.CheckPRFNoForMarginAsync(Convert.ToInt32(e.Value), cboDpId.SelectedFirmNumber);
                }
            }
        }

        private void TxtPledgeeBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.EditValueChanged)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // The comparison uses the value being validated against the bound pledgor account.
                    // Equal pledgor and pledgee accounts stop the pledgee name lookup.
                    if (PledgeData.CPLEDGORBOID == Convert.ToString(e.Value))
                    {
                        ShowInformation(AppErrors.DPID_SAME);
                        SetFocus(txtPledgeeBOID);
                        return;
                    }
                    // IsLoading is raised before the name lookup starts. The lookup runs only on a
                    // value change, not on lost focus.
                    IsLoading = true;
                    TransactionsSrv.MPGetPledgeeNameCompleted += _TransactionsSrvClient_MPGetPledgeeNameCompleted;
                    TransactionsSrv.MPGetPledgeeNameAsync(cboDpId.SelectedFirmNumber, Convert.ToString(e.Value));
                }
            }
        }


        private void TxtPledgerBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.EditValueChanged)
                {
                    // The typed value is first normalised to a full BOID for the selected company,
                    // and the later checks compare that form.
                    var bofilter = AppHelpers.ConvertToBOID(e.Value, cboDpId.SelectedCompany);
                    e.IsValid = true;
                    e.ErrorContent = null;

                    // Once the client list is loaded, the BOID must match a client. If not, the
                    // editor is invalid, the client selection is cleared and focus returns. If it
                    // does, that client is selected and its BO name is fetched. SingleOrDefault
                    // throws if the list holds the same BOID twice.
                    if (_Clients != null)
                    {
                        if (!_Clients.Any(clientList => clientList.CBOID == bofilter))
                        {
                            e.IsValid = false;
                            e.ErrorContent = AppErrors.INVALID_DPID;
                            ClientSelected(null);
                            SetFocus(txtPledgerBOID);
                            return;
                        }
                        var client = _Clients.Where(x => x.CBOID == bofilter).SingleOrDefault();
                        ClientSelected(client);
                        e.IsValid = true;
                        e.ErrorContent = null;
                        IsLoading = true;
                        TransactionsSrv.MPGetBONameCompleted += Transaction_MPGetBONameCompleted;
                        TransactionsSrv.MPGetBONameAsync(cboDpId.SelectedFirmNumber, bofilter);
                        return;
                    }
                    // With no list loaded yet, the client list is requested, filtered by this
                    // BOID, and the editor stays valid until the completion handler deals with the
                    // result.
                    HelpersSrv.GetClientListCompleted += Helpers_GetClientListCompleted;
                    HelpersSrv.GetClientListAsync(cboDpId.SelectedFirmNumber, bofilter, true, true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        private void DtpSetup_Validate(object sender, ValidationEventArgs e)
        {
            // A value that is not a DateTime converts to a null DateTime?, so validation is
            // skipped.
            if (e.Value as DateTime? == null)
                return;
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;
            if (ctlFormOperation != null)
            {
                // Checked only while adding or updating. Comparing date parts only, a setup date
                // after the pledge expiry date is invalid. For example, 10 Mar against an expiry
                // of 5 Mar fails, and equal dates pass. In other form states e.IsValid is left
                // untouched.
                if (ctlFormOperation.CurrFormState == FormStates.AddingNew || ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                {
                    DateTime dt = PledgeData.DPLEDGEEXPDATE;
                    if (Convert.ToDateTime(e.Value).Date > PledgeData.DPLEDGEEXPDATE.Date)
                    {
                        e.IsValid = false;
                        e.ErrorContent = AppErrors.EXPIRY_SHOULD_BE_LESS_THAN_SETUP_DATE;
                        return;
                    }
                    e.IsValid = true;
                }
            }
        }


        private void txtSequenceNo_Validate(object sender, ValidationEventArgs e)
        {
            // Runs on a value change while the search panel exists and is closed, or on any lost
            // focus.
            if ((SearchPanel != null && (!SearchPanel.IsOpen && e.UpdateSource == UpdateEditorSource.EditValueChanged)) || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        _filterFromSecurity = AppConstants.FILTER_FROM_INTERNAL_CALL;
                        // Convert.ToInt64 throws on text that is not numeric. The internal-call
                        // flag tells later filtering that the value was typed, not picked from
                        // search.
                        _CurrApplyFilter = Convert.ToInt64(e.Value);

                        // With no pledge list cached, PledgeSeries gets a probe record: firm 0 in
                        // multi-DP mode, otherwise the current firm, serial 0, and the typed
                        // sequence. With a list cached, the first pledge with that sequence is
                        // loaded. If there is none, WRONG_PLEDGE_SEQ_NO is shown.
                        if (MarginPledgeList == null || MarginPledgeList.Count == 0)
                        {
                            PledgeSeries(new MarginPledgeSC() { NFIRMNUMBER = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, NSERIALNO = 0, NPLEDGESEQUENCENO = _CurrApplyFilter }, AppConstants.FLD_NOP, null);
                            return;
                        }
                        if (MarginPledgeList.Any(pledge => pledge.NPLEDGESEQUENCENO == _CurrApplyFilter))
                        {
                            MarginPledgeSC pledgeDetail = MarginPledgeList.Where(pledge => pledge.NPLEDGESEQUENCENO == _CurrApplyFilter).ToList().FirstOrDefault();
                            PledgeSeries(pledgeDetail, AppConstants.FLD_NOP, null);
                            return;
                        }
                        ShowInformation(AppErrors.WRONG_PLEDGE_SEQ_NO);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the pledge search. If the list is empty, it is fetched first and
        /// Transaction_GetPledgeDetailsCompleted takes over. If not, the cached list is searched at
        /// once on the sequence-number key. pledgeParam is used only on the fetch path.
        /// </summary>
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            _filterFromSecurity = AppConstants.FILTER_FROM_SEARCH_CALL;
            PledgeParam pledgeParam = new PledgeParam { FirmNumber = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, SerialNo = 0, PagerOption = AppConstants.FLD_NOP, SequenceNo = 0 };
            if (MarginPledgeList == null || MarginPledgeList.Count == 0)
            {
                TransactionsSrv.GetPledgeDetailsCompleted += Transaction_GetPledgeDetailsCompleted;
                TransactionsSrv.GetPledgeDetailsAsync(pledgeParam, AppConstants.FLD_NOR);
                return;
            }
            SearchDataNew(MarginPledgeList, AppConstants.FLD_NOD);
        }
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppErrors
        {
            /// <summary>
            /// These keys go as they are to ShowInformation or to an editor's ErrorContent.
            /// </summary>
            internal const string DPID_SAME = nameof(DPID_SAME);
            internal const string EMPTY_EXCHANGEID = nameof(EMPTY_EXCHANGEID);
            internal const string DUPLICATE_ISIN_FOUND = nameof(DUPLICATE_ISIN_FOUND);
            internal const string EXPIRY_SHOULD_BE_LESS_THAN_SETUP_DATE = nameof(EXPIRY_SHOULD_BE_LESS_THAN_SETUP_DATE);
            internal const string INVALID_DPID = nameof(INVALID_DPID);
            internal const string WRONG_PLEDGE_SEQ_NO = nameof(WRONG_PLEDGE_SEQ_NO);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppConstants
        {
            /// <summary>
            /// Serves as the default exchange id value itself, both in the securities lookup and
            /// when an exchange pick is cleared.
            /// </summary>
            internal const string CEXCHANGEDID_PROPERTY = nameof(CEXCHANGEDID_PROPERTY);
            internal const string CISINCODE_PROPERTY = nameof(CISINCODE_PROPERTY);
            /// <summary>
            /// Compared with the new scrip-series value, these two select NCCID 11 and 10.
            /// </summary>
            internal const string CM_PRO_NSCCL = nameof(CM_PRO_NSCCL);
            internal const string CM_USER_MCX = nameof(CM_USER_MCX);
            internal const string CMID_BLOCK_PROPERTY = nameof(CMID_BLOCK_PROPERTY);
            internal const string CMID_PROPERTY = nameof(CMID_PROPERTY);
            internal const string EXCHANGE_BLOCK_PROPERTY = nameof(EXCHANGE_BLOCK_PROPERTY);
            /// <summary>
            /// These column keys are compared with the grid column's FieldName in the F2 handler.
            /// </summary>
            internal const string ISIN_PROPERTY = nameof(ISIN_PROPERTY);
            internal const string NCCID_PROPERTY = nameof(NCCID_PROPERTY);
            internal const string SECURITIES_BLOCK_PROPERTY = nameof(SECURITIES_BLOCK_PROPERTY);
            internal const string SEGMENT_CODE_BLOCK_PROPERTY = nameof(SEGMENT_CODE_BLOCK_PROPERTY);
            internal const string SEGMENT_CODE_PROPERTY = nameof(SEGMENT_CODE_PROPERTY);
            internal const string TMID_BLOCK_PROPERTY = nameof(TMID_BLOCK_PROPERTY);
            internal const string TMID_PROPERTY = nameof(TMID_PROPERTY);
            /// <summary>
            /// Written into CMID and TMID when the scrip series changes.
            /// </summary>
            internal const string DASH_PROPERTY = nameof(DASH_PROPERTY);
            internal const string FILTER_FROM_INTERNAL_CALL = nameof(FILTER_FROM_INTERNAL_CALL);
            internal const string FILTER_FROM_SEARCH_CALL = nameof(FILTER_FROM_SEARCH_CALL);
            // The search key of the pledge list takes the identity the pick handler (.3) tests for its rows.
            internal const string FLD_NOD = "NPLEDGESEQUENCENO";
            /// <summary>
            /// Passed as the pager option to PledgeSeries and in the search parameter.
            /// </summary>
            internal const string FLD_NOP = nameof(FLD_NOP);
            /// <summary>
            /// Passed as the second argument of GetPledgeDetailsAsync when the search must fetch
            /// the list.
            /// </summary>
            internal const string FLD_NOR = nameof(FLD_NOR);
            internal const string SCRIPSERIES_PROPERTY = nameof(SCRIPSERIES_PROPERTY);
        }
    }
}
