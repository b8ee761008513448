/*
 * Handles user input on the POA instruction form: grid row errors, editor validation, combo
 * changes, toolbar state changes and F2 lookups in the ISIN grid. Most handlers either set
 * IsLoading and start an asynchronous call on _TransactionsSrvClient or _HelpersSrvClient, or open
 * a search panel at once when a cached list already exists. Several handlers read
 * toolBar.CurrFormState and copy header values into the ISIN grid's only row, but only while
 * adding new with exactly one row and a visible target column. The GetValidDate and GetUCCList
 * completion handlers are attached with += inside the triggering handler, once per run.
 */
using System;
using System.Linq;
using System.Windows;
using AppControls;
using BelmeRa.Model;

namespace BelmeRa.Transactions.Instructions 
{
    public partial class POAInstructions : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Invalid grid rows get NoAction, which turns off the grid's own error display and
        /// exception for them.
        /// </summary>
        private void DgvISINView_InvalidRowException(object sender, DevExpress.Xpf.Grid.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.Xpf.Grid.ExceptionMode.NoAction;
        }

        private void TxtSettlementName_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Returns early while the label's layout item is unset, because the empty-value branch
            // below changes its visibility.
            if (this.layoutItemLblSettlementOrderNo == null)
                return;

            // A non-empty value may be copied into the ISIN row. An empty value hides the
            // settlement order number label and returns, so no server check is sent.
            if (string.IsNullOrEmpty(Convert.ToString(e.Value)) == false && Convert.ToString(e.Value) != string.Empty)
            {
                // The copy happens only when adding new, with exactly one ISIN row, and while the
                // column named by A.cfe94212e3(60637) is visible. Otherwise the row is left
                // unchanged.
                if (POAInstructionISIN != null && toolBar.CurrFormState == FormStates.AddingNew && POAInstructionISIN.Count == 1 && this.Details.Columns[A.cfe94212e3(60637)].Visible == true)
                    this.POAInstructionISIN[0].NSETTLEMENTNUMBER = Convert.ToString(e.Value);
            }
            else
            {
                this.layoutItemLblSettlementOrderNo.Visibility = Visibility.Collapsed;
                return;
            }


