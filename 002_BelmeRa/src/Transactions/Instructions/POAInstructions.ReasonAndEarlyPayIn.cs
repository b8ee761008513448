/*
 * Drives the reason-code, scan-close, early pay-in BOID and ISIN-deletion handlers of the POA
 * instructions form. The selected transfer reason code, the current instruction type and the mode
 * of holding together decide which Details grid columns are shown, which inputs are required or
 * enabled, and whether the POA relationship picker is bound. The early pay-in BOID is checked
 * against a cached client list when one exists, and otherwise a lookup is requested from the
 * helper service. Closing the scan window builds the save request from the scanned image and the
 * slip numbers, then starts the save.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;
using System.Data;
using BelmeRa.DataControls;
using Enumerable = System.Linq.Enumerable;

namespace BelmeRa.Transactions.Instructions
{
    public partial class POAInstructions : BaseControl
    {
        private void cboReasonCode_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Nothing happens unless the selection is a ComboBoxData, so clearing the combo leaves
            // the form as it was.
            var CboReasonCode = cboReasonCode.SelectedItem as ComboBoxData;
            if (CboReasonCode != null)
            {
                // Every change first drops the required flags on both inputs and disables
                // c3b29a30f5fb378b18103e5d79b4d85f3, so a later branch only has to switch on what
                // its reason needs.
                MyControlManager.SetIsRequired(c8e7563de02c10f8e99d36567537a83e5, false);
                MyControlManager.SetIsRequired(c3b29a30f5fb378b18103e5d79b4d85f3, false);
                c3b29a30f5fb378b18103e5d79b4d85f3.IsEnabled = false;

                // For all three collateralization reasons, c3b29a30f5fb378b18103e5d79b4d85f3 is
                // enabled and made required, and the same eight Details columns are hidden.
                if (CboReasonCode.CValueMember == AppConstants.THIRD_PARTY_COLLATERALIZATION || CboReasonCode.CValueMember == AppConstants.INVOKE_COLLATERALIZATION || CboReasonCode.CValueMember == AppConstants.RECALL_COLLATERALIZATION)
                {
                    c3b29a30f5fb378b18103e5d79b4d85f3.IsEnabled = true;
                    MyControlManager.SetIsRequired(c3b29a30f5fb378b18103e5d79b4d85f3, true);
                    Details.Columns[AppConstants.NSTATUS].Visible = false;
                    Details.Columns[AppConstants.COUNTER_QTY].Visible = false;
                    Details.Columns[AppConstants.COOMITTED].Visible = false;
                    Details.Columns[AppConstants.CBUSYSTATUSNAME].Visible = false;
                    Details.Columns[AppConstants.CREMARK].Visible = false;
                    Details.Columns[AppConstants.ADD_REMOVE_COMMENT].Visible = false;
                    Details.Columns[AppConstants.COLL_MARGIN].Visible = false;
                    Details.Columns[AppConstants.COLLATERAL_QTY].Visible = false;

                    // Invoke and recall on a COL or COLL instruction show the two relationship
                    // panels and bind the picker; third-party collateralization, or any other
                    // instruction type, takes the else branch.
                    if ((CboReasonCode.CValueMember == AppConstants.INVOKE_COLLATERALIZATION || CboReasonCode.CValueMember == AppConstants.RECALL_COLLATERALIZATION) && (currInstructions == BelmeRa.Model.Masters.Instructions.COL || currInstructions == BelmeRa.Model.Masters.Instructions.COLL))
                    {
                        c979db5556755072b2a6edf3d9bb99329.Visibility = Visibility.Visible;
                        c5ecbf7c621bc6f94869502f56ad8256e.Visibility = Visibility.Visible;
                        ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Collapsed;

                        // This reverses the required flag set a few lines above, so on this path
                        // the field stays enabled but optional.
                        MyControlManager.SetIsRequired(c3b29a30f5fb378b18103e5d79b4d85f3, false);
                        cboPOARelationship.ItemsSource = mPOARelationshipSource;
                        // Selecting index 0 fills txtPOARelationship with the first relationship
                        // as soon as the reason is chosen.
                        cboPOARelationship.SelectedIndex = 0;
                        txtPOARelationship.Text = (cboPOARelationship.SelectedItem as ComboBoxData).CValueMember;
                    }
                    else
                    {
                        c979db5556755072b2a6edf3d9bb99329.Visibility = Visibility.Collapsed;
                        c5ecbf7c621bc6f94869502f56ad8256e.Visibility = Visibility.Collapsed;
                        ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Visible;

                        cboPOARelationship.ItemsSource = null;
                        // With the picker unbound, the remarks that
                        // cboPOARelationship_EditValueChanged copies from the relationship are
                        // cleared as well.
                        CurrPOAInstruction.CREMARKS = null;
                    }
                }
                else if (currInstructions == BelmeRa.Model.Masters.Instructions.COL || currInstructions == BelmeRa.Model.Masters.Instructions.COLL)
                {
                    // For a mode of holding other than PHYSICAL or DEMAT, nothing beyond the
                    // initial reset is changed.
                    if (GetModeOfHolding() == "PHYSICAL" || GetModeOfHolding() == "DEMAT")
                    {
                        // The two transferring reasons are the only case that makes
                        // c8e7563de02c10f8e99d36567537a83e5 required and shows the eight Details
                        // columns. Both branches collapse the relationship panels and clear the
                        // picker, its text and the remarks.
                        if (CboReasonCode.CValueMember == AppConstants.TRANSFERRING_BO_ACCOUNT || CboReasonCode.CValueMember == AppConstants.TRANSFERRING_BO_ACCOUNT_GOLD)
                        {
                            MyControlManager.SetIsRequired(c8e7563de02c10f8e99d36567537a83e5, true);

                            Details.Columns[AppConstants.NSTATUS].Visible = true;
                            Details.Columns[AppConstants.COUNTER_QTY].Visible = true;
                            Details.Columns[AppConstants.COOMITTED].Visible = true;
                            Details.Columns[AppConstants.CBUSYSTATUSNAME].Visible = true;
                            Details.Columns[AppConstants.CREMARK].Visible = true;
                            Details.Columns[AppConstants.ADD_REMOVE_COMMENT].Visible = true;
                            Details.Columns[AppConstants.COLL_MARGIN].Visible = true;
                            Details.Columns[AppConstants.COLLATERAL_QTY].Visible = true;
                            c979db5556755072b2a6edf3d9bb99329.Visibility = Visibility.Collapsed;
                            c5ecbf7c621bc6f94869502f56ad8256e.Visibility = Visibility.Collapsed;
                            ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Visible;
                            cboPOARelationship.ItemsSource = null;
                            txtPOARelationship.Text = null;
                            CurrPOAInstruction.CREMARKS = null;
                        }
                        else
                        {
                            Details.Columns[AppConstants.NSTATUS].Visible = false;
                            Details.Columns[AppConstants.COUNTER_QTY].Visible = false;
                            Details.Columns[AppConstants.COOMITTED].Visible = false;
                            Details.Columns[AppConstants.CBUSYSTATUSNAME].Visible = false;
                            Details.Columns[AppConstants.CREMARK].Visible = false;
                            Details.Columns[AppConstants.ADD_REMOVE_COMMENT].Visible = false;
                            Details.Columns[AppConstants.COLL_MARGIN].Visible = false;
                            Details.Columns[AppConstants.COLLATERAL_QTY].Visible = false;

                            c979db5556755072b2a6edf3d9bb99329.Visibility = Visibility.Collapsed;
                            c5ecbf7c621bc6f94869502f56ad8256e.Visibility = Visibility.Collapsed;
                            ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Visible;
                            cboPOARelationship.ItemsSource = null;
                            txtPOARelationship.Text = null;
                            CurrPOAInstruction.CREMARKS = null;
                        }
                    }
                }
            }
        }

        private void TxtSettlementName_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The settlement list is fetched on the first search. Later clicks reuse the cached
            // CurrentSettlementList instead of calling the service again.
            if (CurrentSettlementList == null)
                GetSettlementDetails(false);
            else
                OpenSearchPanel(CurrentSettlementList, AppConstants.CHANGE);      // On Change Mode Search Button is Clicked
        }

        private void _InstructionScan_Closed(object sender, System.EventArgs e)
        {
            // The handler detaches itself first, so a scan window that is opened again and
            // re-subscribed does not trigger more than one save.
            _InstructionScan.Closed -= _InstructionScan_Closed;
            // The scan file name is CSLIPNO, then NSLIPNO left-padded to 12 digits, then
            // mScanPageNo left-padded to 4 digits. For example, slip "AB", number 345 and page 2
            // give "AB0000000003450002". When no image was captured, the name and content are
            // null, but the save is still sent.
            var SaveInstruction = new InstructionsParam()
            {
                iclooseslip = AppConstants.DP_INS_CD,
                CalledFrom = GlobalConstants.INSTRUCTIONS,
                SCANFILESIZE = _InstructionScan.ImageByte,
                CSCANFILENAME = _InstructionScan.ImageByte != null
                    ? $"{CurrPOAInstruction.CSLIPNO + Convert.ToString(CurrPOAInstruction.NSLIPNO).PadLeft(12, '0')}{Convert.ToString(mScanPageNo).PadLeft(4, '0')}"
                    : null,

                CSCANFILECONTENT = _InstructionScan.ImageByte != null
                    ? (MyMethods.GetCSV(
                        CurrPOAInstruction.CSLIPNO.PadRight(4),
                        CurrPOAInstruction.NSLIPNO,
                        AppConstants.IMAGETYPE,
                        $"{CurrPOAInstruction.CSLIPNO + Convert.ToString(CurrPOAInstruction.NSLIPNO).PadLeft(12, '0')}{Convert.ToString(mScanPageNo).PadLeft(4, '0')}",
                        1,
                        CurrPOAInstruction.NFILETYPE,
                        System.DateTime.Now.ToString(AppConstants.DATETIME_FORMAT))
                    )
                    : null
            };

            // The window type, form state, serialized grid rows and a Clone of the current
            // instruction are passed along with the parameters.
            SaveInstruction.WindowType = CurrWindowType;
            _TransactionsSrvClient.SaveInstructionAsync(SaveInstruction, Extensions.GetCurrentFormState(toolBar), SerializationHelper.Serialize(GetGridViewDataString()), CurrPOAInstruction.Clone());

            // mSlipKey is cleared right after the asynchronous save is started, without waiting
            // for its result.
            mSlipKey = string.Empty;
        }

        private void TxtEaryPayinBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            // When no client details arrive, the early pay-in name keeps its previous value.
            if (e.ClientDetailsSC != null)
            {
                CurrPOAInstruction.CEARLYPAYINNAME = e.ClientDetailsSC.CCLIENTNAME;
            }
        }

        private void DgvISINView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            // While ISIN rows remain, the totals are recomputed by UpdateTotals.
            if (POAInstructionISIN.Count > 0)
            {
                var CurrInstInSc = e.DeletedRow;
                UpdateTotals();
            }
            else
            {
                // On this branch the list is empty, so both total labels are formatted with a
                // count of 0.
                txtValueInINR.Text = string.Format(
                    AppConstants.VALUE_IN_INR,
                    POAInstructionISIN.Count
                );
                txtTotalAmount.Text = string.Format(
                    AppConstants.TOTAL_AMOUNT,
                    POAInstructionISIN.Count
                );
                return;
            }
        }


        private void TxtEaryPayinBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The search asks for the early pay-in client list with a null BOID and false as the
            // last argument. Validation requests a single converted BOID with true instead.
            _HelpersSrvClient.GetOtherClientListAsync(
                CurrPOAInstruction.NFIRMNUMBER,
                null,
                Convert.ToString(GetCompanyId(CurrPOAInstruction.CEXCHANGEID)),
                User.Current,
                SearchType.EARLYPAYIN,
                false
            );
        }

        private void TxtEaryPayinBOID_Validate(object sender, ValidationEventArgs e)
        {
            // Only non-blank values entered on LostFocus are checked here; non-blank input from
            // any other source is left as it is.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    // The typed value is converted to a BOID using the company whose CEXCHANGEID
                    // matches the instruction's exchange. The converted value is then used for the
                    // lookup.
                    var ConvertedBOID = AppHelpers.ConvertToBOID(
                        e.Value,
                        Data.Companies.Where(r => r.CEXCHANGEID == CurrPOAInstruction.CEXCHANGEID).FirstOrDefault()
                    );

                    if (mEarlyPayInClients != null)
                    {
                        // SingleOrDefault throws if two cached clients share the converted BOID;
                        // no match yields null.
                        var SelectedClient = mEarlyPayInClients.Where(r => r.CEARLYPAYINBOID == ConvertedBOID).SingleOrDefault();
                        if (SelectedClient != null)
                        {
                            // On a match, the instruction stores the client's stored BOID and name
                            // instead of the raw input.
                            CurrPOAInstruction.CEARLYPAYINBOID = SelectedClient.CEARLYPAYINBOID;
                            CurrPOAInstruction.CEARLYPAYINNAME = SelectedClient.CEARLYPAYINNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        else
                        {
                            // When the BOID is not in the cached list, the raw typed value is kept
                            // and the name is set to Captions.Unknown; IsValid and ErrorContent
                            // are not set on this branch.
                            CurrPOAInstruction.CEARLYPAYINBOID = Convert.ToString(e.Value);
                            CurrPOAInstruction.CEARLYPAYINNAME = Captions.Unknown;
                        }
                    }
                    else
                    {
                        // With no cached list, the client is requested from the service and the
                        // entry is accepted for now; the result arrives through the service call,
                        // not in this handler.
                        _HelpersSrvClient.GetOtherClientListAsync(
                            CurrPOAInstruction.NFIRMNUMBER,
                            ConvertedBOID,
                            Convert.ToString(GetCompanyId(CurrPOAInstruction.CEXCHANGEID)),
                            User.Current,
                            SearchType.EARLYPAYIN,
                            true
                        );
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }

            // When the value is blank, a PreviewKeyDown validation is rejected, clears the early
            // pay-in BOID and name, and moves focus.
            else if (e.UpdateSource == UpdateEditorSource.PreviewKeyDown)
            {
                // With no current instruction, a blank PreviewKeyDown value passes without being
                // rejected.
                if (CurrPOAInstruction != null)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Entered BOID is Bank/Other BO ID";
                    CurrPOAInstruction.CEARLYPAYINBOID = string.Empty;
                    CurrPOAInstruction.CEARLYPAYINNAME = string.Empty;
                    SetFocus(txtEarlyPayInBOID);
                }
            }
        }
        private void cboPOARelationship_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The relationship is copied to txtPOARelationship first. Whether it also becomes the
            // remarks depends on the reason code stored on CurrPOAInstruction, not on the
            // cboReasonCode selection.
            if (cboPOARelationship.SelectedItem is ComboBoxData closetype)
            {
                txtPOARelationship.Text = (cboPOARelationship.SelectedItem as ComboBoxData).CValueMember;
                if (CurrPOAInstruction.CTRANSFERREASONCODE == AppConstants.INVOKE_COLLATERALIZATION || CurrPOAInstruction.CTRANSFERREASONCODE == AppConstants.RECALL_COLLATERALIZATION)
                    CurrPOAInstruction.CREMARKS = txtPOARelationship.Text;
                else
                {
                    // For any reason code other than invoke or recall, choosing a relationship
                    // unbinds the picker and clears the remarks again.
                    cboPOARelationship.ItemsSource = null;
                    CurrPOAInstruction.CREMARKS = null;
                }
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppConstants
        {
            /// <summary>
            /// Because each value equals its identifier, Details.Columns[NSTATUS] looks up a column
            /// keyed "NSTATUS", and reason codes are matched when CValueMember holds that same
            /// text.
            /// </summary>
            internal const string ADD_REMOVE_COMMENT = nameof(ADD_REMOVE_COMMENT);
            internal const string CBUSYSTATUSNAME = nameof(CBUSYSTATUSNAME);
            internal const string CHANGE = nameof(CHANGE);
            internal const string COLLATERAL_QTY = nameof(COLLATERAL_QTY);
            internal const string COLL_MARGIN = nameof(COLL_MARGIN);
            internal const string COOMITTED = nameof(COOMITTED);
            internal const string COUNTER_QTY = nameof(COUNTER_QTY);
            internal const string CREMARK = nameof(CREMARK);
            internal const string DATETIME_FORMAT = nameof(DATETIME_FORMAT);
            internal const string DP_INS_CD = nameof(DP_INS_CD);
            internal const string IMAGETYPE = nameof(IMAGETYPE);
            internal const string INVOKE_COLLATERALIZATION = nameof(INVOKE_COLLATERALIZATION);
            internal const string NSTATUS = nameof(NSTATUS);
            internal const string RECALL_COLLATERALIZATION = nameof(RECALL_COLLATERALIZATION);
            internal const string THIRD_PARTY_COLLATERALIZATION = nameof(THIRD_PARTY_COLLATERALIZATION);
            internal const string TOTAL_AMOUNT = nameof(TOTAL_AMOUNT);
            internal const string TRANSFERRING_BO_ACCOUNT = nameof(TRANSFERRING_BO_ACCOUNT);
            internal const string TRANSFERRING_BO_ACCOUNT_GOLD = nameof(TRANSFERRING_BO_ACCOUNT_GOLD);
            internal const string VALUE_IN_INR = nameof(VALUE_IN_INR);
        }
    }
}
