/*
 * Validates the transfer reason code typed on an instruction and reshapes the form to match it. A
 * known code is looked up in the cached NSETTLEMENTTYPESC list and copied with its description
 * onto CurrInstructions. The code then decides which balance columns of the details grid show,
 * whether the relationship picker or the remarks box is visible, whether a release rate is
 * required, and whether the stamp duty panel appears. When the list is still null, the code is
 * accepted and an asynchronous fetch is started instead. The relationship and stamp duty combo
 * handlers write CREMARKS and CSTAMPDUTYPAID only while the reason code set here still belongs to
 * their group.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.Instructions
{
    public partial class Instructions : BaseControl, IBaseControl
    {
        /// <summary>
        /// Acts only on non-blank values raised by an edit-value update. Any other validation pass
        /// leaves e untouched, so it keeps whatever validity the editor already reported.
        /// </summary>
        private void cTxttranReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
                {
                    // NSETTLEMENTTYPESC serves as the lookup cache, and null means the reason code
                    // list has not been loaded yet.
                    if (NSETTLEMENTTYPESC != null)
                    {
                        // Clears both requirements and disables the release rate before the
                        // branches below decide. Switching from a pledge code to another code
                        // therefore never leaves the release rate required or enabled.
                        MyControlManager.SetIsRequired(ctxtTransReasonCodeFP, false);
                        MyControlManager.SetIsRequired(ctxtReleaseRateFP, false);
                        ctxtReleaseRateFP.IsEnabled = false;
                        // Matching is an exact string comparison with no trimming or case folding,
                        // so a value that differs only by spaces or letter case is rejected.
                        if (!NSETTLEMENTTYPESC.Any(w => w.CTRANSFERREASONCODE == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Tran. Reason Code Is Not Valid";
                        }
                        else
                        {
                            // The Any check above guarantees at least one match, so result is not
                            // null. SingleOrDefault still throws if the list holds the same code
                            // twice.
                            var result = NSETTLEMENTTYPESC.Where(w => w.CTRANSFERREASONCODE == Convert.ToString(e.Value)).SingleOrDefault();
                            CurrInstructions.CTRANSFERREASONCODE = result.CTRANSFERREASONCODE;
                            CurrInstructions.CDESCRIPTION = result.CDESCRIPTION;
                            // Writes the code from the list back into the editor and locks the
                            // description, so the shown pair always comes from the list.
                            cTxttranReasonCode.Text = CurrInstructions.CTRANSFERREASONCODE.ToString();
                            txtReasonDesc.Text = CurrInstructions.CDESCRIPTION;
                            txtReasonDesc.IsEnabled = false;
                            e.IsValid = true;
                            e.ErrorContent = null;
                            // For the three pledge codes, the release rate becomes enabled and
                            // required, and the grid is cut down to the total quantity column.
                            if (CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeCreation ||
                                CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeInvocation ||
                                CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeRevalidation)
                            {
                                ctxtReleaseRateFP.IsEnabled = true;
                                MyControlManager.SetIsRequired(ctxtReleaseRateFP, true);
                                dgvInstructionsDetailsView.Columns[Resource.FreeBalQTY].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.PledgeBalQTY].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.FrozenBalQty].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.OwnerPendingConfQTY].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.FreePendingConfQTY].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.PledgePendingConfQTY].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.FrozenPendingConfQTY].Visible = false;
                                dgvInstructionsDetailsView.Columns[Resource.TotalQTY].Visible = true;
                                // Both halves test the same two codes, so this reduces to: code is
                                // invocation or revalidation, and iCurrMace is NonSDBLREMATCH or
                                // NonSDBLIMPORT. Pledge creation always takes the else branch.
                                if (((CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeInvocation || CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeRevalidation)
                                    && iCurrMace == Model.Masters.Instructions.NonSDBLREMATCH)
                                    || ((CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeInvocation || CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeRevalidation) && iCurrMace == Model.Masters.Instructions.NonSDBLIMPORT))
                                {
                                    pnlRelationship.Visibility = Visibility.Visible;
                                    txtRelationshipDesc.Visibility = Visibility.Visible;
                                    ctxtRemarks.Visibility = Visibility.Collapsed;
                                    // Drops the release rate requirement again. The net result is
                                    // that it stays required only for pledge creation, or for
                                    // invocation and revalidation outside the two non-SDBL modes.
                                    MyControlManager.SetIsRequired(ctxtReleaseRateFP, false);
                                    cboRelationship.ItemsSource = _lstRelationShip;
                                    // Preselects the first relationship, which requires
                                    // _lstRelationShip to hold at least one ComboBoxData so the
                                    // cast on the next line has an item to read.
                                    cboRelationship.SelectedIndex = 0;
                                    txtRelationshipDesc.Text = (cboRelationship.SelectedItem as ComboBoxData).CValueMember;
                                    SetFocus(cboRelationship);
                                }
                                else
                                {
                                    // Hides the relationship controls and clears CREMARKS, so a
                                    // relationship description chosen under an earlier code is not
                                    // saved with this one.
                                    pnlRelationship.Visibility = Visibility.Collapsed;
                                    txtRelationshipDesc.Visibility = Visibility.Collapsed;
                                    ctxtRemarks.Visibility = Visibility.Visible;
                                    cboRelationship.ItemsSource = null;
                                    CurrInstructions.CREMARKS = null;
                                }
                            }
                            else if (iCurrMace == Model.Masters.Instructions.NonSDBLREMATCH || iCurrMace == Model.Masters.Instructions.NonSDBLIMPORT)
                            {
                                // Non-pledge codes change the layout only in the two non-SDBL
                                // modes, and only when GetTranType returns one of the three stamp
                                // duty types. Otherwise the columns and panels keep their previous
                                // visibility.
                                if (GetTranType() == Resource.StampDutyTranType1 || GetTranType() == Resource.StampDutyTranType2 || GetTranType() == Resource.StampDutyTranType3)
                                {
                                    // These are the stamp duty codes. The non-collateralised
                                    // conversion code counts only when the current company's NDPID
                                    // is 25100 or 56600. The same condition appears in
                                    // cboStampDuty_EditValueChanged, and the two must stay
                                    // identical.
                                    if (CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeReselddue ||
                                        CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodeSuccessfulpledgeinvocation ||
                                        CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncode_Other || 
                                        CurrInstructions.CTRANSFERREASONCODE == Resource.TrtransReasoncode_ConversionfromCollateralisedstatus || 
                                        (CurrInstructions.CTRANSFERREASONCODE == Resource.TrtransReasoncode_ConversionfromNonCollateralised && (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)))
                                    {
                                        // A stamp duty code makes the FP reason code required,
                                        // shows every balance and pending column alongside the
                                        // total, and reveals the stamp duty panel.
                                        MyControlManager.SetIsRequired(ctxtTransReasonCodeFP, true);
                                        dgvInstructionsDetailsView.Columns[Resource.FreeBalQTY].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.PledgeBalQTY].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.FrozenBalQty].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.OwnerPendingConfQTY].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.FreePendingConfQTY].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.PledgePendingConfQTY].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.FrozenPendingConfQTY].Visible = true;
                                        dgvInstructionsDetailsView.Columns[Resource.TotalQTY].Visible = true;
                                        pnlRelationship.Visibility = Visibility.Collapsed;
                                        txtRelationshipDesc.Visibility = Visibility.Collapsed;
                                        ctxtRemarks.Visibility = Visibility.Visible;
                                        cboRelationship.ItemsSource = null;
                                        txtRelationshipDesc.Text = null;
                                        CurrInstructions.CREMARKS = null;
                                        pnlStampDutyCollectedByDepository.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        // Any other code in these modes shows only the total
                                        // quantity and hides the stamp duty panel. Remarks stay
                                        // visible with CREMARKS cleared.
                                        dgvInstructionsDetailsView.Columns[Resource.FreeBalQTY].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.PledgeBalQTY].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.FrozenBalQty].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.OwnerPendingConfQTY].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.FreePendingConfQTY].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.PledgePendingConfQTY].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.FrozenPendingConfQTY].Visible = false;
                                        dgvInstructionsDetailsView.Columns[Resource.TotalQTY].Visible = true;
                                        pnlRelationship.Visibility = Visibility.Collapsed;
                                        txtRelationshipDesc.Visibility = Visibility.Collapsed;
                                        ctxtRemarks.Visibility = Visibility.Visible;
                                        cboRelationship.ItemsSource = null;
                                        txtRelationshipDesc.Text = null;
                                        CurrInstructions.CREMARKS = null;
                                        pnlStampDutyCollectedByDepository.Visibility = Visibility.Collapsed;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The completion handler is attached before the call starts so the reply
                        // cannot be missed. The value is marked valid for now because it can only
                        // be checked against the list once that list arrives.
                        FileBll.GetInstTranReasonCodeCompleted += _FileSrvClient_GetInstTranReasonCodeCompleted;
                        FileBll.GetInstTranReasonCodeAsync(CurrInstructions);
                        e.IsValid = true;
                        e.ErrorContent = null;

                    }
                }
            }
        }

        /// <summary>
        /// Keeps the relationship description and CREMARKS in step with the picked relationship; a
        /// null selection changes nothing.
        /// </summary>
        private void cboRelationship_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (cboRelationship.SelectedItem != null)
            {
                txtRelationshipDesc.Text = (cboRelationship.SelectedItem as ComboBoxData).CValueMember;
                if (CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeInvocation ||
                    CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeRevalidation)
                {
                    // CREMARKS carries the relationship description only while the reason code is
                    // pledge invocation or revalidation, the same codes that made the picker
                    // visible.
                    CurrInstructions.CREMARKS = txtRelationshipDesc.Text;
                }
                else
                {
                    // Under any other reason code, the picker's items and the remarks are cleared,
                    // so a stale relationship cannot reach the saved instruction.
                    cboRelationship.ItemsSource = null;
                    CurrInstructions.CREMARKS = null;
                }
            }
        }

        /// <summary>
        /// Records the stamp duty choice, but only for the same reason code group that shows
        /// pnlStampDutyCollectedByDepository.
        /// </summary>
        private void cboStampDuty_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (cboStampDuty.SelectedItem != null)
            {
                if (CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodePledgeReselddue ||
                    CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncodeSuccessfulpledgeinvocation ||
                    CurrInstructions.CTRANSFERREASONCODE == Resource.TransReasoncode_Other ||
                    CurrInstructions.CTRANSFERREASONCODE == Resource.TrtransReasoncode_ConversionfromCollateralisedstatus ||
                    (CurrInstructions.CTRANSFERREASONCODE == Resource.TrtransReasoncode_ConversionfromNonCollateralised && (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)))
                {
                    // Stores the CValueMember of the selected ComboBoxData, not its display text.
                    CurrInstructions.CSTAMPDUTYPAID = (cboStampDuty.SelectedItem as ComboBoxData).CValueMember;
                }
                else
                {
                    // Outside the stamp duty group the field is forced to null, even if a value
                    // was picked earlier under another code.
                    CurrInstructions.CSTAMPDUTYPAID = null;
                }
            }
        }

        /// <summary>
        /// Caps the trimmed text length per column: OwnerPendingConfQTY 11, FrozenPendingConfQTY 8,
        /// FreePendingConfQTY 16, CAvailableQuantity 2 and PledgePendingConfQTY 2. Columns not
        /// listed here pass unchecked.
        /// </summary>
        private void DgvISINView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == Resource.OwnerPendingConfQTY)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Length is counted after trimming. For example, " 123456789012 " trims to 12
                    // characters and fails the limit of 11, while "12345678901" passes.
                    if (Convert.ToString(e.Value).Trim().Length > 11)
                    {
                        e.IsValid = false;
                        // The message is built by appending the column's field name to a fixed
                        // prefix, so each failing column names itself.
                        e.ErrorContent = "PleaseInvalidLengthOf" + e.Column.FieldName;
                    }
                }
                else
                {
                    // A blank cell counts as valid in every checked column, so these limits never
                    // force a value to be entered.
                    e.IsValid = true;
                    e.ErrorContent = "Value";
                }
            }
            else if (e.Column.FieldName == Resource.FrozenPendingConfQTY)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // FrozenPendingConfQTY allows at most 8 characters, so "123456789" fails and
                    // "12345678" passes.
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "PleaseInvalidLengthOf" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Value";
                }
            }
            else if (e.Column.FieldName == Resource.FreePendingConfQTY)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // FreePendingConfQTY has the widest limit, 16 characters after trimming.
                    if (Convert.ToString(e.Value).Trim().Length > 16)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "PleaseInvalidLengthOf" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Value";
                }
            }
            else if (e.Column.FieldName == Resource.CAvailableQuantity)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // CAvailableQuantity allows at most 2 characters, so "100" fails while "99"
                    // passes.
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "PleaseInvalidLengthOf" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Value";
                }
            }
            else if (e.Column.FieldName == Resource.PledgePendingConfQTY)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // PledgePendingConfQTY shares the 2-character limit, so "7" passes and "123"
                    // fails.
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "PleaseInvalidLengthOf" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Value";
                }
            }
        }
    }
}