            // The server check runs only for lost-focus, immediate-input and immediate-lost-focus
            // updates. Other update sources only get the row copy above.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediatelyUserInput
                || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediateLostFocus)
            {
                // IsLoading is set before the request, and the firm number comes from
                // GetDpFirmNumber.
                this.IsLoading = true;
                this._TransactionsSrvClient.CheckSettlementDetailsAsync(this.GetDpFirmNumber(), null);
            }
        }

        private void TxtSlipNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Without a current instruction there is no CSLIPNO to join the typed value to.
            if (this.CurrPOAInstruction == null)
                return;

            // The compared value is CSLIPNO followed by the typed text. For example, "AB" and
            // "123" give "AB123". If this equals _PreviousSlipno, nothing is done.
            string currentIFLnumber = this.CurrPOAInstruction.CSLIPNO + Convert.ToString(e.Value);
            if (currentIFLnumber.Equals(this._PreviousSlipno))
                return;
            else if (string.IsNullOrWhiteSpace(currentIFLnumber))
            {
                // If the joined value is empty or whitespace, AddSlipNo(false) runs instead of
                // validation.
                this.AddSlipNo(false);
            }
            else if (this.IsLoading == false)
            {
                // ValidateSlipNo runs only when not loading, and only on lost focus or immediate
                // user input. ImmediateLostFocus is not in this list, unlike in the settlement
                // name handler.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediatelyUserInput)
                {
                    this.ValidateSlipNo();
                }
            }
        }

        private void DtpReceiptDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Only a lost-focus update starts the date check.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                // Both receipt date fields are set from A.cfe94212e3 strings before the request.
                // The previous date is also one of the arguments sent.
                this._PreviousReceiptDate = A.cfe94212e3(38971);
                this._CurrReceiptDate = A.cfe94212e3(68139);
                // The completion handler is attached here each time this branch runs.
                this._HelpersSrvClient.GetValidDateCompleted += new EventHandler<HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                // The request passes the DP firm number, the instruction's holding date, 7, the
                // previous receipt date and the current user.
                this._HelpersSrvClient.GetValidDateAsync(this.cboDP.SelectedFirmNumber, this.CurrPOAInstruction.DHOLDINGDATE, 7, this._PreviousReceiptDate, User.Current);
            }
        }

        private void cboMode_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // When CDSL is selected, leaving the mode combo moves focus to the CDSL BO ID box.
            if (this._IsCDSLSelected)
                AppControls.BaseControl.SetFocus(this.txtBOIdCDSL);
        }

        private void cboExchange_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // Returns if no exchange item is selected or the market type list is not loaded yet.
            // This means comboData is never null below.
            BelmeRa.Model.ComboBoxData comboData = this.cboExchangeID.SelectedItem as BelmeRa.Model.ComboBoxData;
            if (comboData == null || this.POAInstructionMarketType == null)
                return;

            // The market type combo shows only entries whose CEXCHANGE equals the selected
            // exchange's value member. CurrentSettlementList is reset to null.
            this.cboMarketType.ItemsSource = this.POAInstructionMarketType.Where(x => x.CEXCHANGE == comboData.CValueMember).ToList();
            this.CurrentSettlementList = null;
            // While adding or updating, the market code is reset from A.cfe94212e3(41287) and CMID
            // details for the exchange are requested, with the value member converted to an int.
            if (this.toolBar.CurrFormState == FormStates.AddingNew || this.toolBar.CurrFormState == FormStates.UpdatingPrevious)
            {
                this.CurrPOAInstruction.CMARKETCODE = A.cfe94212e3(41287);
                this.IsLoading = true;
                this._HelpersSrvClient.GetCMIDDetailsAsync(Convert.ToInt32(comboData.CValueMember), false);
            }

            // CSETTLEMENTYEAR is computed from the exchange display name and the current market
            // code. In add or update mode this is the code just reset above.
            if (comboData != null)
                this.CurrPOAInstruction.CSETTLEMENTYEAR = GetMarketCodeForTransaction(comboData.DisplayMember, this.CurrPOAInstruction.CMARKETCODE);

            if (this.toolBar.CurrFormState == FormStates.AddingNew || this.toolBar.CurrFormState == FormStates.UpdatingPrevious)
            {
                // Early pay-in BOID and CMID are fetched only for SalePOA and PurchasePOA windows,
                // with the exchange value and the instruction's firm number.
                if (this.CurrWindowType == WindowType.SalePOA || this.CurrWindowType == WindowType.PurchasePOA)
                {
                    this.IsLoading = true;
                    this._TransactionsSrvClient.GetEarlyPayInBOIDAndCMIDAsync(comboData.CValueMember, this.CurrPOAInstruction.NFIRMNUMBER);
                }
            }

            // Counter exchange and market type go to the single ISIN row under the same add-new,
            // one-row and visible-column conditions used for the settlement number.
            if (this.POAInstructionISIN != null)
            {
                if (this.toolBar.CurrFormState == FormStates.AddingNew)
                {
                    if (this.POAInstructionISIN.Count == 1)
                    {
                        if (this.Details.Columns[A.cfe94212e3(82180)].Visible == true)
                        {
                            this.POAInstructionISIN[0].CCOUNTEREXCHANGEID = comboData.CValueMember;
                            this.POAInstructionISIN[0].CCOUNTERMARKETTYPE = this.CurrPOAInstruction.CMARKETCODE;
                        }
                    }
                }
            }
        }

        private void CRUD_FormStateChanged(object sender, AppControls.FormStateChangedArgs e)
        {
            // Print is disabled when the form enters Disable. Other states leave the Print button
            // as it is.
            if (e.CurrentFormState == FormStates.Disable)
            {
                this.toolBar.SetEnable(ButtonType.Print, false);
            }
        }

        #region DPLookups

        private void TxtCCMIDBOID_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            // The CMID list is fetched on first use. Once InputCMIDList is set, MyCMID_ReturnData
            // shows it without another call.
            if (InputCMIDList == null)
            {
                this.IsLoading = true;
                this._HelpersSrvClient.GetCMIDDetailsAsync(Convert.ToInt32(this.CurrPOAInstruction.CEXCHANGEID));
            }
            else
                this.MyCMID_ReturnData();
        }

        #endregion

        /// <summary>
        /// A negative FocusedRowHandle means no data row is focused, so no lookup is started.
        /// </summary>
        private void DgvISINView_PreviewKeyPressed(object sender, AppControls.PreviewKeyPressedArgs e)
        {         
            if (this.dgvISINView.FocusedRowHandle < 0)
                return;

            // Only F2 is handled. Each branch below matches the current column's field name, loads
            // its lookup list on first use and opens the search panel from the cached list
            // afterward.
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(31573))
                {
                    if (mISINDetailsSC == null)
                    {
                        this.IsLoading = true;
                        this._HelpersSrvClient.GetISINDetailsAsync(this.cboDP.SelectedFirmNumber, string.Empty);
                    }
                    else
                        this.SearchISIN();

                    // Marking the key handled keeps the grid from also acting on F2.
                    e.KeyEventArgs.Handled = true;
                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(60486))
                {
                    e.KeyEventArgs.Handled = true;
                    if (this.lcNSDLDetailsSC == null)
                    {
                        this.IsLoading = true;
                        this._HelpersSrvClient.GetNSDLDPDetailsAsync(this.cboDP.SelectedFirmNumber, string.Empty);
                    }
                    else
                        this.OpenSearchPanel(this.lcNSDLDetailsSC, A.cfe94212e3(38252));

                    e.KeyEventArgs.Handled = true;
                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(60467))
                {
                    e.KeyEventArgs.Handled = true;
                    if (this.CurrClientDetails == null)
                    {
                        this.IsLoading = true;
                        this.GetCDSLClientDetails(null, false, A.cfe94212e3(60467));
                    }
                    else
                        this.OpenSearchPanel(this.CurrClientDetails, A.cfe94212e3(60467));

                    e.KeyEventArgs.Handled = true;
                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(30457))
                {
                    // The POA client panel opens straight from _POAClientDetails with no load
                    // step. The key is not marked handled here.
                    this.OpenSearchPanel(this._POAClientDetails, A.cfe94212e3(88859));
                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(84020))
                {
                    // _UCCSC caches the UCC list. While it is null, this branch asks for the list
                    // using the option from A.cfe94212e3(38495) and an empty exchange id.
                    if (this._UCCSC == null)
                    {
                        this._UCCPARAMSC = new Model.Masters.Client.UCCPARAMSC()
                        {
                            COPTION = A.cfe94212e3(38495),
                            CEXCHANGEDID = ""
                        };

                        // The completion handler is attached before the call, and again on each F2
                        // press while _UCCSC stays null.
                        this._HelpersSrvClient.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        this._HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, this._UCCPARAMSC);
                    }
                    else
                        this.LookUpUCCDetails();

                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(52806))
                {
                    if (this._UCCSC == null)
                    {
                        // The handler is attached before the exchange id check, so it is attached
                        // even when no request is sent.
                        this._HelpersSrvClient.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        // The current grid item is cast to POAInstructionISINSC so its
                        // CUCCEXCHANGEID can scope the UCC request.
                        BelmeRa.Model.Transactions.POAInstructionISINSC rowDetails = (BelmeRa.Model.Transactions.POAInstructionISINSC)this.Details.CurrentItem;
                        // With no exchange id on the row, an information message is shown and
                        // nothing is requested.
                        if (rowDetails.CUCCEXCHANGEID != null)
                        {
                            // The option differs per column. Here the row's exchange id is passed
                            // through Convert.ToString.
                            this._UCCPARAMSC = new Model.Masters.Client.UCCPARAMSC()
                            {
                                COPTION = A.cfe94212e3(53020),
                                CEXCHANGEDID = Convert.ToString(rowDetails.CUCCEXCHANGEID)
                            };
                            this._HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, this._UCCPARAMSC);
                        }
                        else
                            this.ShowInformation(A.cfe94212e3(38362));
                    }
                    else
                        this.LookUpUCCDetails();

                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(37825))
                {
                    if (this._UCCSC == null)
                    {
                        this._HelpersSrvClient.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        // Same flow as the previous column, with option A.cfe94212e3(38436) and
                        // the row's exchange id passed directly.
                        BelmeRa.Model.Transactions.POAInstructionISINSC rowDetails = (BelmeRa.Model.Transactions.POAInstructionISINSC)this.Details.CurrentItem;
                        if (rowDetails.CUCCEXCHANGEID != null)
                        {
                            this._UCCPARAMSC = new Model.Masters.Client.UCCPARAMSC()
                            {
                                COPTION = A.cfe94212e3(38436),
                                CEXCHANGEDID = rowDetails.CUCCEXCHANGEID
                            };
                            this._HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, this._UCCPARAMSC);
                        }
                        else
                            this.ShowInformation(A.cfe94212e3(38362));
                    }
                    else
                        this.LookUpUCCDetails();

                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(38216))
                {
                    if (this._UCCSC == null)
                    {
                        this._HelpersSrvClient.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                        // Same flow again, with option A.cfe94212e3(38421).
                        BelmeRa.Model.Transactions.POAInstructionISINSC rowDetails = (BelmeRa.Model.Transactions.POAInstructionISINSC)this.Details.CurrentItem;
                        if (rowDetails.CUCCEXCHANGEID != null)
                        {
                            this._UCCPARAMSC = new Model.Masters.Client.UCCPARAMSC()
                            {
                                COPTION = A.cfe94212e3(38421),
                                CEXCHANGEDID = rowDetails.CUCCEXCHANGEID
                            };
                            this._HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, this._UCCPARAMSC);
                        }
                        else
                            this.ShowInformation(A.cfe94212e3(38362));
                    }
                    else
                        this.LookUpUCCDetails();

                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(38227))
                {
                    if (this._UCCSC == null)
                    {
                        this._HelpersSrvClient.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                        // This option is sent with no exchange id set, so no row value is needed.
                        this._UCCPARAMSC = new Model.Masters.Client.UCCPARAMSC()
                        {
                            COPTION = A.cfe94212e3(84049)
                        };
                        this._HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, this._UCCPARAMSC);
                    }
                    else
                        this.LookUpUCCDetails();

                    return;
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(82774))
                {
                    // In Delete mode this column's lookup is skipped, and the key is not marked
                    // handled.
                    if (this._fromModifyClick != Model.Masters.Instructions.Delete)
                    {
                        e.KeyEventArgs.Handled = true;
                        if (this.CurrClientDetails == null)
                        {
                            this.IsLoading = true;
                            // The client lookup is named by the column's A.cfe94212e3 string so
                            // its result can be matched to this column.
                            this.GetCDSLClientDetails(null, false, A.cfe94212e3(82774));
                        }
                        else
                            this.OpenSearchPanel(this.CurrClientDetails, A.cfe94212e3(82774));

                        e.KeyEventArgs.Handled = true;
                        return;
                    }
                }
                else if (this.Details.CurrentColumn.FieldName == A.cfe94212e3(60968))
                {
                    // This follows the same NSDL DP flow as the earlier column. Only the panel key
                    // passed to OpenSearchPanel differs.
                    e.KeyEventArgs.Handled = true;
                    if (this.lcNSDLDetailsSC == null)
                    {
                        this.IsLoading = true;
                        this._HelpersSrvClient.GetNSDLDPDetailsAsync(this.cboDP.SelectedFirmNumber, string.Empty);
                    }
                    else
                        this.OpenSearchPanel(this.lcNSDLDetailsSC, A.cfe94212e3(60968));

                    e.KeyEventArgs.Handled = true;
                    return;

                }
            }
        }
    }
}
