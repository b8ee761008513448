#pragma warning disable 1591

using System;
using AppControls;

namespace BelmeRa.Transactions.Instructions {
    
    
    /// <summary>
    /// Instructions
    /// </summary>
    public partial class Instructions : AppControls.BaseControl, AppControls.IBaseControl, global::System.Windows.Markup.IComponentConnector, global::System.Windows.Markup.IStyleConnector {
        /// <summary>
        /// Unhooks every service completion handler and editor or grid event before the clients are
        /// aborted and the fields cleared. Removing a freshly built delegate works because
        /// delegates compare equal by target and method, and removing one that is not subscribed
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            Transaction.CheckSettlementDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.
            CheckSettlementDetailsCompletedEventArgs>(Transaction_CheckSettlementDetailsCompleted);
            Transaction.GetInstructionDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.
            GetInstructionDetailsCompletedEventArgs>(Transaction_GetInstructionDetailsCompleted);
            Transaction.CheckISINDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.
            CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
            Transaction.CheckInstructionEntryDateCompleted -= 
                new EventHandler<BelmeRa.TransactionsRef.CheckInstructionEntryDateCompletedEventArgs>(
                    Transaction_CheckInstructionEntryDateCompleted);
            Helpers.GetCMIDDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetCMIDDetailsCompletedEventArgs>(
                    Helpers_GetCMIDDetailsCompleted);
            Transaction.GetEarlyPayInBOIDAndCMIDCompleted -= 
                new EventHandler<BelmeRa.TransactionsRef.GetEarlyPayInBOIDAndCMIDCompletedEventArgs>(
                    Transaction_GetEarlyPayInBOIDCompleted);
            Helpers.GetSettlementDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetSettlementDetailsCompletedEventArgs>(
                    Helpers_GetSettlementDetailsCompleted);
            _FileSrvClient.GetInstTranReasonCodeCompleted -= 
                new EventHandler<BelmeRa.FileRef.GetInstTranReasonCodeCompletedEventArgs>(
                    _FileSrvClient_GetInstTranReasonCodeCompleted);

            // Abort drops each WCF channel at once without waiting for pending calls, and unlike
            // Close it does not throw on a faulted channel. Replies still in flight are not
            // delivered, which is why the completion handlers are detached first.
            if (Transaction != null) {Transaction.Abort();}
            if (Helpers != null) { Helpers.Abort(); }
            if (_CommonSrvClient != null) { _CommonSrvClient.Abort(); }

