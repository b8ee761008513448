/*
 * Handles the results of the asynchronous service calls made by the instruction entry screen.
 * These calls load an instruction for editing, check the entry date, and look up clients, ISINs,
 * depository and clearing-member details, and they also save the instruction. Each handler clears
 * the loading flag where it does so, shows the service error and returns early when the call
 * failed. Otherwise it deserializes the compressed result into CurrInstructions, the current row
 * of the ISIN detail grid or the screen's combo sources. Several handlers unsubscribe themselves
 * first, so their subscription serves one request and must be added again before the next call.
 * Loading begins an edit session and enables Save and Delete, and saving resets the instruction,
 * its collections and the combo sources to blank.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using AppControls;


namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fills the intermediary BO name on the current ISIN detail row from the transfer-to
        /// lookup; if the service call fails, the BO id typed on that row is cleared instead.
        /// </summary>
        void _MastersSrvClient_GettransfertoBoNameCompleted(object sender, MastersRef.GettransfertoBoNameCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                (dgvInstructionsDetails.CurrentItem as InstructionISINSC).CCMIDBOID = null;
                return;
            }
            // A null deserialized result means no account was found, so the row's name is left as
            // it was and the user is told.
            var accountDetails = Decompressor.DeSerialize<AcTranferToBOName>(e.Result);
            if (accountDetails != null)
            {
                (dgvInstructionsDetails.CurrentItem as InstructionISINSC).CCMIDNAME = accountDetails.CCLIENTNAME;
            }
            else
            {
                ShowInformation("Account does not exist");
            }
        }

        /// <summary>
        /// The returned ListContainer carries the instruction and every lookup list the edit screen
        /// needs; GetSourceOfType picks each one by its type and by its position among entries of
        /// that type.
        /// </summary>
        void Transaction_CheckSlipNoForLooseSlipCompleted(object sender, TransactionsRef.CheckSlipNoForLooseSlipCompletedEventArgs e)
        {
            // The handler removes itself, so it runs once for each subscription made before the
            // check call.
            Transac.CheckSlipNoForLooseSlipCompleted -= new EventHandler<TransactionsRef.CheckSlipNoForLooseSlipCompletedEventArgs>(Transaction_CheckSlipNoForLooseSlipCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? etype = this.ShowServiceError(e.Error);
                return;
            }
            ListContainer retList = null;
            retList = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The firm number on screen is saved before CurrInstructions is replaced by the server
            // copy and written back if it had a value; firm 12 on screen stays 12 whatever the
            // returned object holds.
            iCurrClientDPId = CurrInstructions.NFIRMNUMBER;
            CurrInstructions = retList.GetSourceOfType<InstructionsSC>(0);
            if (iCurrClientDPId != null)
            {
                CurrInstructions.NFIRMNUMBER = iCurrClientDPId.Value;
            }

            // Metadata carries a server message that uses "~" as its line separator. When it is
            // present, the message is shown with InstructionAdd as its callback and then cleared;
            // otherwise the slip number fields are enabled or disabled.
            if (!CurrInstructions.IsMetadataEmpty())
            {
                ShowInformation(Convert.ToString(CurrInstructions.Metadata).Replace("~", Environment.NewLine), new Action(InstructionAdd));
                CurrInstructions.Metadata = null;
            }
            else
            {
                EnableDisableSlipNo();
            }

            // The index given to GetSourceOfType counts only entries of the requested type, so the
            // two ComboBoxSource entries go to the exchange combo (0) and the market type code
            // combo (1).
            InstructionBOHoldings = retList.GetSourceOfType<List<InstructionBOHoldingSC>>(0).ToObservableCollection();
            cboExchange.ItemsSource = retList.GetSourceOfType<ComboBoxSource>(0);
            MarketTypeCodeCbo.ItemsSource = retList.GetSourceOfType<ComboBoxSource>(1);
            
            InstructionMarketType = retList.GetSourceOfType<List<InstructionMarketTypeSC>>(0);
            InstructionISIN = retList.GetSourceOfType<List<InstructionISINSC>>(0).ToObservableCollection();
            PaymentModelist = retList.GetSourceOfType<List<InstructionPaymentModeSC>>(0);

            this.cboPaymentMode.ItemsSource = PaymentModelist;
            // Each ISIN row gets a settlement year worked out from its counter exchange before the
            // grid's combo columns are bound.
            foreach (var item in InstructionISIN)
            {
                item.CSETTLEMENTYEAR = GetSettlementyear(item.CCOUNTEREXCHANGE, null);
            }

            // The settlement year column shares its item source with the market type code combo,
            // and the market type column uses the instruction market type list.
            AppHelpers.SetComboSource(dgvInstructionsDetails, "CSETTLEMENTYEAR", MarketTypeCodeCbo.ItemsSource);
            AppHelpers.SetComboSource(dgvInstructionsDetails, "NMARKETTYPEID", InstructionMarketType);
            // Only issuer payment and retirement instructions take a corporate holdings list, read
            // from raw position 3 of the container; the as cast yields null if that entry is not a
            // List<InstructionsSC>.
            if (iCurrMace==Model.Masters.Instructions.IssuerPaymentInstruction || iCurrMace==Model.Masters.Instructions.Retirement)
            {
                varCorpHolding = retList[3] as List<InstructionsSC>;
            }
            else
            {
                varCorpHolding = null;
            }
            // The new BO id and name panels are shown, and the BO id type panel hidden, only when
            // the transfer reason matches one of the two listed codes and the instruction type is
            // issuer payment or retirement. In every other case their visibility is left
            // unchanged.
            if ((CurrInstructions.CTRANSFERREASONCODE == "(09)AEL Cover" || CurrInstructions.CTRANSFERREASONCODE == "(10)Debit Cash Collateral") && iCurrMace == Model.Masters.Instructions.IssuerPaymentInstruction || (CurrInstructions.CTRANSFERREASONCODE == "(09)AEL Cover" || CurrInstructions.CTRANSFERREASONCODE == "(10)Debit Cash Collateral") && iCurrMace == Model.Masters.Instructions.Retirement)
            {
                grdNEWBOID.Visibility = System.Windows.Visibility.Visible;
                grdNEWBOName.Visibility = System.Windows.Visibility.Visible;
                grdNEWBOIDTYPE.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Saving is allowed, and editing begins on both the grid and the instruction, only
            // after every source has been assigned.
            operations.AllowSaving = true;
            IsLoading = false;
            dgvInstructionsDetailsView.BeginEditExtended();
            CurrInstructions.BeginEdit();
            DisableControls(true);
            UpdateTransferOption();

            // A new instruction gets defaults and a market type refresh with Save enabled. An
            // existing one refreshes from the exchange selection and enables Delete as well as
            // Save.
            if (operations.CurrFormState == FormStates.AddingNew)
            {
                SetDefaultsForAdd();
                MarketType_SelectedIndexChanged(null, null);
                operations.SetEnable(ButtonType.Save, true);
            }
            else if (operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                cboExchange_SelectedIndexChanged(null, null);
                operations.SetEnable(ButtonType.Delete, true);
                operations.SetEnable(ButtonType.Save, true);
            }

            // Joins the slip prefix and the numeric part, so "AB" and 1234 give "AB1234".
            LongSlipNo = CurrInstructions.CSLIPNO + CurrInstructions.NSLIPNO.ToString();
            RefreshDisplay();
            cboWarehouse.IsReadOnly = true;
            // Focus goes to the transfer option combo when the instruction source combo is
            // disabled, and to the instruction source combo otherwise.
            if (!cboInstructionSource.IsEnabled)
            {
                SetFocus(cboTransferOption);
            }
            else
            {
                SetFocus(cboInstructionSource);
            }
        }

        /// <summary>
        /// The server returns a message and a date. Only when the message has text is it shown and
        /// the execution date replaced by the returned date; a blank message leaves the date
        /// unchanged.
        /// </summary>
        void Transaction_CheckInstructionEntryDateCompleted(object sender, TransactionsRef.CheckInstructionEntryDateCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? etype = this.ShowServiceError(e.Error);
                return;
            }
            var result = e.Result;
            if (!string.IsNullOrWhiteSpace(result.Item1))
            {
                ShowInformation(result.Item1);
                CurrInstructions.DDATEOFEXECUTION = result.Item2;
            }
        }

        /// <summary>
        /// The request's UserState is a (bool, string) tuple. Item1 chooses between the password
        /// check path (false) and filling the fields directly (true), and Item2 names the field
        /// that started the lookup.
        /// </summary>
        void Helpers_GetClientListCompleted(object sender, HelpersRef.GetClientListCompletedEventArgs e)
        {
            Helper.GetClientListCompleted -= new EventHandler<HelpersRef.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }
            var result = (Tuple<bool, string>)e.UserState;
            if (!result.Item1)
            {
                // On the password path, a null list stops with a message. Otherwise the list goes
                // to Transaction_Checkpassword tagged with the field; any tag other than the two
                // named ones is sent as "CCMIDBOID".
                CurrClientDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                if (CurrClientDetails == null)
                {
                    ShowInformation("Account does not exist");
                    return;
                }
                if (result.Item2 == "transfrombo")
                {
                    Transaction_Checkpassword(CurrClientDetails, "transfrombo");
                }
                else if (result.Item2 == "retirementtransfertoboId")
                {
                    Transaction_Checkpassword(CurrClientDetails, "retirementtransfertoboId");
                }
                else
                {
                    Transaction_Checkpassword(CurrClientDetails, "CCMIDBOID");
                }
            }
            else
            {
                // On the direct path, "transfrombo" copies the first client's name and branch into
                // the instruction, or revalidates the client BO id box when the list is null or
                // empty. Any other tag fills the BO id and name of the current grid row, or clears
                // its BO id and reports a missing account.
                List<ClientDetailsSC> bo = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                if (result.Item2 == "transfrombo")
                {
                    if (bo == null || !bo.HasRows())
                    {
                        txtClientBOID.DoValidate();
                        return;
                    }
                    CurrInstructions.CCLIENTNAME = bo[0].CCLIENTNAME;
                    CurrInstructions.CBRANCHCODE = bo[0].CBRANCHCODE;
                }
                else
                {
                    InstructionISINSC instr = dgvInstructionsDetails.CurrentItem as InstructionISINSC;
                    if (bo == null || !bo.HasRows())
                    {
                        ShowInformation("Account does not exist");
                        instr.CCMIDBOID = null;
                        return;
                    }
                    instr.CCMIDBOID = bo[0].CCLIENTBOID;
                    instr.CCMIDNAME = bo[0].CCLIENTNAME;
                }
            }
        }

        /// <summary>
        /// UserState carries the handle of the grid row whose ISIN was checked, and every cell
        /// write below targets that row.
        /// </summary>
        void Transaction_CheckISINDetailsCompleted(object sender, TransactionsRef.CheckISINDetailsCompletedEventArgs e)
        {
            int rowhandle = (int)e.UserState;
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? etype = this.ShowServiceError(e.Error);
                return;
            }
            // A null result clears the ISIN code and name cells and resets NCCPercentage. Focus
            // returns to row 0 through the message's callback.
            if (e.Result == null)
            {
                ShowInformation("Invaild ISIN. Please select valid ISIN and continue...", new Action(delegate { dgvInstructionsDetailsView.FocusedRowHandle = 0; }));
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CSELECTISIN"], null);
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CSELECTISINNAME"], null);
                NCCPercentage = null;
                return;
            }

            var ISINDetails = e.Result;

            // Only the first returned entry is examined: a flag of "Y" or "P" lets the ISIN
            // through, and any other flag shows its status as the reason and clears the two cells.
            if (ISINDetails[0].CISINFLAG != "Y" && ISINDetails[0].CISINFLAG != "P")
            {
                ShowInformation("You are not authorized to transact with this ISIN reason : " + ISINDetails[0].CISINSTATUS, new Action(delegate { dgvInstructionsDetailsView.FocusedRowHandle = 0; }));
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CSELECTISIN"], null);
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CSELECTISINNAME"], null);
                return;
            }
            // Copies the ISIN name and closing rate into the row.
            dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CSELECTISINNAME"], ISINDetails[0].CISINNAME);
           dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["NCMPRICE"], ISINDetails[0].NCLOSINGRATE);
            // The first holding with the same ISIN, if any, is marked by setting Metadata to true
            // and becomes the current item of the holdings grid.
            if (InstructionBOHoldings != null )
            {
                if (InstructionBOHoldings.Count >  0)
                {
                    var holding = (InstructionBOHoldings.Where(p => p.CISIN == ISINDetails[0].CISIN)).FirstOrDefault();
                    if (holding != null)
                    {
                        holding.Metadata = true;
                        this.dgvBOHolding.CurrentItem = holding;
                    }
                }
            }
            // When the own BO box is ticked, the client's own BO id and name become the
            // intermediary on the row.
            if (chkbxOwnBO.IsChecked == true)
            {
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CCMIDBOID"], CurrInstructions.CCLIENTBOID);
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["CCMIDNAME"], CurrInstructions.CCLIENTNAME);
            }
            // Copies the clearing id of the selected holding into the row when a holding has been
            // selected.
            if (selectedholding != null)
            {
                dgvInstructionsDetails.SetCellValue(rowhandle, dgvInstructionsDetails.Columns["NCCID"], selectedholding.NCCID);
            }
        }

        void Helpers_GetISINDetailsCompleted(object sender, HelpersRef.GetISINDetailsCompletedEventArgs e)
        {
            Helper.GetISINDetailsCompleted -= new EventHandler<HelpersRef.GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? etype = this.ShowServiceError(e.Error);
                return;
            }
            // The ISIN list is stored in ISINSCS, and FillISIN builds its choices from it.
            ISINSCS = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
            FillISIN();
        }

        void Helpers_GetNSDLDPDetailsCompleted(object sender, HelpersRef.GetNSDLDPDetailsCompletedEventArgs e)
        {
            Helper.GetNSDLDPDetailsCompleted -= new EventHandler<HelpersRef.GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }
            // The depository details are routed through Transaction_Checkpassword under the tag
            // "NSDLDetails".
            NSDLDetails = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
            Transaction_Checkpassword(NSDLDetails, "NSDLDetails");
        }

        void Helpers_GetCMIDDetailsCompleted(object sender, HelpersRef.GetCMIDDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? etype = this.ShowServiceError(e.Error);
                return;
            }
            // "as bool?" yields null when UserState is null or not a bool. In that case FillCMID
            // runs; when a bool was passed, the pledge collateral id box is revalidated instead.
            CurrCMID = Decompressor.DeSerialize<ComboBoxSource>(e.Result);

            if (e.UserState as bool? == null)
            {
                FillCMID();
            }
            else
            {
                var result = txtPledgeCollateralId.DoValidate();
            }
        }


        /// <summary>
        /// The result is the account name. A null or whitespace result means no account, and the BO
        /// id is cleared before the collateral id box is validated, so the validation sees the
        /// emptied value.
        /// </summary>
        void Transaction_CheckCMIDDetailsCompleted(object sender, TransactionsRef.CheckCMIDDetailsCompletedEventArgs e)
        {
            Transac.CheckCMIDDetailsCompleted -= new EventHandler<TransactionsRef.CheckCMIDDetailsCompletedEventArgs>(Transaction_CheckCMIDDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? etype = this.ShowServiceError(e.Error);
                IsLoading = false;
                return;
            }
            if (string.IsNullOrWhiteSpace(e.Result))
            {
                CurrInstructions.CCMIDBOID = string.Empty;
                txtPledgeCollateralId.DoValidate();
                CurrInstructions.CCMIDNAME = string.Empty;
                ShowInformation(Constants.AccountNotExists);
            }
            else
            {
                CurrInstructions.CCMIDNAME = e.Result;
            }
            IsLoading = false;
        }


        void Transaction_SaveInstructionCompleted(object sender, TransactionsRef.SaveInstructionCompletedEventArgs e)
        {
            Transac.SaveInstructionCompleted -= new EventHandler<TransactionsRef.SaveInstructionCompletedEventArgs>(Transaction_SaveInstructionCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                // A failed save clears the long slip number.
                LongSlipNo = string.Empty;
                return;
            }
            var tstate = operations.OldFormState;
            // The firm number is captured before CurrInstructions is replaced further down, so the
            // approval callback still holds the firm of the saved instruction.
            iCurrClientDPId = CurrInstructions.NFIRMNUMBER;
            ListContainer list = null;
            list = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The first string in the returned container is the saved-successfully text. The
            // callback opens the approval window only when bill auto-approval is on.
            this.ShowSavedSuccessfully(list.GetSourceOfType<string>(0), new Action(
                delegate
                {
                    if (AppHelpers.IsBillAutoApproval)
                    {
                        InstructionApproveDenyUserControl approveDenyControl = new InstructionApproveDenyUserControl();
                        approveDenyControl.Owner = this.Owner;
                        // Chooses which firm number property to set by instruction type. Because
                        // the calls go through dynamic, the property names are bound at run time,
                        // not at compile time. Payout and pay-in set RequestTypeCode instead,
                        // issuer payout and issuer payment share IssuerPaymentFirmNo, and
                        // retirement uses the reverse corporate action property.
                        if (iCurrMace == Model.Masters.Instructions.Dematerialization)
                            (approveDenyControl as dynamic).DematFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.Rematerialization)
                            (approveDenyControl as dynamic).RematFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.OffMarketTransfer)
                            (approveDenyControl as dynamic).OffMarketFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.OpenMarketTransferBOtoBO)
                            (approveDenyControl as dynamic).OpenMarketBOtoBOFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.OpenMarketTransferBOtoCM)
                            (approveDenyControl as dynamic).OpenMarketBOtoCMFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.DP2OpenMarketPayout)
                            approveDenyControl.RequestTypeCode = "BOCM";
                        else if (iCurrMace == Model.Masters.Instructions.DP2OpenMarketPayIn)
                            approveDenyControl.RequestTypeCode = "CMBO";
                        else if (iCurrMace == Model.Masters.Instructions.IssuerPayoutInstruction)
                            (approveDenyControl as dynamic).IssuerPaymentFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.IssuerPaymentInstruction)
                            (approveDenyControl as dynamic).IssuerPaymentFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.ReverseCorporateAction)
                            (approveDenyControl as dynamic).ReverseCorporateActionFirmNo = iCurrClientDPId;
                        else if (iCurrMace == Model.Masters.Instructions.Retirement)
                            (approveDenyControl as dynamic).ReverseCorporateActionFirmNo = iCurrClientDPId;
                        // The screen refreshes whenever the approval control raises RMSetCallBack.
                        approveDenyControl.RMSetCallBack += (x, y) => { RefreshDisplay(); };
                        approveDenyControl.Show();
                    }
                }));

            // Resets the screen to blank by creating a new instruction, emptying the ISIN and
            // holding collections, disabling the controls and clearing the combo and text inputs.
            CurrInstructions = new InstructionsSC();
            InstructionISIN = new System.Collections.ObjectModel.ObservableCollection<InstructionISINSC>();
            InstructionBOHoldings = new System.Collections.ObjectModel.ObservableCollection<InstructionBOHoldingSC>();
            DisableControls(false);
            RefreshDisplay();
            cboInstructionSource.SelectedIndex = -1;
            CheckOwnBOChange(false);
            cboExchange.ItemsSource = null;
            MarketTypeCodeCbo.ItemsSource = null;
            txtBenMobileno.Text = null;
            cboPaymentMode.Text = null;
            grdNEWBOName.Text = null;
            txtOrigBenEmail.Text = null;
            varCorpHolding = null;
            cboInstrumentType.ItemsSource = null;
            // Rebinds the grid's combo columns. The settlement year column now gets the emptied
            // market type code source, while the market type column keeps whatever
            // InstructionMarketType still holds.
            AppHelpers.SetComboSource(dgvInstructionsDetails, "CSETTLEMENTYEAR", MarketTypeCodeCbo.ItemsSource);
            AppHelpers.SetComboSource(dgvInstructionsDetails, "NMARKETTYPEID", InstructionMarketType);
            LongSlipNo = string.Empty;
        }

    }
}
