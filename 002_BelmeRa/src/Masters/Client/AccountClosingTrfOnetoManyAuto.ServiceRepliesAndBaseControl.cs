/*
 * Handles the replies of the asynchronous master, helper and transaction service calls behind the
 * one-to-many account-closing transfer screen, and implements the screen's control members: title,
 * CRUD wiring, default focus and disposal. Each reply handler first clears IsLoading and, on a
 * service error, shows it and stops; otherwise it deserializes the payload and either fills combos
 * and AccountData fields or opens a search list. The BO lookup drives a chain of calls: a single
 * BO match triggers the freeze and ledger-balance check, and that check then requests the transfer
 * details. Dispose aborts the service clients, detaches every handler wired for the screen and
 * drops the cached data.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Transactions;
using System.Windows.Threading;
using Ionic.Zip;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoManyAuto.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
    {
        #region Service Events

        /// <summary>
        /// Fills the lookup sources from one ListContainer. Confirmation modes and instruction
        /// types are bound straight to their combos. The off-market confirmation modes are only
        /// kept in _NSDLDPID for later use. The transfer reason list is read from the container's
        /// first typed entry (index 0).
        /// </summary>
        void _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted(object sender, BelmeRa.MastersRef.GetAccountClosingDefaultDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // The non-generic DeSerialize call yields the ListContainer whose keyed and typed
            // entries are read below.
            ListContainer list = Decompressor.DeSerialize(e.Result);

            cmbConfirmationModeIntC.ItemsSource = list.GetSourceOfKey<ComboBoxSource>(ComboArryConstants.CONFIRMATIONMODE);
            _NSDLDPID = list.GetSourceOfKey<ComboBoxSource>(ComboArryConstants.CONFIRMATIONMODEOFFMARKET);
            cmbInstructionTypeC.ItemsSource = list.GetSourceOfKey<ComboBoxSource>(ComboArryConstants.INSTRUCTIONTYPE);
            _AcTransferReasonSC = list.GetSourceOfType<List<AcTransferReasonSC>>(0);
        }

        /// <summary>
        /// The boxed bool in UserState picks the mode. False means the user browsed for a DP, so
        /// the whole list is offered. True means a typed DPID is being checked, so the reply is
        /// resolved to one DP or rejected. Callers must pass a bool as user state, because the
        /// unboxing cast fails on null.
        /// </summary>
        void _HelpersSrvClient_GetNSDLDPDetailsCompleted(object sender, BelmeRa.HelpersRef.GetNSDLDPDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            List<NSDLDetailsSC> list = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);

            if (!(bool)e.UserState)
            {
                _NSDLDetailsCollection = list;
                // Only a null reply counts as no records here; an empty list still opens the
                // search panel.
                if (_NSDLDetailsCollection == null)
                {
                    this.ShowInformation("No Records Found.");
                    return;
                }

                if (type == WindowType.AccountClosingTRFOnetoManyAuto)
                {
                    ShowSearchControls(_NSDLDetailsCollection, "NSDL DP Details");
                }
                else
                {
                    ShowSearchControls(_NSDLDetailsCollection, "NSDL DP Details");
                }
            }
            else
            {
                // A DPID with no match clears the counter DP details, so no earlier DP stays
                // filled in beside the rejected id.
                if (list == null || list.Count == 0)
                {
                    this.ShowInformation("DPID Not Found / Inactive");

                    SetCounterDPDetails(null);
                    return;
                }

                // Several matches let the user pick one from the search list. Exactly one match is
                // applied directly through SetCounterDPDetails.
                if (list.Count > 1)
                {
                    if (type == WindowType.AccountClosingTRFOnetoManyAuto)
                    {
                        ShowSearchControls(list, "NSDL DP Details");
                    }
                    else
                    {
                        ShowSearchControls(list, "NSDL DP Details");
                    }

                    return;
                }
                SetCounterDPDetails(list[0]);
            }
        }
        /// <summary>
        /// Caches the client list for the search panel. The panel title is "Client List" when type
        /// is the auto window, otherwise "BO List". Only a null reply is reported as no records.
        /// </summary>
        void _HelpersSrvClient_GetClientListCompleted(object sender, BelmeRa.HelpersRef.GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            List<ClientDetailsSC> list = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

            _ClientDetailsCollection = list;
            if (_ClientDetailsCollection == null)
            {
                this.ShowInformation("No Records Found.");
                return;
            }
            if (type == WindowType.AccountClosingTRFOnetoManyAuto)
            {
                ShowSearchControls(_ClientDetailsCollection, "Client List");
            }
            else
            {
                ShowSearchControls(_ClientDetailsCollection, "BO List");
            }
        }

        /// <summary>
        /// Resolves the name of the transfer-to client. On a service error the entered
        /// TRANSFERTOCLIENTID is cleared, so an id without a resolved name is not kept.
        /// </summary>
        void _MastersSrvClient_GettransfertoBoNameCompleted(object sender, BelmeRa.MastersRef.GettransfertoBoNameCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                AccountData.TRANSFERTOCLIENTID = null;
                return;
            }

            ListContainer lcon = Decompressor.DeSerialize<ListContainer>(e.Result);
            AcTranferToBOName BOName = lcon.GetSourceOfType<AcTranferToBOName>(0);

            if (BOName != null)
            {
                AccountData.TRANSFERTOCLIENTNAME = BOName.CCLIENTNAME;
            }
            else
            {
                // The not-found message appears only in off-market mode. In every mode the name
                // falls back to the value held in _NameChecking.
                if (optOffMrkt.IsChecked == true)
                {
                    this.ShowInformation(MessageConstants.BO_CLIENTID_NOT_FOUND_IN_OTHER_DP);
                }
                AccountData.TRANSFERTOCLIENTNAME = _NameChecking;

            }

        }

        /// <summary>
        /// Looks up the beneficiary. Exactly one match fills BOID, name and transaction number and
        /// starts the freeze and ledger-balance check. A null list, an empty list or several
        /// matches go to the beneficiary search list instead.
        /// </summary>
        void _MastersSrvClient_GetBoDetailsCompleted(object sender, BelmeRa.MastersRef.GetBoDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            List<ACTranfClientDetailsSC> list = Decompressor.DeSerialize<List<ACTranfClientDetailsSC>>(e.Result);

            if (list != null)
            {
                if (list.Count == 1)
                {
                    AccountData.CCLIENTBOID = list[0].CCLIENTBOID;
                    AccountData.CCLIENTNAME = list[0].CCLIENTNAME;
                    AccountData.NTRANNO = list[0].NTRANNO;

                    // IsLoading is set again because a second call now runs; its completion
                    // handler clears it.
                    IsLoading = true;
                    _MastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER,
                    AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, operations.GetCurrentFormState(), null);

                }
                else
                {
                    _ClientDetailsList = list;
                    ShowSearchControls(_ClientDetailsList, "BENEFICIARY LIST");
                }
            }
            else
            {
                _ClientDetailsList = list;
                ShowSearchControls(_ClientDetailsList, "BENEFICIARY LIST");
            }
        }

        /// <summary>
        /// The reply is a string list. Element 0 holds a blocking message: if it is not blank it is
        /// shown and the flow stops. Element 1 is the freeze flag, compared case-insensitively with
        /// "y". With a blank element 0, the list must have at least two entries.
        /// </summary>
        void _MastersSrvClient_GetBOFreezeLederBalCompleted(object sender, BelmeRa.MastersRef.GetBOFreezeLederBalCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            List<string> checkResult = e.Result;
            if (!string.IsNullOrWhiteSpace(checkResult[0]))
            {
                this.ShowInformation(checkResult[0]);
                return;
            }
            else
            {
                if (checkResult[1].ToLower() == "y")
                {
                    // Redirect runs as the message's callback. The transfer-detail request below
                    // is still issued after this message.
                    this.ShowInformation(MessageConstants.BENEFICIARY_ACCOUNT_FREEZED, () => Redirect());
                }
            }
            IsLoading = true;
            // The confirmation mode chosen on screen decides the one-to-many flag sent with the
            // transfer-detail request.
            string FetchType = GetConfirmationMode();
            _MastersSrvClient.GetAccountClosingTransferDetailsAutoAsync(GetAcCloseOneToManyFlag(FetchType), null);
        }

        /// <summary>
        /// Checks a DP name for the entered DPID. A blank reply clears both DPID and DP name, and
        /// ResetDPID runs once the invalid-DPID message is closed.
        /// </summary>
        void Transaction_GetNSDLDPNameCompleted(object sender, BelmeRa.TransactionsRef.GetNSDLDPNameCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            if (!string.IsNullOrWhiteSpace(e.Result))
            {
                AccountData.CDPNAME = e.Result;
            }
            else
            {
                AccountData.CDPID = null;
                AccountData.CDPNAME = null;
                this.ShowInformation(MessageConstants.INVALID_DPID, () => ResetDPID());
            }
        }

        #endregion Service Events

        /// <summary>
        /// The quantity column is editable only when _CurrentWindow is the auto one-to-many window.
        /// The title hint ends in "Transfer To Client" in that case and in "Transfer To
        /// Beneficiary" otherwise. Both paths set type to the same value and return the same title.
        /// </summary>
        public string GetTitle()
        {
            if (this._CurrentWindow == WindowType.AccountClosingTRFOnetoManyAuto)
            {
                colQuantity.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                TitleHint = MessageConstants.ACCOUNT_CLOSING_TRF_ONE_TO_MANY_AUTO + "Transfer To Client";
                type = WindowType.AccountClosingTRFOnetoManyAuto;
                return MessageConstants.ACCOUNT_CLOSING_TRF_ONE_TO_MANY_AUTO;
            }

            colQuantity.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            TitleHint = MessageConstants.ACCOUNT_CLOSING_TRF_ONE_TO_MANY_AUTO + "Transfer To Beneficiary";
            type = WindowType.AccountClosingTRFOnetoManyAuto;
            return MessageConstants.ACCOUNT_CLOSING_TRF_ONE_TO_MANY_AUTO;
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Binds the shared Operations toolbar to this screen. The save action runs
        /// ConfirmAndSaveAccountData, the validate step runs the Save-click handler, and the search
        /// action runs the email handler.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.AddFunc = CurrCRUDControl_ControlClickAdd;
            operations.EditFunc = CurrCRUDControl_ControlClickEdit;
            operations.SaveFunc = ConfirmAndSaveAccountData;
            operations.DeleteFunc = DeleteFunc;
            operations.ValidateFunc = CurrCRUDControl_ControlClickSave;
            operations.CancelFunc = CurrCRUDControl_ControlClickCancel;
            operations.SearchFunc = CurrCRUDControl_ControlClickEmail;
        }

        /// <summary>
        /// Aborts both clients first, then detaches each service-reply, search-panel, grid and
        /// editor handler wired for this screen, and last releases the bound data. Handlers not
        /// detached here would keep the disposed screen referenced by the clients and controls.
        /// </summary>
        public void Dispose()
        {

            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
            }
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
            }

            _MastersSrvClient.SaveAcClosingTrnsfOneToOneCompleted -= new EventHandler<BelmeRa.MastersRef.SaveAcClosingTrnsfOneToOneCompletedEventArgs>(_MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted);
            _MastersSrvClient.GetAccountClosingTransferDetailsAutoCompleted -= new EventHandler<BelmeRa.MastersRef.GetAccountClosingTransferDetailsAutoCompletedEventArgs>(_MastersSrvClient_GetAccountClosingTransferDetailsAutoCompleted);
            _MastersSrvClient.GetAccountClosingDefaultDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetAccountClosingDefaultDetailsCompletedEventArgs>(_MastersSrvClient_GetAccountClosingDefaultDetailsCompleted);
            _MastersSrvClient.GettransfertoBoNameCompleted -= new EventHandler<BelmeRa.MastersRef.GettransfertoBoNameCompletedEventArgs>(_MastersSrvClient_GettransfertoBoNameCompleted);
            _MastersSrvClient.GetBoDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetBoDetailsCompletedEventArgs>(_MastersSrvClient_GetBoDetailsCompleted);
            _MastersSrvClient.GetBOFreezeLederBalCompleted -= new EventHandler<BelmeRa.MastersRef.GetBOFreezeLederBalCompletedEventArgs>(_MastersSrvClient_GetBOFreezeLederBalCompleted);

            _TransactionSrvClient.GetNSDLDPNameCompleted -= new EventHandler<BelmeRa.TransactionsRef.GetNSDLDPNameCompletedEventArgs>(Transaction_GetNSDLDPNameCompleted);
            _HelpersSrvClient.GetNSDLDPDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetNSDLDPDetailsCompletedEventArgs>(_HelpersSrvClient_GetNSDLDPDetailsCompleted);
            _HelpersSrvClient.GetClientListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            dgvIsinView.FocusedColumnChanged -= new FocusedColumnChangedEventHandler(DgvIsinView_FocusedColumnChanged);
            dgvIsinView.ValidateRow -= new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
            dgvHoldingListView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvHoldingListView_PreviewKeyPressed);
            dgvHoldingListView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvHoldingListView_RowDoubleClick);
            dgvIsinView.CellValueChanged -= new CellValueChangedEventHandler(DgvIsinView_CellValueChanged);

            tile.Click -= new EventHandler(Tile_Click);
            optOffMrkt.Checked -= new RoutedEventHandler(OptOffMrkt_Checked);
            optIntDp.Checked -= new RoutedEventHandler(OptIntDp_Checked);
            txtTransferTo.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtTransferTo_SearchClicked);
            txtTransferTo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtTransferTo_Validate);
            txtDPID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtDPID_Validate);
            txtDPID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtDPID_SearchClicked);
            txtReasonCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtReasonCode_SearchClicked);
            txtReasonCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtReasonCode_Validate);

            // Dropping these references lets the account data, holdings and cached lookup lists be
            // collected with the screen.
            AccountData = null;
            HoldingList = null;
            InstructionISIN = null;
            _AcTransferReasonSC = null;
            _ClientDetailsCollection = null;
            _NSDLDetailsCollection = null;
        }

        /// <summary>
        /// The firm combo gets first focus while it is enabled; otherwise focus starts on the BO id
        /// box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (cmbFirm.IsEnabled)
                    return cmbFirm;
                else
                    return txtBoid;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #region Work Methods

        private void LayoutGroup_Collapsed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the radio buttons that choose the transfer target, told apart only by control
        /// name. For the "txttransferTo" button the notice date is disabled and not required. For
        /// any other button it is enabled and required. Both paths clear any date already entered.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == "txttransferTo")
            {

                dtNOD.IsEnabled = false;
                MyControlManager.SetIsRequired(dtNOD, false);
                AccountData.DDATEOFNOTICE = null;
            }
            else
            {
                dtNOD.IsEnabled = true;
                MyControlManager.SetIsRequired(dtNOD, true);
                AccountData.DDATEOFNOTICE = null;

            }

        }
        #endregion Work Methods

        private void DgvNomineeDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {

        }

        private void DgvNomineeDetailsView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {

        }

        /// <summary>
        /// Reacts only to edits of the GQTY column whose new value is not blank.
        /// </summary>
        private void DgvNomineeDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "GQTY")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    object value = e.Row;

                }
            }
        }

        /// <summary>
        /// Numbers nominee rows with a running sub-transaction counter. The counter goes up on
        /// every state change while adding new, or for an existing row without errors while
        /// updating a previous entry. The current value is then stamped on the row. For example,
        /// with the counter at 2, a row added in AddingNew mode gets NSUBTRANSACTION 3. In other
        /// states the row receives the unchanged counter.
        /// </summary>
        private void DgvNomineeDetailsView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            var sc = (AccloseOnetoManyNommineeGridDetailsSC)e.NewItem;

            if (sc != null)
            {
                if ((e.RowState == RowState.Existing && !e.HasErrors && operations.CurrFormState == FormStates.UpdatingPrevious)
                    || operations.CurrFormState == FormStates.AddingNew)
                {
                    _NSubTransaction++;
                }

                sc.NSUBTRANSACTION = _NSubTransaction;
            }
        }

        
    }
}
