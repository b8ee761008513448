/*
 * Builds the current instruction request from on-screen selections and company parameters, and
 * starts asynchronous service calls: instruction details, loose-slip number checks and holding
 * details for loose slips. It also updates totals, ledger-balance labels and grid column
 * visibility from the loaded data. CurrInstructions and iCurrMace are shared by every step, so the
 * instruction type must be chosen before any request is filled. Exchange combo values are
 * '~'-separated strings: segment 0 is the exchange id, segment 1 the market type and segment 2 the
 * settlement number. Service results come back through the completed events of Transac and Helper.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Admin;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace BelmeRa.Transactions.Instructions
{
    public partial class Instructions : BaseControl
    {
        #region Private Methods
        /// <summary>
        /// Fills the request from the current screen and company settings before the asynchronous
        /// load. In edit mode the literal "FORMSTATE" and FormStates.UpdatingPrevious replace the toolbar
        /// state.
        /// </summary>
        private void UpdateTotals() {
            if (CurrInstructions != null) {
                CurrInstructions.COPTION = iCurrMace.ToString();
                CurrInstructions.NFIRMNUMBER = cmbCMMailbackFormatCode.SelectedFirmNumber;
                CurrInstructions.CCHECKINSTWISE = Company.Parameters.CManagedIsinStWise;
                CurrInstructions.CONMKTEPAYIN = Company.Parameters.COnMktEPaySame;
                CurrInstructions.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                // NFILETYPE comes from iCurrMace, so it follows whichever instruction-type radio
                // item InstructionType_CheckChanged last parsed.
                CurrInstructions.NFILETYPE = InstructionTypeSC.GetInstructionCode(iCurrMace);
                CurrInstructions.CSHOWLDLEGERBALANCE = Company.Parameters.CShowLdLedgerBalance;
                // VERIFYOPTION is set only when operations is enabled. Otherwise any value already
                // on CurrInstructions is sent unchanged.
                if (operations.IsEnabled) {
                    CurrInstructions.VERIFYOPTION = "S";
                }
                Transac.GetInstructionDetailsAsync(CurrInstructions,
                    IsEditMode ? "FORMSTATE" : Extensions.GetCurrentFormState(operations),
                    IsEditMode ? FormStates.UpdatingPrevious : operations.CurrFormState);
            }
        }

        /// <summary>
        /// Sums the whole InstructionISIN collection with N2 formatting. For example, held
        /// quantities 1500 and 250.5 give "1,750.50" in a culture that groups with commas.
        /// </summary>
        private void UpdateTotalQty() {

            txtTotalQty.Text = string.Format(@"{0:N2}", InstructionISIN.Sum(p => p.NHELDQTY));

            txtTotalHoldQty.Text = string.Format(@"{0:N2}", InstructionISIN.Sum(p => p.NORGQTY));
            // Consideration amount applies only to these reason codes. N9 counts only when the
            // company's NDPID is 25100 or 56600.
            if (CurrInstructions.CTRANSFERREASONCODE == "AF" ||
                CurrInstructions.CTRANSFERREASONCODE == "AG" ||
                CurrInstructions.CTRANSFERREASONCODE == "M7" ||
                CurrInstructions.CTRANSFERREASONCODE == "N7" ||
                (CurrInstructions.CTRANSFERREASONCODE == "N9" &&
                    (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600))) {
                CurrInstructions.NCONSIDERATIONAMT = InstructionISIN.Sum(p => p.NCONAMT);
                var dr = dgvInstructionsDetails.CurrentItem as InstructionISINSC;
                var rowsState = dgvInstructionsDetailsView.GetRowStates<InstructionISINSC>();
                if (rowsState != null && dr.NCONAMT != 0) {
                    CurrInstructions.NCONSIDERATIONAMT = InstructionISIN.Sum(p => p.NCONAMT);
                    foreach (var item in rowsState.Where(x => x.Value == RowState.I)) {
                        CurrInstructions.NCONSIDERATIONAMT -= item.Key.NCONAMT;
                    }
                }
            }else { txtTotalConAmt.Text = string.Format(@"{0:N2}", 0); }
        }

        /// <summary>
        /// A loose slip has its number checked by the service and the slip box is opened for manual
        /// entry. Otherwise the box is locked and details are reloaded through UpdateTotals.
        /// </summary>
        public void ValidateSlipNo() {
            if (IsLooseSlip) {
                VerifyManualSlipNo();
                txtSlipNo.IsEnabled = true;
            } else {
                txtSlipNo.IsEnabled = false;
                UpdateTotals();
            }
        }        

        private void VerifyManualSlipNo() {
            // IsLoading is raised here and is not cleared within this method.
            IsLoading = true;
            CurrInstructions.COPTION = iCurrMace.ToString();
            CurrInstructions.NFIRMNUMBER = cmbCMMailbackFormatCode.SelectedFirmNumber;
            CurrInstructions.CCHECKINSTWISE = Company.Parameters.CManagedIsinStWise;
            CurrInstructions.CONMKTEPAYIN = Company.Parameters.COnMktEPaySame;
            CurrInstructions.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
            CurrInstructions.NFILETYPE = InstructionTypeSC.GetInstructionCode(iCurrMace);
            if (operations.IsEnabled) {
                CurrInstructions.VERIFYOPTION = "S";
            }
            // The completion handler is attached before the async call starts, so the result is
            // handled when the call completes.
            Transac.CheckSlipNoForLooseSlipCompleted += new EventHandler<TransactionsRef.CheckSlipNoForLooseSlipCompletedEventArgs>(Transaction_CheckSlipNoForLooseSlipCompleted);
            Transac.CheckSlipNoForLooseSlipAsync(CurrInstructions, Extensions.GetCurrentFormState(operations), null);
        }


        /// <summary>
        /// Updates two independent balances, NLEDGERBALANCE and NLDLEDGERBALANCE, each with the
        /// same three-way rule. Zero shows a message and clears the label; below zero shows the
        /// debit text on ErrorGradient; above zero shows the credit text on BalanceGradient.
        /// </summary>
        private void UpdateLedgerBalanceLabel() {
            if (CurrInstructions.NLEDGERBALANCE == 0) {
                // After the message, focus goes to the edit button if it is enabled, otherwise to
                // Save.
                Control setFocusOn = null;
                if (btnCurrEdit.IsEnabled) {
                    setFocusOn = btnCurrEdit;
                }
                else {
                    setFocusOn = btnSave;
                }
                ShowInformation(Resources["strLedgerBalanceZero"].ToString(), setFocusOn);
                txtLedgerBalanceLabel.Text = string.Empty;
                gradLedgerBalanceLabel.Background = new SolidColorBrush(Colors.Transparent);
            }
            else if (CurrInstructions.NLEDGERBALANCE < 0) {
                txtLedgerBalanceLabel.Text = Resources["strDebit"].ToString();
                gradLedgerBalanceLabel.Background = Application.Current.Resources["ErrorGradient"] as RadialGradientBrush;
            }
            else if (CurrInstructions.NLEDGERBALANCE > 0) {
                txtLedgerBalanceLabel.Text = Resources["strCredit"].ToString();
                gradLedgerBalanceLabel.Background = Application.Current.Resources["BalanceGradient"] as RadialGradientBrush;
            }
            // Evaluated separately from the first balance, so when both balances are zero the
            // zero-balance message is shown twice.
            if (CurrInstructions.NLDLEDGERBALANCE == 0)
            {
                Control setFocusOn = null;
                if (btnCurrEdit.IsEnabled)
                {
                    setFocusOn = btnCurrEdit;
                }
                else
                {
                    setFocusOn = btnSave;
                }
                ShowInformation(Resources["strLedgerBalanceZero"].ToString(), setFocusOn);
                txtLdLedgerBalanceLabel.Text = string.Empty;
                gradLdLedgerBalanceLabel.Background = new SolidColorBrush(Colors.Transparent);
            }
            else if (CurrInstructions.NLDLEDGERBALANCE < 0)
            {
                txtLdLedgerBalanceLabel.Text = Resources["strDebit"].ToString();
                gradLdLedgerBalanceLabel.Background = Application.Current.Resources["ErrorGradient"] as RadialGradientBrush;
            }
            else if (CurrInstructions.NLDLEDGERBALANCE > 0)
            {
                txtLdLedgerBalanceLabel.Text = Resources["strCredit"].ToString();
                gradLdLedgerBalanceLabel.Background = Application.Current.Resources["BalanceGradient"] as RadialGradientBrush;
            }
        }


        /// <summary>
        /// Blank input returns false with no message. Otherwise the number must equal some
        /// holding's CDPID exactly, using string Equals.
        /// </summary>
        private bool CheckSourceBenNo(string BenNo) {
            if (string.IsNullOrWhiteSpace(BenNo)) {
                return false;
            }
            var IsExist = InstructionBOHoldings.Any(p => {
                return p.CDPID.Equals(BenNo);
            });
            if (!IsExist) {
                // On a miss, the callback runs after the message: it refocuses the source lookup
                // and reopens its popup so another number can be picked.
                ShowInformation(ResourceCodes.strFromNumNotExistInSlip, () => {
                    lookSourceBenefNo.Focus();
                    lookSourceBenefNo.ShowPopupCommand.Execute(null);
                });
            }
            return IsExist;
        }
        

        /// <summary>
        /// Only the first holding with the same CISIN is checked. Quantity 120 against a holding of
        /// 100 sets Metadata true and warns; 100 sets it false. With no matching holding, Metadata
        /// is left untouched.
        /// </summary>
        private void UpdateBOHolding(InstructionISINSC drInstructionISIN, double NQty) {
            var drBOholdings = InstructionBOHoldings.Where(x => x.CISIN == drInstructionISIN.CISIN).FirstOrDefault();
            if (drBOholdings != null) {
                if (NQty > drBOholdings.NHOLDINGQTY) {
                    drInstructionISIN.Metadata = true;
                    ShowInformation(Resources["strISINQtyNotMatching"].ToString(), () => { dgvInstructionsDetails.Focus(); });
                }else { drInstructionISIN.Metadata = false; }
            }
        }

        private void InstructionType_CheckChanged(MyLine rdoGroupItems, bool IsChecked) {
            if (IsChecked) {
                // The radio item's Tag is parsed case-insensitively into the instruction enum.
                // Enum.Parse throws if the tag names no member.
                iCurrMace = (BelmeRa.Model.Masters.Instructions)Enum.Parse(typeof(BelmeRa.Model.Masters.Instructions), rdoGroupItems.Tag.ToString(), true);

                switch (iCurrMace) {
                    // TAPayin and EPPayin show the fee and CBL columns but leave the scheme-code
                    // column as it was. POPayin hides all three and MFPayin shows all three.
                    case BelmeRa.Model.Masters.Instructions.TAPayin:
                        CurrWindowType = WindowType.InstructionTAPayinInfo;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolProcessingFees].Visible = true;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolCBLTransType].Visible = true;
                        break;
                    case BelmeRa.Model.Masters.Instructions.EPPayin:
                        CurrWindowType = WindowType.InstructionEPPayinInfo;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolProcessingFees].Visible = true;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolCBLTransType].Visible = true;
                        break;
                    case BelmeRa.Model.Masters.Instructions.POPayin:
                        CurrWindowType = WindowType.InstructionPOPayinInfo;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolProcessingFees].Visible = false;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolCBLTransType].Visible = false;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolSchemeCode].Visible = false;
                        break;
                    case BelmeRa.Model.Masters.Instructions.MFPayin:
                        CurrWindowType = WindowType.InstructionMFPayinInfo;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolProcessingFees].Visible = true;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolCBLTransType].Visible = true;
                        dgvInstructionsDetails.Columns[ResourceCodes.strcolSchemeCode].Visible = true;
                        break;
                }
                var res = UpdateTitle();
            }
        }

        /// <summary>
        /// With no cached client, the list is fetched asynchronously; the seller flag and message
        /// travel as the call's user state. With a cached client, FetchClientListCompleted runs at
        /// once: strGETACHOLSTATUS is passed through and any other message becomes strGetContactDA.
        /// IsLoading is reset only on this synchronous path.
        /// </summary>
        private void lookClientBenef_LostFocus(string CDPId, bool IsSellerBenf, string NamedPipeMessage) {
            IsLoading = true;
            if (this.CurrClientDetails == null) {
                Tuple<bool, string> tuplClientStatus = new Tuple<bool, string>(IsSellerBenf, NamedPipeMessage);
                Helper.GetClientListCompleted += Helpers_GetClientListCompleted;
                // For a contact request with no id, the source lookup's selected item is used as
                // the id.
                if (NamedPipeMessage.Equals(MessageCode.strGetContactDA) && String.IsNullOrEmpty(CDPId)) {
                    CDPId = Convert.ToString(lookSourceBenefNo.SelectedItem);
                }
                Helper.GetClientListAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, CDPId, true, tuplClientStatus);
            }
            else {
                if (NamedPipeMessage == MessageCode.strGETACHOLSTATUS) {
                    FetchClientListCompleted(CurrClientDetails, MessageCode.strGETACHOLSTATUS);
                }
                else {
                    FetchClientListCompleted(this.CurrClientDetails, MessageCode.strGetContactDA);
                }
                IsLoading = false;
            }
        }

        private void GetBOHoldingDetailsForLooseSlip() {
            IsLoading = true;
            Transac.GetBOHoldingDetailsForLooseSlipCompleted += new EventHandler<TransactionsRef.GetBOHoldingDetailsForLooseSlipCompletedEventArgs>(Transaction_GetBOHoldingDetailsForLooseSlipCompleted);
            Transac.GetBOHoldingDetailsForLooseSlipAsync(CurrInstructions, Extensions.GetCurrentFormState(operations), null);
        }

        /// <summary>
        /// Has a side effect: Fetch_Settle_Year sets ExchangeID from the selected combo value. The
        /// returned code is CurrInstructions.CMARKETCODE, not a value read from the combo.
        /// </summary>
        private string GetCMARKETCODEById() {
            ComboBoxData selcomboBoxData = cboExchange.SelectedItem as Model.ComboBoxData;
            if (selcomboBoxData != null) {
                Fetch_Settle_Year(selcomboBoxData.CValueMember);
                return CurrInstructions.CMARKETCODE;
            }
            return null;
        }

        private void GetSettlementYears(bool IsNamedPipeCalled = false) {
            IsLoading = true;
            // Arguments are evaluated left to right. ExchangeID is first set from CEXCHANGEID,
            // then set again from the combo inside GetCMARKETCODEById.
            Helper.GetSettlementDetailsAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, string.Format(ResourceCodes.strGetSettYearPipePara, Convert.ToString(Fetch_Settle_Year(CurrInstructions.CEXCHANGEID)), GetCMARKETCODEById(), CurrInstructions.CSETTLEMENTYEAR), IsNamedPipeCalled);
        }

        /// <summary>
        /// Takes segment 0 and stores it in ExchangeID; "7~2~105" gives 7. Empty input returns 0
        /// and leaves ExchangeID unchanged. A non-numeric segment makes Convert.ToInt32 throw.
        /// </summary>
        private int Fetch_Settle_Year(string ComboID) {
            if (string.IsNullOrEmpty(ComboID)) {
                return 0;
            }
            else {
                var arrID = ComboID.Split('~');
                ExchangeID = Convert.ToInt32(arrID[0]);
                return ExchangeID;
            }
        }

        /// <summary>
        /// Takes segment 1 into MarketTypeID; "7~2~105" gives 2. The string needs at least two
        /// segments.
        /// </summary>
        private int Fetch_Market_Type(string ComboID) {
            if (string.IsNullOrWhiteSpace(ComboID)) {
                return 0;
            }
            else {
                var arrID = ComboID.Split('~');
                MarketTypeID = Convert.ToInt32(arrID[1]);
                return MarketTypeID;
            }
        }

        /// <summary>
        /// Returns segment 2, so "7~2~105" gives "105" and "0~0~NA" gives "NA". Blank input or a
        /// bare "0" returns "INF".
        /// </summary>
        private string Fetch_Settle_No(string ComboID) {
            if (string.IsNullOrWhiteSpace(ComboID) || ComboID.Trim() == "0") {
                return "INF";
            }
            return ComboID.Split('~')[2];
        }

        private void UpdateSettlementPeriod() {
            if (cboExchange.ItemsSource == null || CurrInstructions == null) {
                return;
            }
            // Both selection handlers are detached while the values are reset, so the reset itself
            // does not run them. They are reattached afterwards.
            cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
            MarketTypeCodeCbo.SelectedIndexChanged -= MarketType_SelectedIndexChanged;
            // This reset value parses to exchange 0, market type 0 and settlement "NA".
            CurrInstructions.CEXCHANGEID = "0~0~NA";
            MarketTypeCodeCbo.SelectedIndex = -1;
            cboExchange.SelectedIndexChanged += cboExchange_SelectedIndexChanged;
            MarketTypeCodeCbo.SelectedIndexChanged += MarketType_SelectedIndexChanged;
        }

        #endregion Private Methods

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class ResourceCodes
        {
            /// <summary>
            /// These keys name grid columns in InstructionType_CheckChanged and messages shown by
            /// ShowInformation.
            /// </summary>
            internal const string strFromNumNotExistInSlip = nameof(strFromNumNotExistInSlip);
            internal const string strGetSettYearPipePara = nameof(strGetSettYearPipePara);
            internal const string strcolCBLTransType = nameof(strcolCBLTransType);
            internal const string strcolProcessingFees = nameof(strcolProcessingFees);
            internal const string strcolSchemeCode = nameof(strcolSchemeCode);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MessageCode
        {
            /// <summary>
            /// Compared against the message argument in lookClientBenef_LostFocus to choose how a
            /// cached client is handed on.
            /// </summary>
            internal const string strGETACHOLSTATUS = nameof(strGETACHOLSTATUS);
            internal const string strGetContactDA = nameof(strGetContactDA);
        }
    }
}