            this.cboMode.LostFocus -= new System.Windows.RoutedEventHandler(this.cboMode_LostFocus);
            this.TxtEaryPayinBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtEaryPayinBOID_Validate);
            this.TxtEaryPayinBOID.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtEaryPayinBOID_SearchClicked);
            this.TxtCCMID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtCCMID_Validate);
            this.cboExchange.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboExchange_SelectedIndexChanged);
            this.TxtBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtBOID_Validate);
            this.TxtBOID.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtBOID_SearchClicked);
            this.CRUD.FormStateChanged -= new System.EventHandler<AppControls.FormStateChangedArgs>(this.CRUD_FormStateChanged);
            this.TxtCCMID.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtCCMIDBOID_SearchClicked);
            this.TxtBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtBOID_Validate);
            this.TxtSettlementName.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtSettlementName_Validate);
            this.TxtSettlementName.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtSettlementName_SearchClicked);
            this.DgvISINView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanged);
            this.DgvISINView.CellValueChanging -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanging);
            this.DgvISINView.FocusedRowChanged -= new DevExpress.Xpf.Grid.FocusedRowChangedEventHandler(this.DgvISINView_FocusedRowChanged);
            this.DgvISINView.GridRowStateChanged -= new AppControls.MyTableView.GridRowStateChangedHandler(this.DgvISINView_GridRowStateChanged);
            this.DgvISINView.HiddenEditor -= new DevExpress.Xpf.Grid.EditorEventHandler(this.DgvISINView_HiddenEditor);
            this.DgvISINView.InvalidRowException -= new DevExpress.Xpf.Grid.InvalidRowExceptionEventHandler(this.DgvISINView_InvalidRowException);
            this.DgvISINView.PreviewKeyPressed -= new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvISINView_PreviewKeyPressed);
            this.DgvISINView.ShownEditor -= new DevExpress.Xpf.Grid.EditorEventHandler(this.DgvISINView_ShownEditor);
            this.DgvISINView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(this.DgvISINView_ValidateRow);
            this.DgvISIN.CustomUnboundColumnData -= new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgvISIN_CustomUnboundColumnData);
            this.DgvBOHolding.CustomUnboundColumnData -= new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgvBOHolding_CustomUnboundColumnData);
            this.DgvBOHoldingView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(this.DgvBOHoldingView_RowDoubleClick);
            this.DtpHoldingDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpHoldingDate_Validate);
            this.SearchPanel.SearchPanelOpened -= new System.EventHandler<AppControls.SearchPanelOpenedArgs>(this.SearchPanel_SearchPanelOpened);
            this.SearchPanel.SearchPanelClosed -= new System.EventHandler<AppControls.SearchPanelClosedArgs>(this.SearchPanel_SearchPanelClosed);
            this.SearchPanel.RowSearchedClicked -= new AppControls.MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
            this.MarketType.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.MarketType_SelectedIndexChanged);
            this.cboExchange.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboExchange_SelectedIndexChanged);
            this.cboTransferMode.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboTransferMode_SelectedIndexChanged);
            this.cTxttranReasonCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.cTxttranReasonCode_Validate);
            this.cTxttranReasonCode.SearchClicked -= new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.cTxttranReasonCode_SearchClicked);
            this.DgvISINView.GridRowDeleted -= new System.EventHandler<AppControls.GridRowDeletedArgs>(this.DgvISINView_GridRowDeleted);

            // Drops references to loaded lists and the current instruction so they can be
            // collected even if this control instance is still held.
            CurrInstructions = null; 
            CurrClientDetails = null; 
            _SettlementList = null; 
            _CrCorpsrvrClient = null; 
            _ISINList = null;
            InstructionISIN = null; 
            InstructionBOHoldings = null;
            _ReasonCodeList = null; 
            _CMIDList = null;
            txtSettlementName.Text = null;
            txtISIN.Text = null; 
            txtISINName.Text = null;
            cTxttranReasonCode.Text = null; 
        } 
    
        /// <summary>
        /// Besides returning the title, this configures the screen for CurrWindowType: toolbar
        /// state, selected CRUD tab and grid column visibility. Calling it again reapplies all of
        /// it. A window type with no case returns an empty title and only resets the transfer mode.
        /// </summary>
        public string GetTitle()
        {
            string currMenuName = string.Empty;
            switch (CurrWindowType)
            {
                // The only mode that disables the CRUD toolbar and makes the fields editable.
                case Model.WindowType.WRITE:
                    currMenuName = "Conventional Physical DIS"; 
                    ViewTitle = true;
                    SetReadOnly(false);
                    CRUD.IsEnabled = false;
                    DgvISIN.Columns["IMATCH"].Visible = false; 
                    break;
                // Leaves CRUD.IsEnabled and the read-only state as they were, unlike WRITE.
                case Model.WindowType.WRITE_EARLY:
                    ToggleSettlementEarly = true;
                    currMenuName = "Transaction For Early Pay In";
                    DgvISIN.Columns["IMATCH"].Visible = false;
                    break;
                case Model.WindowType.AUTHORIZE:
                    currMenuName = "Transaction For Early Pay In View";
                    this.crUD_AUTHORIZE.IsSelected = true;
                    CRUD.IsEnabled = true;
                    break;
                // Import and export show the same set of quantity columns; keep the two lists in
                // step.
                case Model.WindowType.IMPORT:
                    currMenuName = "Transaction For Early Pay In Import";
                    this.crUD_IMPORT.IsSelected = true;
                    CRUD.IsEnabled = true; 
                    DgvISIN.Columns["ISELECT"].Visible = true;
                    DgvISIN.Columns["IAVAILQT"].Visible = true;
                    DgvISIN.Columns["IDPQTY"].Visible = true;
                    DgvISIN.Columns["IORDQTY"].Visible = true;
                    DgvISIN.Columns["ISETTQTY"].Visible = true;
                    DgvISIN.Columns["IHQTY"].Visible = true;
                    DgvISIN.Columns["IPFQTY"].Visible = true;
                    DgvISIN.Columns["IRQTY"].Visible = true;
                    break;
                case Model.WindowType.EXPORT:
                    currMenuName = "Transaction For Early Pay In Export";
                    this.crUD_EXPORT.IsSelected = true;
                    CRUD.IsEnabled = true;
                    DgvISIN.Columns["ISELECT"].Visible = true;
                    DgvISIN.Columns["IAVAILQT"].Visible = true;
                    DgvISIN.Columns["IDPQTY"].Visible = true;
                    DgvISIN.Columns["IORDQTY"].Visible = true;
                    DgvISIN.Columns["ISETTQTY"].Visible = true;
                    DgvISIN.Columns["IHQTY"].Visible = true;
                    DgvISIN.Columns["IPFQTY"].Visible = true;
                    DgvISIN.Columns["IRQTY"].Visible = true;
                    break;
                // Hides the columns import and export show, plus two further acknowledgement-only
                // columns.
                case Model.WindowType.ACK:
                    currMenuName = "Transaction For Early Pay In Acknowledgement";
                    this.cRUD_ACK.IsSelected = true;
                    CRUD.IsEnabled = true;
                    DgvISIN.Columns["IAVAILQT"].Visible = false;
                    DgvISIN.Columns["ISELECT"].Visible = false; 
                    DgvISIN.Columns["IDPQTY"].Visible = false;
                    DgvISIN.Columns["IORDQTY"].Visible = false;
                    DgvISIN.Columns["ISETTQTY"].Visible = false;
                    DgvISIN.Columns["IHQTY"].Visible = false;
                    DgvISIN.Columns["IPFQTY"].Visible = false;
                    DgvISIN.Columns["IRQTY"].Visible = false;
                    DgvISIN.Columns["ACK_HIDDEN_COLUMN_1"].Visible = false;
                    DgvISIN.Columns["ACK_HIDDEN_COLUMN_2"].Visible = false;
                    break;
                // The authorized view enables export and import but not authorise or acknowledge.
                case Model.WindowType.VIEW:
                    currMenuName = "Transaction For Early Pay In Authorized View";
                    mblnAuthorizedView = true;
                    CRUD.IsEnabled = true;
                    crUD_EXPORT.IsEnabled = true;
                    crUD_IMPORT.IsEnabled = true;
                    crUD_AUTHORIZE.IsEnabled = false;
                    cRUD_ACK.IsEnabled = false;
                    DgvISIN.Columns["IMATCH"].Visible = false;
                    btnSelectBOHoldingData.Visibility = System.Windows.Visibility.Visible;
                    btnClearBOHoldingData.Visibility = System.Windows.Visibility.Collapsed;

                    // The settlement name is optional only in this mode.
                    MyControlManager.SetIsRequiredNumber(this.TxtSettlementName, false);
                    mblnSaveBOHolding = true;

                    // Called last in this branch, after the flags and button visibility above are
                    // set.
                    this.ToggleControl();
                    break;
            }

            // Runs for every mode, so the transfer mode always starts with nothing selected and
            // the user must pick one.
            cboTransferMode.SelectedIndex = -1; 
            return currMenuName;
        } 

        public AppControls.Operations GetCRUDControl()
        {
            return CRUD;
        }

        /// <summary>
        /// Binds the toolbar's Add/Edit/Save/Delete/Cancel/Validate/Refresh to this screen's
        /// methods. Each returns a bool, and this must run before the toolbar is used.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.AddFunc = new Func<bool>(Add);
            CRUD.EditFunc = new Func<bool>(Edit);
            CRUD.SaveFunc = new Func<bool>(Save);
            CRUD.DeleteFunc = new Func<bool>(Delete);
            CRUD.CancelFunc = new Func<bool>(Cancel);
            CRUD.ValidateFunc = new Func<bool>(Validate);
            CRUD.RefreshFunc = new Func<bool>(Refresh);
        }
     
        /// <summary>
        /// The focus target is picked in priority order: the authorise tab's control in view state,
        /// then the firm/BO box, then the transfer mode, then the receipt date.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                //If CRUD Control is in View State
                if (this.CRUD.CurrFormState == FormStates.CRUD_VIEW)
                {
                    return this.crUD_AUTHORIZE.FocusableControl;
                }
                else
                {
                    // The firm/BO box takes focus only when the company works with several
                    // depository participants and the box is enabled.
                    if (TxtCCMIDBOID.IsEnabled && Company.IsMultiDP)
                    {
                        return this.TxtCCMIDBOID;
                    }
                    else if (cboTransferMode.IsEnabled)
                    {
                        return cboTransferMode;
                    }
                    else
                    {
                        return liReceiptDate;
                    }

                }
            }
        }

        private void DtpReceiptDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // The date is checked only on this update source. The check is asynchronous: nothing
            // is set on e here, and the outcome comes back through
            // _HelpersSrvClient_GetValidDateCompleted.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DontValidate)
            {
                _strMSGFILTER = "";
                // The same 7 is passed as the third argument of GetValidDateAsync below, so change
                // the two together.
                _strKEY1 = "7";
                Helpers.GetValidDateCompleted += new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                Helpers.GetValidDateAsync(TxtCCMIDBOID.SelectedFirmNumber, CurrInstructions.DHOLDINGDATE, 7, _strMSGFILTER, User.Current, null);
            }
        }
    }
}

#pragma warning restore 1591
