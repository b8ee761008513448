/*
 * Event handlers for an instruction-entry screen. They validate a typed BOID against cached client
 * details, disable the Lock button in view mode and open lookup lists for the details grid when F2
 * is pressed. Each lookup list is held in a field (CurrClientDetails, NSDLDetails, ISINSCS,
 * mUCCList, mComboData) that stays null until first loaded. While a list is null, the handler sets
 * IsLoading or subscribes to a Helper completion event and starts an asynchronous request. Once
 * the list is loaded, the handler shows or binds the cached list directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

using AppControls;

namespace BelmeRa.Transactions.Instructions
{
    using System.Linq;
    using A = BelmeRa.Resources;
    using HelpersRef;
    using Model;
    using Model.Masters;
    using Model.Masters.Client;
    using Model.Transactions;

    public partial class Instructions : BaseControl
    {
        /// <summary>
        /// Runs in two phases. When the immediate handler fires with a non-blank value, the value
        /// is converted to a BOID and checked. While the value is still changing, the editor is
        /// held invalid.
        /// </summary>
        private void TxtBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ImmediateHandler)
            {
                // The conversion depends on the company selected in the mailback format combo, so
                // the same text can give different BOIDs for different companies.
                var boid = (AppHelpers.ConvertToBOID(e.Value, cmbCMMailbackFormatCode.SelectedCompany));
                if (CurrClientDetails != null)
                {
                    // A match needs equal codes and a code length of exactly 16. A stored code of
                    // any other length is rejected even if it equals the converted value.
                    if (!CurrClientDetails.Any(x => x.CBENEFICIARYCD == boid && x.CBENEFICIARYCD.Length == 16))
                    {
                        e.IsValid = false;
                        e.ErrorContent = A.Messages.c_09099;
                        // Clears the client name and branch so that a previously matched client
                        // does not stay on the instruction after a failed lookup.
                        CurrInstructions.CCLIENTNAME = null;
                        CurrInstructions.CBRANCHCODE = null;
                        SetFocus(txtBOID);
                    }
                    else
                    {
                        // The Any check above ensures at least one match exists. SingleOrDefault
                        // still throws if more than one client shares the code.
                        var objClientDetails = CurrClientDetails.Where(x => x.CBENEFICIARYCD == boid).SingleOrDefault();
                        HideClientNameError();
                        CurrInstructions.CCLIENTNAME = objClientDetails.CCLIENTNAME;
                        CurrInstructions.CBRANCHCODE = objClientDetails.CBRANCHCODE;
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
                else
                {
                    // With no cached client list, the data is requested through RetriveClientData
                    // with this BOID, true and the error message. The editor is marked valid here
                    // and the result is left to that call.
                    RetriveClientData(boid, true, A.Messages.c_09099);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }

            }

            // Every keystroke marks the editor invalid and clears the client name until the
            // immediate-handler pass above succeeds. The branch code is not cleared here.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                e.IsValid = false;
                e.ErrorContent = A.Messages.c_09099;
                if (CurrInstructions != null)
                {
                    CurrInstructions.CCLIENTNAME = null;
                    SetFocus(txtBOID);
                }
            }
        }

        /// <summary>
        /// Only the View state disables the Lock button. Other states leave its enabled flag as it
        /// was.
        /// </summary>
        private void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)
        {
            if (e.CurrentFormState == FormStates.View)
            {
                operations.SetEnable(ButtonType.Lock, false);
            }
        }

        /// <summary>
        /// The first search starts an asynchronous CMID fetch for the instruction's exchange. Later
        /// searches reuse mComboData through BindMetadata.
        /// </summary>
        private void TxtCCMIDBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (mComboData == null)
            {
                IsLoading = true;
                Helper.GetCMIDDetailsAsync(GetExchangeId(CurrInstructions.CEXCHANGEID));
            }
            else
                BindMetadata();
        }

        /// <summary>
        /// A negative focused row handle means no data row is focused, so key presses are ignored.
        /// </summary>
        private void DgvISINView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (dgvInstructionsDetailsView.FocusedRowHandle < 0)
                return;
            // F2 opens a lookup chosen by the field name of the grid's current column.
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvInstructionsDetails.CurrentColumn.FieldName == Model.A.CInstructionISIN.Isinno)
                {
                    // ISIN details are fetched once, filtered only by firm number. Later presses
                    // show the cached result.
                    if (ISINSCS == null)
                    {
                        IsLoading = true;
                        Helper.GetISINDetailsCompleted += Helpers_GetISINDetailsCompleted;
                        Helper.GetISINDetailsAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, string.Empty);
                    }
                    else
                        ShowISINSearchResult();
                    e.KeyEventArgs.Handled = true;
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == Model.A.CInstructionISIN.Cbeneficiarycd)
                {
                    e.KeyEventArgs.Handled = true;
                    // The same NSDLDetails cache is shared with the NSDLDPFIELD column further
                    // down.
                    if (NSDLDetails == null)
                    {
                        IsLoading = true;
                        Helper.GetNSDLDPDetailsCompleted += Helpers_GetNSDLDPDetailsCompleted;
                        Helper.GetNSDLDPDetailsAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, string.Empty);
                    }
                    else
                        ShowSearchPanel(NSDLDetails, Model.A.CInstructionISIN.Cbeneficiarycd);
                    e.KeyEventArgs.Handled = true;
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == Model.A.CInstructionISIN.Cdpstatus)
                {
                    e.KeyEventArgs.Handled = true;
                    // The lookup only opens while this checkbox is unchecked. When it is checked,
                    // the key is still marked handled and no panel opens.
                    if (cb5ff4134d60cbca109b95258f1a9dc66.IsChecked == false)
                    {
                        if (CurrClientDetails == null)
                        {
                            IsLoading = true;
                            // The column name is passed as the third argument, so the same loader
                            // can reuse this call for the stamp-duty column.
                            RetriveClientData(null, false, Model.A.CInstructionISIN.Cdpstatus);
                        }
                        else
                            ShowSearchPanel(CurrClientDetails, Model.A.CInstructionISIN.Cdpstatus);

                        e.KeyEventArgs.Handled = true;
                        return;
                    }
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "UCCEXCHANGEDID")
                {
                    // mUCCList is shared by all five UCC columns. Once it is non-null, every UCC
                    // column calls BindUCC on the existing list instead of fetching with its own
                    // option.
                    if (mUCCList == null)
                    {
                        // The exchange-code lookup uses the CODE option with a fixed exchange id,
                        // unlike the per-row columns below.
                        mUCCParam = new UCCPARAMSC
                        {
                            COPTION = "CODE",
                            CEXCHANGEDID = "904",
                        };
                        // This branch does not set IsLoading, unlike the ISIN and NSDL lookups.
                        Helper.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                        return;
                    }
                    BindUCC();
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "CUCCISINREGTYPE")
                {
                    if (mUCCList == null)
                    {
                        // The completion handler is subscribed before the row check. It is
                        // therefore subscribed even when no request is sent.
                        Helper.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        InstructionISINSC CurrRowData = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                        // Registration type and custodian lookups both use the CCUSTODIAN option
                        // keyed by the current row's UCC exchange id. Without that id, only a
                        // message is shown.
                        if (CurrRowData.CUCCEXCHANGEID != null)
                        {
                            mUCCParam = new UCCPARAMSC
                            {
                                COPTION = "CCUSTODIAN",
                                CEXCHANGEDID = Convert.ToString(CurrRowData.CUCCEXCHANGEID),
                            };
                            Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                        }
                        else
                            ShowInformation("Please select Custodian for BSE, NSE or MCX");
                        return;
                    }
                    BindUCC();
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "CUCCCUSTODIANID")
                {
                    if (mUCCList == null)
                    {
                        Helper.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        InstructionISINSC CurrRowData = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                        if (CurrRowData.CUCCEXCHANGEID != null)
                        {
                            mUCCParam = new UCCPARAMSC
                            {
                                COPTION = "CCUSTODIAN",
                                CEXCHANGEDID = Convert.ToString(CurrRowData.CUCCEXCHANGEID),
                            };
                            Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                        }
                        else
                            ShowInformation("Please select Custodian for BSE, NSE or MCX");
                        return;
                    }
                    BindUCC();
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "CUCCEXECUTINGBROKER")
                {
                    // The executing-broker lookup follows the same pattern with the CBROKER
                    // option.
                    if (mUCCList == null)
                    {
                        Helper.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        InstructionISINSC CurrRowData = (InstructionISINSC)dgvInstructionsDetails.CurrentItem;
                        if (CurrRowData.CUCCEXCHANGEID != null)
                        {
                            mUCCParam = new UCCPARAMSC
                            {
                                COPTION = "CBROKER",
                                CEXCHANGEDID = Convert.ToString(CurrRowData.CUCCEXCHANGEID),
                            };
                            Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                        }
                        else
                            ShowInformation("Please select Custodian for BSE, NSE or MCX");

                        return;
                    }
                    BindUCC();
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "UCCTRADINGMEMBER")
                {
                    // The trading-member lookup needs no exchange id, so it sends only the
                    // TRADINGMEMBER option.
                    if (mUCCList == null)
                    {
                        Helper.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        mUCCParam = new UCCPARAMSC
                        {
                            COPTION = "TRADINGMEMBER",
                        };
                        Helper.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCParam);
                        return;
                    }
                    BindUCC();
                    return;
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "CSTAMPDUTYCDWISE")
                {
                    // The stamp-duty lookup is skipped in InterDepository mode, where the key is
                    // left unhandled. Otherwise it reuses the client list, which is loaded on
                    // demand.
                    if (iCurrMace != Model.Masters.Instructions.InterDepository)
                    {
                        e.KeyEventArgs.Handled = true;
                        if (CurrClientDetails == null)
                        {
                            IsLoading = true;
                            RetriveClientData(null, false, "CSTAMPDUTYCDWISE");
                        }
                        else
                            ShowSearchPanel(CurrClientDetails, "CSTAMPDUTYCDWISE");

                        e.KeyEventArgs.Handled = true;
                        return;
                    }
                }
                else if (dgvInstructionsDetails.CurrentColumn.FieldName == "NSDLDPFIELD")
                {
                    // This branch mirrors the beneficiary-code lookup on the shared NSDL cache. It
                    // ends without a return because it is the last branch.
                    e.KeyEventArgs.Handled = true;
                    if (NSDLDetails == null)
                    {
                        IsLoading = true;
                        Helper.GetNSDLDPDetailsCompleted += Helpers_GetNSDLDPDetailsCompleted;
                        Helper.GetNSDLDPDetailsAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, string.Empty);
                    }
                    else
                        ShowSearchPanel(NSDLDetails, "NSDLDPFIELD");
                    e.KeyEventArgs.Handled = true;
                }
            }
        }
    }
}
