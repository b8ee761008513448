/*
 * Handles the replies of the pledge screen's asynchronous service calls and implements its
 * IBaseControl members. Client and POA reason code replies each serve two modes chosen by the
 * boolean user state: false fills and opens the search panel, true treats the reply as a lookup of
 * one typed value. ISIN details chain on to GetValidDate, and holding details fill the holding
 * grid. A finished upload starts the save, so the stored file name goes with the pledge. Each
 * service handler detaches itself when it runs, Dispose aborts both clients and detaches
 * everything, and the remaining members set the title, layout, toolbar callbacks and default focus
 * for the current window type.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Grid;
using AppControls;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using System.Collections.Generic;
using DevExpress.Xpf.Printing;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using TransactionsSvc = BelmeRa.TransactionsRef;
using HelpersSvc = BelmeRa.HelpersRef;
using BelmeRa.Model.Masters;
using DevExpress.Data;
using BelmeRa.Model.Reports;
using BelmeRa.Masters;

namespace BelmeRa.Transactions
{
    public partial class Pledge : BaseControl, IBaseControl
    {
        /// <summary>
        /// Handles the client list reply: in search mode the whole list feeds the search panel, in
        /// lookup mode the first matching client becomes CurrCompany and GetBOName runs next.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, HelpersSvc.GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            // Detaching here means each subscription yields exactly one call; a later
            // GetClientList request needs the handler attached again before it is sent.
            LoginClient.GetClientListCompleted -= new EventHandler<HelpersSvc.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The user state is cast straight to bool, so the request must carry a bool; false
                // selects search mode.
                if (!(bool)e.UserState)
                {
                    _Clients = e.Result.DeSerialize<List<ClientDetailsSC>>();

                    // In search mode only a null result shows the message; an empty list still
                    // goes to the panel.
                    if (_Clients == null)
                    {
                        ShowInformation(Lang.Msg_NoSearchData_Client);

                    }
                    else
                    {
                        SearchPanel.Initialize(_Clients, Lang.list_ContractCodeandClient);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ClientDetailsSC> clients = e.Result.DeSerialize<List<ClientDetailsSC>>();
                    // In lookup mode both a null result and a list with no rows count as no match.
                    if (clients == null || !clients.HasRows())
                    {
                        MyMessageHelper.ShowAlertMessage(Lang.Msg_NoSearchData_Client);
                        // Clearing CurrCompany and returning focus to cboPledgeeEntityId leaves no
                        // stale client behind and lets the user retype the value.
                        CurrCompany = null;
                        BaseControl.SetFocus(cboPledgeeEntityId);
                    }
                    else
                    {
                        // Only the first row is used even if several clients match.
                        CurrCompany = clients[0];
                        GetBOName();
                    }

                }
            }
        }
        /// <summary>
        /// Same two-mode pattern as the client list, for POA reason codes: search mode fills the
        /// panel, lookup mode sets Reason or clears it and refocuses cboReverseReason.
        /// </summary>
        private void _HelpersSrvClient_GetPOAReasonCodeListCompleted(object sender,HelpersSvc.GetPOAReasonCodeListCompletedEventArgs e)
        {
            IsLoading = false;
            LoginClient.GetPOAReasonCodeListCompleted -= new EventHandler<HelpersSvc.GetPOAReasonCodeListCompletedEventArgs>(_HelpersSrvClient_GetPOAReasonCodeListCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    _ReasonCode = e.Result.DeSerialize<List<POAReasonCodeSC>>();

                    if (_ReasonCode == null)
                    {
                        ShowInformation(Lang.Msg_NoSearchData_ReasonCode);
                    }
                    else
                    {
                        SearchPanel.Initialize(_ReasonCode, Lang.list_ReasonCodeandDescription);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<POAReasonCodeSC> reasonCode = e.Result.DeSerialize<List<POAReasonCodeSC>>();

                    if (reasonCode == null || !reasonCode.HasRows())
                    {
                        MyMessageHelper.ShowAlertMessage(Lang.Msg_NoSearchData_ReasonCode);
                        Reason = null;
                        BaseControl.SetFocus(cboReverseReason);
                    }
                    else
                    {
                        if(reasonCode != null)
                            Reason = reasonCode[0];
                    }

                }
            }
        }
        /// <summary>
        /// Stores the ISIN details and then calls GetValidDate, so that step always runs after
        /// fresh details are in place.
        /// </summary>
        private void Helpers_GetISINDetailsCompleted(object sender, HelpersSvc.GetISINDetailsCompletedEventArgs e)
        {
            LoginClient.GetISINDetailsCompleted -= new EventHandler<HelpersSvc.GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // On error mISINDetails keeps its previous value and GetValidDate is not called.
                mISINDetails = e.Result.DeSerialize<List<ISINDetailsSC>>();
                GetValidDate();
            }
        }
        /// <summary>
        /// On error the selected company is cleared and focus goes back to the pledger BO ID box;
        /// on success the holding grid is rebuilt from the reply.
        /// </summary>
        private void Transaction_GetHoldingDetailsCompleted(object sender, TransactionsSvc.GetHoldingDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            transactionsClient.GetHoldingDetailsCompleted -= new EventHandler<TransactionsSvc.GetHoldingDetailsCompletedEventArgs>(Transaction_GetHoldingDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                CurrCompany = null;
                BaseControl.SetFocus(txtPledgerBOID);
            }
            else
            {
                ListContainer result = e.Result.DeSerialize<ListContainer>();

                // The first source, at index 0, of the returned container is read as the pledge
                // holding list and wrapped as an observable collection for the grid.
                DgvHoldingData = result.GetSourceOfType<List<PledgeHoldingSC>>(0).ToObservableCollection();
            }
        }         
        /// <summary>
        /// Handles the PRF number check. While updating an existing record the result is not used;
        /// the record is reopened by firm and PRF number instead.
        /// </summary>
        private void Transaction_CheckPRFNoCompleted(object sender, TransactionsSvc.CheckPRFNoCompletedEventArgs e)
        {
            transactionsClient.CheckPRFNoCompleted -= new EventHandler<TransactionsSvc.CheckPRFNoCompletedEventArgs>(Transaction_CheckPRFNoCompleted);

            if (e.Error != null)  // Error Occur
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            if (formOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                var r = new PledgeSC()
                {
                    NFIRMNUMBER = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                    NSERIALNO = PledgeData.PRFNO,
                };

                // The return keeps the duplicate check below from running in update mode, where
                // the record's own PRF number would count as existing.
                ShowForm(r, MessageNotifier.MessageConstants.NMSG_ADMIN_GETMESSAGE);
                return;
            }
            // A true result means the PRF number is already in use, so the alert shows and focus
            // returns to txtPRFNo for correction.
            if (e.Result) //Already Exists
            {
                MyMessageHelper.ShowAlertMessage(Lang.Msg_PRFNoAlreadyExists);
                SetFocus(txtPRFNo);
            }
        }
        /// <summary>
        /// The save starts only after the file upload finishes, so the uploaded FileName is stored
        /// with the pledge.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // The parameters are read from the form at upload completion, so edits made during the
            // upload are included.
            mPledgeParam = this.GetModelParam();
            mPledgeParam.IFileName = FileName;

            transactionsClient.SavePledgeDetailsCompleted += new EventHandler<TransactionsSvc.SavePledgeDetailsCompletedEventArgs>(Transaction_SavePledgeDetailsCompleted);
            // The current form state is passed along with the parameters, and null is sent as the
            // user state.
            transactionsClient.SavePledgeDetailsAsync(mPledgeParam, Extensions.GetCurrentFormState(formOperations), null);
        }
        #region Dispose
        /// <summary>
        /// Aborts both service clients, detaches every handler and drops control references. After
        /// it runs most fields are null, so the control must not be used again; GetTitle or
        /// DefaultFocusableControl would then throw.
        /// </summary>
        public void Dispose()
        {
            if (transactionsClient != null)
            {
                // Detaching with a new delegate works because delegates compare equal when they
                // share target and method.
                transactionsClient.Abort();
                transactionsClient.GetPledgeDetailsCompleted -= new EventHandler<TransactionsSvc.GetPledgeDetailsCompletedEventArgs>(Transaction_GetPledgeDetailsCompleted);
                transactionsClient.GetBONameCompleted -= new EventHandler<TransactionsSvc.GetBONameCompletedEventArgs>(Transaction_GetBONameCompleted);
                transactionsClient.SavePledgeDetailsCompleted -= new EventHandler<TransactionsSvc.SavePledgeDetailsCompletedEventArgs>(Transaction_SavePledgeDetailsCompleted);
                transactionsClient.CheckISINDetailsCompleted -= new EventHandler<TransactionsSvc.CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
                transactionsClient.GetHoldingDetailsCompleted -= new EventHandler<TransactionsSvc.GetHoldingDetailsCompletedEventArgs>(Transaction_GetHoldingDetailsCompleted);
                transactionsClient.CheckPRFNoCompleted -= new EventHandler<TransactionsSvc.CheckPRFNoCompletedEventArgs>(Transaction_CheckPRFNoCompleted);
                transactionsClient = null;
            }

            if (LoginClient != null)
            {
                LoginClient.Abort();
                LoginClient.GetUCCListCompleted -= new EventHandler<HelpersSvc.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                LoginClient.GetClientListCompleted -= new EventHandler<HelpersSvc.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                LoginClient.GetPOAReasonCodeListCompleted -= new EventHandler<HelpersSvc.GetPOAReasonCodeListCompletedEventArgs>(_HelpersSrvClient_GetPOAReasonCodeListCompleted);
                LoginClient.GetISINDetailsCompleted -= new EventHandler<HelpersSvc.GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
                LoginClient.GetValidDateCompleted -= new EventHandler<HelpersSvc.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                LoginClient = null;
            }
            // UI events are detached before the control fields are nulled, because the fields are
            // needed to reach the events; reversing the order would throw.
            dgvHoldingView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvHoldingView_RowDoubleClick);
            dgvISINView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvISINView_PreviewKeyPressed);
            dgvISINView.CellValueChanged -= new CellValueChangedEventHandler(DgvISINView_CellValueChanged);
            dgvISINView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvISINView_GridRowStateChanged);
            dgvISINView.ValidateRow -= new GridRowValidationEventHandler(DgvISINView_ValidateRow);
            cboType.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(CboType_SelectedIndexChanged);
            dtpEffective.Validate -= new ValidateEventHandler(DtpEffective_Validate);
            dtpExpiry.Validate -= new ValidateEventHandler(DtpExpiry_Validate);
            dtpSetup.Validate -= new ValidateEventHandler(DtpSetup_Validate);
            optLockIn.Checked -= new System.Windows.RoutedEventHandler(OptLockIn_Checked);
            optFree.Checked -= new System.Windows.RoutedEventHandler(OptFree_Checked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            cboPledgeeEntityId.Validate -= new ValidateEventHandler(TxtPledgeeBOID_Validate);
            txtPledgerBOID.Validate -= new ValidateEventHandler(TxtPledgerBOID_Validate);
            txtPledgerBOID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtPledgerBOID_SearchClicked);
            txtPRFNo.Validate -= new ValidateEventHandler(TxtPRFNo_Validate);

            // ItemsSource is cleared before the reference is dropped so the combo no longer holds
            // its list.
            cboBranch.ItemsSource = null;
            cboBranch = null;

            cboType.ItemsSource = null;
            cboType = null;

            cboStatus.ItemsSource = null;
            cboStatus = null;

            // The grid's ItemsSource is cleared while the field is still set; nulling it first
            // would make this line throw.
            dgcOpeningBalance.ItemsSource = null;
            dgvISINView = null;
            dgcOpeningBalance = null;
            dtvHolding.ItemsSource = null;
            dgvHoldingView = null;
            dtvHolding = null;

            txtRemarks = null;
            cboISIN = null;
            cboISINDesc = null;
            txtWarehouseID = null;
            txtWarehouseName = null;
            txtPledgeeAccountNo = null;
            cboPledgeeEntityId = null;
            txtPledgeeName = null;
            txtPledgerBOID = null;
            txtPRFNo = null;
            txtPledgerAccountNo = null;
            txtPledgerName = null;
            cboReverseReason = null;
            lblReverseReason = null;
            lblRevertName = null;
            txtUcc = null;
            lblUCCName = null;
            cboIsin = null;
            txtCompanyName = null;
            txtQuantity = null;
            cboPRFBotype = null;
            lblFinInst = null;
            cboISINGrd = null;
            cboCategory = null;
            lblWarehouseID = null;
            lblWarehouseName = null;
            lblPRFNo = null;
            lblPledgeeBOID = null;
            lblPledgeeName = null;
            lblPledgeeAccountNo = null;
            lblPledgerBOID = null;
            lblPledgerName = null;
            lblPledgerAccountNo = null;
            lblISIN = null;
            lblISINDesc = null;
            lblQuantity = null;
            lblCompanyName = null;
            lblRemarks = null;
            lblStatus = null;
            lblBranch = null;
            lblType = null;
            lblCategory = null;
            lblUcc = null;
            lblPRFBotype = null;
            formOperations = null;
            lblEffectiveDate = null;
            lblExpiryDate = null;
            dtpEffective = null;
            dtpExpiry = null;
            lblSetupDate = null;
            dtpSetup = null;
            ReverseLocker = null;
            lblActivateDate = null;
            lbldeActivateDate = null;
            uploadControl = null;
            lblFileName = null;
            PledgeGrdLocker = null;
            WarehouseGrdLocker = null;
            IsinGrdLocker = null;
            HoldingGrdLocker = null;
            DateGrdLocker = null;
            UploadLocker = null;
            StatusLocker = null;
            BranchLocker = null;
            FinancialLocker = null;
            UccLocker = null;
            PledgeeGrdLocker = null;
            PledgerGrdLocker = null;
            _Filter = null;

            optFree = null;
            optLockIn = null;
            PledgeData = null;
            loadingControl = null;
            lblDPID = null;
            lblDPName = null;
            lblPledger = null;
            PRFNoLocker = null;
            TypeLocker = null;
        }
        #endregion
        /// <summary>
        /// This does more than build the title: it also sets section visibility and formOperations
        /// permissions for the window type. Any type not listed returns an empty string and leaves
        /// the layout unchanged.
        /// </summary>
        public string GetTitle()
        {
            string mdiTitle = string.Empty;
            switch (curWindowType)
            {
                // Pledge hides both the pledger and pledgee sections, sets TitleHint, and leaves
                // the toolbar permissions unchanged.
                case WindowType.Pledge:
                    TitleHint = Lang.Title_Pledge;
                    PledgerGrdLocker.Visibility = Visibility.Collapsed;
                    PledgeeGrdLocker.Visibility = Visibility.Collapsed;
                    mdiTitle = Lang.Title_Pledge; ;
                    break;
                // ReversePledge blocks adding, editing and deleting, hides the reverse section,
                // and shows the pledgee section.
                case WindowType.ReversePledge:
                    CurrCRUDControl.AllowEditing = false;
                    CurrCRUDControl.AllowDeleting = false;
                    ReverseLocker.Visibility = Visibility.Collapsed;
                    CurrCRUDControl.AllowAdding = false;
                    PledgeeGrdLocker.Visibility = Visibility.Visible;
                    mdiTitle = Lang.Title_ReversePledge;
                    break;
                // PenaltyCharge applies the same restrictions as ReversePledge and also hides the
                // PRF number and financial sections.
                case WindowType.PenaltyCharge:
                    CurrCRUDControl.AllowAdding = false;
                    CurrCRUDControl.AllowEditing = false;
                    CurrCRUDControl.AllowDeleting = false;
                    ReverseLocker.Visibility = Visibility.Collapsed;
                    PledgeeGrdLocker.Visibility = Visibility.Visible;
                    PRFNoLocker.Visibility = Visibility.Collapsed;
                    FinancialLocker.Visibility = Visibility.Collapsed;
                    mdiTitle = Lang.Title_PenaltyCharge;
                    break;
            }
            return mdiTitle;
        }
        public Operations GetCRUDControl()
        {
            return formOperations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Wires the toolbar actions to this screen. It must run before any formOperations action is used, or
        /// the toolbar has nothing to call.
        /// </summary>
        public void IntializeCRUD()
        {
            // Delete is routed to DoUpdate, and both cancel and clear reset the form through
            // SetBlank.
            formOperations.SaveFunc = DoSave;
            formOperations.AddFunc = SetUIForAdd;
            formOperations.EditFunc = SetUIForModifyCancel;
            formOperations.DeleteFunc = DoUpdate;
            formOperations.CancelFunc = SetBlank;
            formOperations.ValidateFunc = ValidateData;
            formOperations.SearchFunc = DoFind;
            formOperations.ClearFunc = SetBlank;
        }
        /// <summary>
        /// Picks the control that gets focus for the current state. For example, a multi-DP company
        /// adding new gets cboBranch, a single-DP company adding new gets txtPRFNo, and View gets
        /// the toolbar itself.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (formOperations.CurrFormState == FormStates.View)
                {
                    return formOperations;
                }
                else if (Company.IsMultiDP)
                {
                    if (formOperations.CurrFormState == FormStates.AddingNew)
                    {
                        return cboBranch;
                    }
                }
                if (formOperations.CurrFormState == FormStates.AddingNew)
                {
                    return txtPRFNo;
                }
                else if (formOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // In the Pledge window txtPRFNo is focused when enabled and txtRemarks
                    // otherwise; other window types go to cboStatus.
                    if(curWindowType == WindowType.Pledge) return txtPRFNo.IsEnabled ? txtPRFNo : txtRemarks;
                    return cboStatus;
                }
                // States other than View, AddingNew and UpdatingPrevious give no default focus.
                return null;
            }
        }
        public object GetExcelParameters()
        {
            // PledgeData must be set here, since its firm number is read without a check.
            return new ExcelOptionSC(curWindowType, PledgeData.NFIRMNUMBER);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Lang
        {
            /// <summary>
            /// Because each value equals its name, the Pledge window's title is the text
            /// Title_Pledge.
            /// </summary>
            internal const string Msg_NoSearchData_Client = nameof(Msg_NoSearchData_Client);
            internal const string Msg_NoSearchData_ReasonCode = nameof(Msg_NoSearchData_ReasonCode);
            internal const string Msg_PRFNoAlreadyExists = nameof(Msg_PRFNoAlreadyExists);
            internal const string Title_PenaltyCharge = nameof(Title_PenaltyCharge);
            internal const string Title_Pledge = nameof(Title_Pledge);
            internal const string Title_ReversePledge = nameof(Title_ReversePledge);
            internal const string list_ContractCodeandClient = nameof(list_ContractCodeandClient);
            internal const string list_ReasonCodeandDescription = nameof(list_ReasonCodeandDescription);
        }
    }
}
