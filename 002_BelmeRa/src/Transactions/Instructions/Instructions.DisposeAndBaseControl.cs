/*
 * Handles teardown and mode-dependent setup for the Instructions control. Dispose undoes the
 * wiring in stages. It removes completion handlers from the Transac, Helper and FileBll service
 * clients, then aborts the clients, then detaches the UI event handlers and drops cached data.
 * GetTitle returns the menu caption for CurrWindowType, but it also sets radio buttons, the
 * operations toolbar and grid column visibility for that mode, so calling it changes the screen.
 * IntializeCRUD gives the operations toolbar the delegates it calls back for add, edit, save,
 * delete, cancel, validate and refresh, and DefaultFocusableControl tells the host where focus
 * should land for the current form state.
 */
#pragma warning disable 1591

using System;
using AppControls;

namespace BelmeRa.Transactions.Instructions {
    
    
    /// <summary>
    /// Instructions
    /// </summary>
    public partial class Instructions : AppControls.BaseControl, AppControls.IBaseControl, global::System.Windows.Markup.IComponentConnector, global::System.Windows.Markup.IStyleConnector {
        /// <summary>
        /// Service completion handlers are removed before the clients are aborted. A completion
        /// that arrives for a call still in flight then finds none of this control's handlers
        /// attached.
        /// </summary>
        public void Dispose()
        {
            Transac.CheckSettlementDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.
            CheckSettlementDetailsCompletedEventArgs>(Transaction_CheckSettlementDetailsCompleted);
            Transac.GetInstructionDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.
            GetInstructionDetailsCompletedEventArgs>(Transaction_GetInstructionDetailsCompleted);
            Transac.CheckISINDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.
            CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
            Transac.CheckInstructionEntryDateCompleted -= 
                new EventHandler<BelmeRa.TransactionsRef.CheckInstructionEntryDateCompletedEventArgs>(
                    Transaction_CheckInstructionEntryDateCompleted);
            Helper.GetCMIDDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetCMIDDetailsCompletedEventArgs>(
                    Helpers_GetCMIDDetailsCompleted);
            Transac.GetEarlyPayInBOIDAndCMIDCompleted -= 
                new EventHandler<BelmeRa.TransactionsRef.GetEarlyPayInBOIDAndCMIDCompletedEventArgs>(
                    Transaction_GetEarlyPayInBOIDCompleted);
            Helper.GetSettlementDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetSettlementDetailsCompletedEventArgs>(
                    Helpers_GetSettlementDetailsCompleted);
            FileBll.GetInstTranReasonCodeCompleted -= 
                new EventHandler<BelmeRa.FileRef.GetInstTranReasonCodeCompletedEventArgs>(
                    _FileSrvClient_GetInstTranReasonCodeCompleted);

            // Each client is aborted only when its reference is non-null. Aborting comes after the
            // handler removals above.
            if (Transac != null) {Transac.Abort();}
            if (Helper != null) { Helper.Abort(); }
            if (_CommonSrvClient != null) { _CommonSrvClient.Abort(); }

            // Each removal must name the same method that was attached, because event removal
            // matches a delegate by its target and method. A mismatch would leave the handler
            // attached, and the editor or grid would keep a reference to this control.
            this.cboMode.LostFocus -= new System.Windows.RoutedEventHandler(this.cboMode_LostFocus);
            this.txtPledgeFinBuyerBenfID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtEaryPayinBOID_Validate);
            this.txtPledgeFinBuyerBenfID.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtEaryPayinBOID_SearchClicked);
            this.txtPledgeCollateralId.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtCCMID_Validate);
            this.cboExchange.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboExchange_SelectedIndexChanged);
            this.txtBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtBOID_Validate);
            this.txtBOID.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtBOID_SearchClicked);
            this.operations.FormStateChanged -= new System.EventHandler<AppControls.FormStateChangedArgs>(this.CRUD_FormStateChanged);
            this.txtPledgeCollateralId.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtCCMIDBOID_SearchClicked);
            this.txtBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtBOID_Validate);
            this.scvpName.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtSettlementName_Validate);
            this.scvpName.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtSettlementName_SearchClicked);
            this.dgvInstructionsDetailsView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanged);
            this.dgvInstructionsDetailsView.CellValueChanging -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanging);
            this.dgvInstructionsDetailsView.FocusedRowChanged -= new DevExpress.Xpf.Grid.FocusedRowChangedEventHandler(this.DgvISINView_FocusedRowChanged);
            this.dgvInstructionsDetailsView.GridRowStateChanged -= new AppControls.MyTableView.GridRowStateChangedHandler(this.DgvISINView_GridRowStateChanged);
            this.dgvInstructionsDetailsView.HiddenEditor -= new DevExpress.Xpf.Grid.EditorEventHandler(this.DgvISINView_HiddenEditor);
            this.dgvInstructionsDetailsView.InvalidRowException -= new DevExpress.Xpf.Grid.InvalidRowExceptionEventHandler(this.DgvISINView_InvalidRowException);
            this.dgvInstructionsDetailsView.PreviewKeyPressed -= new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvISINView_PreviewKeyPressed);
            this.dgvInstructionsDetailsView.ShownEditor -= new DevExpress.Xpf.Grid.EditorEventHandler(this.DgvISINView_ShownEditor);
            this.dgvInstructionsDetailsView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(this.DgvISINView_ValidateRow);
            this.dgvInstructionsDetails.CustomUnboundColumnData -= new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgvISIN_CustomUnboundColumnData);
            this.dgvBOHolding.CustomUnboundColumnData -= new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgvBOHolding_CustomUnboundColumnData);
            this.dgvBOHoldingView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(this.DgvBOHoldingView_RowDoubleClick);
            this.dtpHoldingDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpHoldingDate_Validate);
            this.SearchPanel.SearchPanelOpened -= new System.EventHandler<AppControls.SearchPanelOpenedArgs>(this.SearchPanel_SearchPanelOpened);
            this.SearchPanel.SearchPanelClosed -= new System.EventHandler<AppControls.SearchPanelClosedArgs>(this.SearchPanel_SearchPanelClosed);
            this.SearchPanel.RowSearchedClicked -= new AppControls.MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
            this.MarketTypeCodeCbo.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.MarketType_SelectedIndexChanged);
            this.cboExchange.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboExchange_SelectedIndexChanged);
            this.cboTransferMode.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboTransferMode_SelectedIndexChanged);
            this.cTxttranReasonCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.cTxttranReasonCode_Validate);
            this.cTxttranReasonCode.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.cTxttranReasonCode_SearchClicked);
            this.dgvInstructionsDetailsView.GridRowDeleted -= new System.EventHandler<AppControls.GridRowDeletedArgs>(this.DgvISINView_GridRowDeleted);

            // Clearing these fields releases the cached instruction, client, settlement, ISIN,
            // holding, reason code and CMID data, so the control no longer holds it after
            // disposal. The text of the search and ISIN editors is emptied as well.
            CurrInstructions = null; 
            CurrClientDetails = null; 
            mSettlements = null; 
            _CrCorpsrvrClient = null; 
            ISINSCS = null;
            InstructionISIN = null; 
            InstructionBOHoldings = null;
            _ReasonCodeList = null; 
            _CMIDList = null;
            scvpName.Text = null;
            txtISIN.Text = null; 
            txtISINName.Text = null;
            cTxttranReasonCode.Text = null; 
        } 
    
        /// <summary>
        /// This is not a pure getter: it configures the screen for CurrWindowType while choosing
        /// the caption. A window type with no case here returns an empty string and leaves the
        /// screen as it was, apart from the transfer mode reset at the end. Example: for IMPORT it
        /// selects rbtnTwo, enables the toolbar, shows the selection and seven quantity columns,
        /// and returns the import caption.
        /// </summary>
        public string GetTitle()
        {
            string currMenuName = string.Empty;
            switch (CurrWindowType)
            {
                // Entry mode makes the form editable but disables the operations toolbar and hides
                // the IMATCH column.
                case Model.WindowType.WRITE:
                    currMenuName = "Conventional Physical DIS"; 
                    ViewTitle = true;
                    SetReadOnly(false);
                    operations.IsEnabled = false;
                    dgvInstructionsDetails.Columns["IMATCH"].Visible = false; 
                    break;
                // This mode, unlike the others, leaves operations.IsEnabled unchanged from its
                // previous value. It only switches the settlement toggle to early pay-in and hides
                // IMATCH.
                case Model.WindowType.WRITE_EARLY:
                    ToggleSettlementEarly = true;
                    currMenuName = "Transaction For Early Pay In";
                    dgvInstructionsDetails.Columns["IMATCH"].Visible = false;
                    break;
                case Model.WindowType.AUTHORIZE:
                    currMenuName = "Transaction For Early Pay In View";
                    this.rbtnOne.IsSelected = true;
                    operations.IsEnabled = true;
                    break;
                // IMPORT and EXPORT show the same columns and differ only in their caption and
                // selected radio button.
                case Model.WindowType.IMPORT:
                    currMenuName = "Transaction For Early Pay In Import";
                    this.rbtnTwo.IsSelected = true;
                    operations.IsEnabled = true; 
                    dgvInstructionsDetails.Columns["ISELECT"].Visible = true;
                    dgvInstructionsDetails.Columns["IAVAILQT"].Visible = true;
                    dgvInstructionsDetails.Columns["IDPQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IORDQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["ISETTQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IHQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IPFQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IRQTY"].Visible = true;
                    break;
                case Model.WindowType.EXPORT:
                    currMenuName = "Transaction For Early Pay In Export";
                    this.rbtnThree.IsSelected = true;
                    operations.IsEnabled = true;
                    dgvInstructionsDetails.Columns["ISELECT"].Visible = true;
                    dgvInstructionsDetails.Columns["IAVAILQT"].Visible = true;
                    dgvInstructionsDetails.Columns["IDPQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IORDQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["ISETTQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IHQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IPFQTY"].Visible = true;
                    dgvInstructionsDetails.Columns["IRQTY"].Visible = true;
                    break;
                // Acknowledgement hides the selection and quantity columns that IMPORT and EXPORT
                // show, plus the two ACK_HIDDEN columns. Columns are looked up by their name
                // string.
                case Model.WindowType.ACK:
                    currMenuName = "Transaction For Early Pay In Acknowledgement";
                    this.rbtnConfirmation.IsSelected = true;
                    operations.IsEnabled = true;
                    dgvInstructionsDetails.Columns["IAVAILQT"].Visible = false;
                    dgvInstructionsDetails.Columns["ISELECT"].Visible = false; 
                    dgvInstructionsDetails.Columns["IDPQTY"].Visible = false;
                    dgvInstructionsDetails.Columns["IORDQTY"].Visible = false;
                    dgvInstructionsDetails.Columns["ISETTQTY"].Visible = false;
                    dgvInstructionsDetails.Columns["IHQTY"].Visible = false;
                    dgvInstructionsDetails.Columns["IPFQTY"].Visible = false;
                    dgvInstructionsDetails.Columns["IRQTY"].Visible = false;
                    dgvInstructionsDetails.Columns["ACK_HIDDEN_COLUMN_1"].Visible = false;
                    dgvInstructionsDetails.Columns["ACK_HIDDEN_COLUMN_2"].Visible = false;
                    break;
                // Authorized view enables only the second and third radio buttons and shows the BO
                // holding select button while collapsing the clear button. It also makes scvpName
                // optional and sets mblnAuthorizedView and mblnSaveBOHolding. ToggleControl is
                // called last in this branch, after all of these are set.
                case Model.WindowType.VIEW:
                    currMenuName = "Transaction For Early Pay In Authorized View";
                    mblnAuthorizedView = true;
                    operations.IsEnabled = true;
                    rbtnThree.IsEnabled = true;
                    rbtnTwo.IsEnabled = true;
                    rbtnOne.IsEnabled = false;
                    rbtnConfirmation.IsEnabled = false;
                    dgvInstructionsDetails.Columns["IMATCH"].Visible = false;
                    btnSelectBOHoldingData.Visibility = System.Windows.Visibility.Visible;
                    btnClearBOHoldingData.Visibility = System.Windows.Visibility.Collapsed;

                    MyControlManager.SetIsRequiredNumber(this.scvpName, false);
                    mblnSaveBOHolding = true;

                    this.ToggleControl();
                    break;
            }

            // This runs for every window type, so the transfer mode combo always has no selection
            // once GetTitle returns.
            cboTransferMode.SelectedIndex = -1; 
            return currMenuName;
        } 

        public AppControls.Operations GetCRUDControl()
        {
            return operations;
        }

        public void IntializeCRUD()
        {
            // The toolbar calls back through these delegates for its actions. Each one returns the
            // bool result of the matching method of this control, and the refresh delegate points
            // at Refresh.
            operations.AddFunc = new Func<bool>(AddMode);
            operations.EditFunc = new Func<bool>(Edit);
            operations.SaveFunc = new Func<bool>(Save);
            operations.DeleteFunc = new Func<bool>(Delete);
            operations.CancelFunc = new Func<bool>(CRUD_CancelClicked);
            operations.ValidateFunc = new Func<bool>(Validation);
            operations.RefreshFunc = new Func<bool>(Refresh);
        }
     
        /// <summary>
        /// Focus target is picked by precedence. In the CRUD view state it is the first radio
        /// button's focusable part. Otherwise it is the mailback format combo when that is enabled
        /// and the company is multi-DP, then the transfer mode combo when enabled, and finally the
        /// receipt date box. Example: in add mode for a single-DP company with transfer mode
        /// enabled, focus goes to cboTransferMode.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                //If CRUD Control is in View State
                if (this.operations.CurrFormState == FormStates.CRUD_VIEW)
                {
                    return this.rbtnOne.FocusableControl;
                }
                else
                {
                    if (cmbCMMailbackFormatCode.IsEnabled && Company.IsMultiDP)
                    {
                        return this.cmbCMMailbackFormatCode;
                    }
                    else if (cboTransferMode.IsEnabled)
                    {
                        return cboTransferMode;
                    }
                    else
                    {
                        return DateOfReceipt;
                    }

                }
            }
        }

        /// <summary>
        /// The server date check starts only when UpdateSource is DontValidate; other update
        /// sources return without a call. The result arrives later in
        /// _HelpersSrvClient_GetValidDateCompleted, so the outcome of the check is handled there,
        /// not in this method.
        /// </summary>
        private void DtpReceiptDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DontValidate)
            {
                // The message filter is cleared, and _strKEY1 is set to the same value, as text,
                // that is passed as the third argument below. Both are fields rather than locals,
                // so their values outlive this call.
                _strMSGFILTER = "";
                _strKEY1 = "7";
                // The completion handler is attached before GetValidDateAsync starts, so it is in
                // place by the time the result is raised.
                Helper.GetValidDateCompleted += new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                // The request carries the firm number from the mailback format combo, the holding
                // date of CurrInstructions, the empty filter and the current user, with a null
                // user-state object.
                Helper.GetValidDateAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, CurrInstructions.DHOLDINGDATE, 7, _strMSGFILTER, User.Current, null);
            }
        }
    }
}

#pragma warning restore 1591
