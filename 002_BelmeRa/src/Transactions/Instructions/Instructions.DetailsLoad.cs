/*
 * Handles the results of two asynchronous service calls for the instruction entry form. When the
 * instruction details load succeeds, the compressed result is unpacked into a ListContainer. Its
 * entries fill the current instruction, holdings, ISIN rows, market types, payment modes and combo
 * sources. The controls are then set up by form state (adding new, updating, or the state passed
 * in e.UserState) and by the instruction kind in iCurrMace. When the load fails, the form's
 * working collections are reset to empty, the firm number is kept, and Add and Save are turned
 * off. The DP name lookup handler writes the returned NSDL settlement source into one grid row, or
 * clears that row's ISIN when nothing came back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System.Data;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid.Native;
using System.Windows.Markup;
using BelmeRa.TransactionsRef;
using BelmeRa.MastersRef;
using AppControls;

namespace BelmeRa.Transactions.Instructions
{
    #region PartialClass
    public partial class Instructions
    {
        #region EventHandler
        /// <summary>
        /// The error path rolls the form back to an empty instruction and returns. The success path
        /// applies the lists from the result and ends by calling BeginEdit on both the grid view
        /// and CurrInstructions, so later cancel or save works against the loaded state.
        /// </summary>
        private void Transaction_GetInstructionDetailsCompleted(object sender, GetInstructionDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                EnableOrDisableButtons(false);
                // firmNo carries the previous instruction's NFIRMNUMBER into the fresh empty
                // InstructionsSC, so the reset form stays on the same firm. It stays 0 when there
                // was no current instruction.
                int firmNo = 0;
                if (CurrInstructions != null)
                {
                    firmNo = CurrInstructions.NFIRMNUMBER;
                }
                CurrInstructions = new InstructionsSC();
                CurrInstructions.NFIRMNUMBER = firmNo;
                InstructionBOHoldings = new ObservableCollection<InstructionBOHoldingSC>();
                InstructionISIN = new ObservableCollection<InstructionISINSC>();
                this.PaymentModelist = new List<InstructionPaymentModeSC>();
                this.NewlyExecutedSCList = new List<InstructionsSC>();
                // The payment mode combo is rebound to the new empty list, so choices from the
                // earlier load disappear. The reason combo is rebound to TransferReasonComboSource
                // as it stands.
                this.cboPaymentMode.ItemsSource = PaymentModelist;
                this.cboReason.ItemsSource = TransferReasonComboSource;
                InstructionMarketType = null;
                this.dgvInstructionsDetailsView.CancelEdit();
                // The application reason selection is cleared only outside the adding-new state,
                // so a new entry keeps what the user picked.
                if (operations.CurrFormState != FormStates.AddingNew)
                {
                    this.cboApplicationReason.SelectedIndex = -1;
                }
                // ShowServiceError shows the error and reports its kind. Only a database error
                // (eDBExp) clears genBookVoucherMaster; any other kind leaves the previous slip
                // key in place.
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error, MyMask);
                if (result == ExceptionType.eDBExp)
                {
                    genBookVoucherMaster = string.Empty;
                }
                accDetails.IsEnabled = true;
                dtIntroduced.Text = string.Empty;
                txtDematCharges.Text = string.Empty;
                grdMain.Background = new SolidColorBrush(Colors.Transparent);
                // With both Add and Save disabled, nothing can be saved from the reset form until
                // a later load succeeds. The two-factor flag is also cleared so that path starts
                // fresh.
                this.operations.SetEnable(ButtonType.Add, false);
                this.operations.SetEnable(ButtonType.Save, false);
                cboExecBy.IsReadOnly = false;
                cboExecBy.IsEnabled = true;
                isTwofactorAuthenticationScreenOpened = false;
                return;
            }

            ListContainer results = null;
            // e.Result holds the serialized, compressed payload. Decompressor turns it into a
            // ListContainer, which is read below both by type (GetSourceOfType) and by position
            // (results[3], results[5]).
            results = (ListContainer)Decompressor.DeSerialize<ListContainer>(e.Result);
            // The firm number is captured before CurrInstructions is replaced by the server copy.
            // It is written back into the loaded instruction just below when it has a value.
            iCurrClientDPId = CurrInstructions.NFIRMNUMBER;


            CurrInstructions = results.GetSourceOfType<InstructionsSC>();
            // Position 5 is read as the transfer reason combo data and position 3 as the newly
            // executed instructions. The as casts give null when an entry has another type.
            TransferReasonComboSource = results[5] as List<ComboBoxData>;
            NewlyExecutedSCList = results[3] as List<InstructionsSC>;
            cboReason.ItemsSource = TransferReasonComboSource;
            txtReasonCode.Text = CurrInstructions.CTRANSFERREASONCODE;
            txtOrderNo.Text = CurrInstructions.CDESCRIPTION;
            txtRelationshipDesc.Text = CurrInstructions.CRELATIONSHIPCODE;

            if (iCurrClientDPId.HasValue)
            {
                CurrInstructions.NFIRMNUMBER = iCurrClientDPId.Value;
            }

            BaseControl.SetFocus(cboSlipNo);

            // A non-empty Metadata is shown to the user, with each "`#`" marker turned into a line
            // break. InstructionsSCCustomUpdatedEvent runs from the callback passed to
            // ShowInformation, or directly when there is no message. Metadata is then set to null.
            if (!CurrInstructions.IsMetadataEmpty())
            {
                ShowInformation(Convert.ToString(CurrInstructions.Metadata).Replace("`#`", Environment.NewLine), () =>
                {
                    InstructionsSCCustomUpdatedEvent();
                });
                CurrInstructions.Metadata = null;
            }
            else { InstructionsSCCustomUpdatedEvent(); }

            // GetSourceOfType picks an entry by its type. Because ComboBoxSource occurs twice, the
            // index argument selects the first entry for branches and the second for exchanges.
            InstructionBOHoldings = results.GetSourceOfType<List<InstructionBOHoldingSC>>().ToObservableCollection();
            cboBranch.ItemsSource = results.GetSourceOfType<ComboBoxSource>(0);
            cboExchange.ItemsSource = results.GetSourceOfType<ComboBoxSource>(1);
            InstructionMarketType = results.GetSourceOfType<List<InstructionMarketTypeSC>>();
            InstructionISIN = results.GetSourceOfType<List<InstructionISINSC>>().ToObservableCollection();
            PaymentModelist = results.GetSourceOfType<List<InstructionPaymentModeSC>>();
            NewlyExecutedSCList = results.GetSourceOfType<List<InstructionsSC>>();
            this.cboPaymentMode.ItemsSource = PaymentModelist;
            this.cboReason.ItemsSource = TransferReasonComboSource;
            // When the NSETTLEMENTAMOUNT values of all ISIN rows add up to more than 500000, every
            // row's Metadata is set to true. For example, two rows of 300000 give 600000 and both
            // are flagged, while a single row of exactly 500000 is not.
            if (InstructionISIN.Count > 0)
            {
                if (InstructionISIN.Select(a => a.NSETTLEMENTAMOUNT).Sum() > 500000)
                {
                    foreach (var item in InstructionISIN)
                    {
                        item.Metadata = true;
                    }
                }
            }
            // These calls give the grid columns their drop-down lists: the NMARKETTYPEID column
            // uses the exchange list, the NISINID column uses the market types, and the
            // PaymentMode column uses the payment modes just bound.
            AppHelpers.SetComboSource(dgvInstructionsDetails, MCInstructionISIN.NMARKETTYPEID, cboExchange.ItemsSource);
            AppHelpers.SetComboSource(dgvInstructionsDetails, MCInstructionISIN.NISINID, InstructionMarketType);
            AppHelpers.SetComboSource(dgvInstructionsDetails, "PaymentMode", cboPaymentMode.ItemsSource);

            if (iCurrMace == Model.Masters.Instructions.BankIPOApplication || iCurrMace == Model.Masters.Instructions.IPOApplication)
            {
                NewlyExecutedSCList = NewlyExecutedSCList = NewlyExecutedSCList = results[3] as List<InstructionsSC>;
            }
            else
            {
                NewlyExecutedSCList = null;
            }

            NewlyExecutedSCList = NewlyExecutedSCList = NewlyExecutedSCList = results[3] as List<InstructionsSC>;
            // Saving is allowed and the loading flag is cleared before edit mode starts on the
            // grid view and the instruction.
            operations.AllowSaving = true;
            IsLoading = false;
            dgvInstructionsDetailsView.BeginEdit();
            CurrInstructions.BeginEdit();


            EnableOrDisableButtons(true);
            UpdateTransferOption();
            // When adding new, defaults are set first. The market type change handler is then run
            // once with null arguments, so the controls that depend on it follow the default. A
            // joint or non-joint transfer reason code preselects the reason at index 1.
            if (operations.CurrFormState == FormStates.AddingNew)
            {
                InitValuesForNewRequestCreation();
                MarketType_SelectedIndexChanged(null, null);
                operations.SetEnable(ButtonType.Save, true);
                if (CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionNonJoint).GetDescription() || CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionJoint).GetDescription())
                {
                    cboReason.SelectedIndex = 1;
                }
            }
            else if (operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                // When updating, only market types that pass IsMarketTypeAllowedForEdit are
                // offered, and the executed-by combo is locked.
                this.MarketTypeCodeCbo.ItemsSource = InstructionMarketType.Where(IsMarketTypeAllowedForEdit).ToList();
                operations.SetEnable(ButtonType.Add, true);
                operations.SetEnable(ButtonType.Save, true);
                cboExecBy.IsEnabled = false;
                // Because && binds tighter than ||, the relationship panel shows for joint or
                // non-joint codes on a BankIPOApplication, or for the non-joint code alone on an
                // IPOApplication.
                if ((CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionNonJoint).GetDescription() || CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionJoint).GetDescription()) && iCurrMace == Model.Masters.Instructions.BankIPOApplication || (CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionNonJoint).GetDescription() && iCurrMace == Model.Masters.Instructions.IPOApplication))
                {
                    pnlRelationshipDesc.Visibility = Visibility.Visible;
                    txtRelationshipDesc.Visibility = Visibility.Visible;
                    cboRelationship.Visibility = Visibility.Collapsed;
                    // The relationship entry is the first item in TransferReasonComboSource whose
                    // CColumnName equals the CRELATIONSHIPCODE key. Its DisplayMember fills the
                    // description and the reason text, and its CValueMember fills the text box.
                    ComboBoxData selectedRelationship = TransferReasonComboSource.Where(a => a.CColumnName == MCInstructions.CRELATIONSHIPCODE).FirstOrDefault();
                    CurrInstructions.CRELATIONSHIPDESC = selectedRelationship.DisplayMember;
                    cboReason.Text = selectedRelationship.DisplayMember;
                    txtRelationshipDesc.Text = selectedRelationship.CValueMember;
                    txtOrderNo.IsEnabled = false;
                    txtRelationshipDesc.IsEnabled = false;
                    if (CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionNonJoint).GetDescription() || CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionJoint).GetDescription())
                    {
                        CurrInstructions.CREMARKS = txtRelationshipDesc.Text;
                        txtRelationshipDesc.Text = selectedRelationship.CValueMember;
                    }
                }
                if (iCurrMace == Model.Masters.Instructions.BankIPOApplication || iCurrMace == Model.Masters.Instructions.IPOApplication)
                {
                    if (Convert.ToString(cboApplicationReason.SelectedItem) == (InstructionReasonType.eSPOTightAccount).GetDescription() || (Convert.ToString(cboApplicationReason.SelectedItem) == (InstructionReasonType.eSPOReductionDepth).GetDescription() || Convert.ToString(cboApplicationReason.SelectedItem) == (InstructionReasonType.eSPOLapsePricefallsbelowissueprice).GetDescription()))
                    {
                        // The change handler is detached while the index is set to 0, so
                        // cboExchange_SelectedIndexChanged does not run for this change made in
                        // code. It is attached again right after.
                        cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
                        cboExchange.SelectedIndex = 0;
                        cboExchange.SelectedIndexChanged += cboExchange_SelectedIndexChanged;
                        // With && binding tighter than ||, the depository-id test applies only to
                        // the last reason code. Any of the first four codes shows the refresh
                        // button whatever the depository id.
                        if (CurrInstructions.CTRANSFERREASONCODE == QuotingCapacityNoStampDuty || CurrInstructions.CTRANSFERREASONCODE == QuotingCapacityNoStampDutyAgentApplicatnAmnthaving4l || CurrInstructions.CTRANSFERREASONCODE == QuotingCapacityNoStampDutyHNIAmnthaving4l || CurrInstructions.CTRANSFERREASONCODE == QuotingCapacityNoStampDutyNHNIAmnthaving4l || CurrInstructions.CTRANSFERREASONCODE == QuotingCapacityNoStampDutyNHNIAmntlessthan4l && (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L))
                        {
                            btnRefresh.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            btnRefresh.Visibility = Visibility.Collapsed;
                        }
                        GetCurrentDuty();
                        // The stamp duty combo takes index 0 only when CSTAMPDUTYPAID is exactly
                        // "Y". Any other value, null included, selects index 1.
                        if (CurrInstructions.CSTAMPDUTYPAID == "Y")
                        {
                            cboStampDuty.SelectedIndex = 0;
                        }
                        else
                        {
                            cboStampDuty.SelectedIndex = 1;
                        }
                    }
                }
            }
            else if ((FormStates)e.UserState == FormStates.UpdatingPrevious)
            {
                this.MarketTypeCodeCbo.ItemsSource = InstructionMarketType.Where(IsMarketTypeAllowedForView).ToList();
                IsActiveExecutionDetails(false);
                if (iCurrMace == Model.Masters.Instructions.BankIPOApplication || iCurrMace == Model.Masters.Instructions.IPOApplication)
                {
                    if (Convert.ToString(cboApplicationReason.SelectedItem) == (InstructionReasonType.eSPOTightAccount).GetDescription() || (Convert.ToString(cboApplicationReason.SelectedItem) == (InstructionReasonType.eSPOReductionDepth).GetDescription() || Convert.ToString(cboApplicationReason.SelectedItem) == (InstructionReasonType.eSPOLapsePricefallsbelowissueprice).GetDescription()))
                    {
                        cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
                        cboExchange.SelectedIndex = 0;
                        cboExchange.SelectedIndexChanged += cboExchange_SelectedIndexChanged;
                    }
                }
                if ((CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionNonJoint).GetDescription() || CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionJoint).GetDescription()) && iCurrMace == Model.Masters.Instructions.BankIPOApplication || (CurrInstructions.CTRANSFERREASONCODE == (InstructionTransferReasonCodeType.eInstructionNonJoint).GetDescription() && iCurrMace == Model.Masters.Instructions.IPOApplication))
                {
                    pnlRelationshipDesc.Visibility = Visibility.Visible;
                    txtRelationshipDesc.Visibility = Visibility.Visible;
                    cboRelationship.Visibility = Visibility.Collapsed;
                    ComboBoxData selectedRelationship = TransferReasonComboSource.Where(a => a.CColumnName == MCInstructions.CRELATIONSHIPCODE).FirstOrDefault();
                    CurrInstructions.CRELATIONSHIPDESC = selectedRelationship.DisplayMember;
                    cboReason.Text = selectedRelationship.DisplayMember;
                    txtRelationshipDesc.Text = selectedRelationship.CValueMember;
                    txtOrderNo.IsEnabled = false;
                    txtRelationshipDesc.IsEnabled = false;
                }
                else
                {
                    // Without a matching joint reason, the relationship combo is shown instead of
                    // the text panel. The reason list and CREMARKS are cleared so no old
                    // relationship data stays.
                    pnlRelationshipDesc.Visibility = Visibility.Collapsed;
                    txtRelationshipDesc.Visibility = Visibility.Collapsed;
                    cboRelationship.Visibility = Visibility.Visible;
                    cboReason.ItemsSource = null;
                    CurrInstructions.CREMARKS = null;
                    txtOrderNo.IsEnabled = false;
                }
            }

            // The slip key is the prefix joined to the number as text. For example, a CSLIPNO of
            // "AB" and an NSLIPNO of 42 give "AB42".
            genBookVoucherMaster = CurrInstructions.CSLIPNO + CurrInstructions.NSLIPNO.ToString();

            HandleForTransactionCharges();
            // Focus goes to the application reason when that combo is enabled, otherwise to the
            // slip number.
            if (!cboApplicationReason.IsEnabled)
            {
                SetFocus(cboSlipNo);
            }
            else
            {
                SetFocus(cboApplicationReason);
            }

            // The execution details grid stays enabled only when isSpoIpoExecutionDetailsNeeded is
            // set.
            if (!isSpoIpoExecutionDetailsNeeded)
            {
                grdExecutionDetails.IsEnabled = false;
            }

            DisableActions(false);
            // After a load that followed the two-factor screen, the grid's add button is hidden
            // and the flag is reset, so this happens once per opening.
            if (isTwofactorAuthenticationScreenOpened)
            {
                this.dgvInstructionsDetailsView.AllowAddButton = false;
                isTwofactorAuthenticationScreenOpened = false;
            }

            // Validating the slip date here brings the date control's validation state up to date
            // for the value just loaded.
            bool r = this.dtSlipDate.DoValidate();
            // The purchase date is optional in both qualifying-info window types.
            if (CurrWindowType == WindowType.eQualifyingPersonalInfo || CurrWindowType == WindowType.eQualifyingNonPersonalInfo)
            {
                MyControlManager.SetIsRequired(dtPurchaseDate, false);
            }

            // Coming from bank selection, the market type id, ISIN id and market type columns are
            // made visible in the grid.
            if (isFromBankSelection)
            {
                dgvInstructionsDetails.Columns[MCInstructionISIN.NMARKETTYPEID].Visible = true;
                dgvInstructionsDetails.Columns[MCInstructionISIN.NISINID].Visible = true;
                dgvInstructionsDetails.Columns[MCInstructionISIN.NMARKETTYPE].Visible = true;
            }
        }

        /// <summary>
        /// e.UserState carries the grid row handle that the lookup was made for; the result is
        /// written into that row.
        /// </summary>
        private void Transaction_GetNSDLDPNameCompleted(object sender, GetNSDLDPNameCompletedEventArgs e)
        {
            // The handler detaches itself first, so it does not run for later completions unless
            // it is attached again.
            this.Transac.GetNSDLDPNameCompleted -= new EventHandler<GetNSDLDPNameCompletedEventArgs>(Transaction_GetNSDLDPNameCompleted);
            this.IsLoading = false;
            int rowHandle = (int)e.UserState;
            // On error the form is already out of the loading state; no cell is changed.
            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The cell-change handler is detached while cells are written here, so these writes do
            // not start DgvISINView_CellValueChanged. It is attached again at the end.
            this.dgvInstructionsDetailsView.CellValueChanged -= new CellValueChangedEventHandler(DgvISINView_CellValueChanged);
            // A null or whitespace result counts as not found. The settlement source is then
            // blanked, NISINID is reset to 0, the user is told, and the editor reopens on the
            // NISINID cell so the value can be entered again.
            if (!string.IsNullOrWhiteSpace(e.Result))
            {
                this.dgvInstructionsDetails.SetCellValue(rowHandle, MCInstructionISIN.CNSDLSETTLEMENTSOURCE, e.Result);
            }
            else
            {
                this.dgvInstructionsDetails.SetCellValue(rowHandle, MCInstructionISIN.CNSDLSETTLEMENTSOURCE, string.Empty);
                this.dgvInstructionsDetails.SetCellValue(rowHandle, MCInstructionISIN.NISINID, 0);
                ShowInformation("NSDL Settlement source code not found for the entered DP Name.");
                dgvInstructionsDetailsView.ShowEditor(MCInstructionISIN.NISINID);
            }
            this.dgvInstructionsDetailsView.CellValueChanged += new CellValueChangedEventHandler(DgvISINView_CellValueChanged);
        }
        #endregion EventHandler

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MCInstructionISIN
        {
            /// <summary>
            /// These keys serve as grid field names in SetCellValue, in the Columns indexer and in
            /// SetComboSource above.
            /// </summary>
            internal const string CNSDLSETTLEMENTSOURCE = nameof(CNSDLSETTLEMENTSOURCE);
            internal const string NISINID = nameof(NISINID);
            internal const string NMARKETTYPE = nameof(NMARKETTYPE);
            internal const string NMARKETTYPEID = nameof(NMARKETTYPEID);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MCInstructions
        {
            /// <summary>
            /// The relationship lookup compares this key with CColumnName.
            /// </summary>
            internal const string CRELATIONSHIPCODE = nameof(CRELATIONSHIPCODE);
        }
    }
    #endregion PartialClass
}
