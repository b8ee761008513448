/*
 * Validates the reason-code editors on the NomineeDetails control, which share one DevExpress
 * Validate handler. The handler looks up the editor's text in ReasonCodeData by exact DocTypeCode
 * match. On a match it passes the first matching entry to ChooseReasonCodefun. On a miss it picks
 * the Clear method that belongs to the sending editor by comparing the editor's Name. It then
 * marks the value invalid and shows a message. How far it goes depends on whether validation was
 * raised by LostFocus, TextInput or ValueChanging. The sending editor is kept in
 * mReasonCodeOption.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.ClientModify;
using System;
using System.Linq;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Handles Validate for every reason-code editor wired to it, so it must work out from the
        /// sender which field it is serving. Codes are matched with plain string equality on
        /// DocTypeCode, which is case- and whitespace-sensitive: a list entry "01" does not match
        /// typed text "1" or "01 ". Each branch uses one of three results. A match goes to
        /// ChooseReasonCodefun. A miss runs the editor's Clear method with false and sets e.IsValid
        /// to false. Doing nothing leaves the value valid. An UpdateSource other than the three
        /// tested falls through every branch and leaves e untouched.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // The sender is stored before any branch runs, so every Name comparison below sees the
            // editor that raised this event. If the sender is not a Control, the field becomes
            // null and any later Name check throws.
            mReasonCodeOption = sender as Control;
            // Losing focus is the last chance to reject a value. This branch is the only one that
            // returns early, falls back to CheckReasonCode, and clears a field whose text was
            // emptied.
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                mReasonCodeOption = sender as Control;
                // The lookup runs only when the reason-code list exists and the value is not
                // blank. In the other cases control drops through to the CheckReasonCode and
                // blank-value steps below.
                if (ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        if (string.IsNullOrWhiteSpace(e.Value.ToString()) == false)
                        {
                            // Any finds whether a match exists. The Where/FirstOrDefault below
                            // then takes the first entry with that code, so if the list holds
                            // duplicates only the first one is chosen.
                            if (ReasonCodeData.Any(x => x.DocTypeCode == e.Value.ToString()))
                            {
                                ChooseReasonCodefun(ReasonCodeData.Where(x => x.DocTypeCode == e.Value.ToString()).FirstOrDefault());
                                // Returning here skips CheckReasonCode and the blank-value
                                // clearing below. After a successful lookup the chosen entry
                                // stands as is.
                                return;
                            }
                            else
                            {
                                // The editor's Name selects which Clear method runs. A sender
                                // whose Name is in none of these branches clears nothing, but it
                                // is still marked invalid below. The same chain of names appears
                                // in all three UpdateSource branches, so a new editor using this
                                // handler needs an entry in each chain.
                                if (mReasonCodeOption.Name == "TxtMemReasonCodeNew")
                                {
                                    ClearMemReasonCode(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtDPMmName")
                                {
                                    ClearDPMmName(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinAssignedRL")
                                {
                                    ClearIsinAssignedRL(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtRLMmName")
                                {
                                    ClearRLMmName(false);
                                }
                                else if (mReasonCodeOption.Name == "CbEndOfDayStatus")
                                {
                                    // The name list covers a combo box and a check box as well as
                                    // text editors. Any editor kind that raises this Validate
                                    // event is dispatched here by Name.
                                    ClearEndOfDayStatus(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinActivateRL")
                                {
                                    ClearIsinActivateRL(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinInActivateRL")
                                {
                                    ClearIsinInActivateRL(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinModifyRL")
                                {
                                    ClearIsinModifyRL(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinExpiryDateRL")
                                {
                                    ClearIsinExpiryDateRL(false);
                                }

                                else if (mReasonCodeOption.Name == "chkBslStatus")
                                {
                                    ClearBslStatus(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinActivateConfirm")
                                {
                                    ClearIsinActivateConfirm(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinInActivateConfirm")
                                {
                                    ClearIsinInActivateConfirm(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinModifyConfirm")
                                {
                                    ClearIsinModifyConfirm(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtConfIsinExpDate")
                                {
                                    ClearConfIsinExpDate(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtDefaultISIN")
                                {
                                    ClearDefaultISIN(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtAssignISINStatus")
                                {
                                    ClearAssignISINStatus(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinCreditBenInst")
                                {
                                    ClearIsinCreditBenInst(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtIsinCreditBenRep")
                                {
                                    ClearIsinCreditBenRep(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtRejReasonCode")
                                {
                                    ClearRejReasonCode(false);
                                }
                                else if (mReasonCodeOption.Name == "TxtRejReasonCodeRL")
                                {
                                    ClearRejReasonCodeRL(false);
                                }
                                // Setting IsValid to false with ErrorContent makes the DevExpress
                                // editor show the error on the control. ShowInformation then shows
                                // the same text as a separate message.
                                e.IsValid = false;
                                e.ErrorContent = "Please Select or Enter Valid Reason Code";
                                ShowInformation("Please Select or Enter Valid Reason Code");
                                // Returning keeps an unknown code from reaching CheckReasonCode.
                                return;
                            }
                        }
                    }
                }

                // This step is reached with non-blank text only when ReasonCodeData is null,
                // because any non-blank value with a loaded list has already returned above.
                // CheckReasonCode is therefore the fallback check when no list is loaded, and it
                // runs only while the parent has a current CRUD control.
                if (CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null)
                    {
                        if (e.Value != null)
                        {
                            if (string.IsNullOrWhiteSpace(e.Value.ToString()) == false)
                            {
                                // CheckReasonCode gets no argument, so it relies on state already
                                // set, such as mReasonCodeOption assigned at the top of this
                                // method.
                                CheckReasonCode();
                            }
                        }
                    }
                }

                // Convert.ToString turns a null value into an empty string, so a null and a
                // whitespace-only value both reach this clear. Emptying a reason-code field on
                // lost focus clears its linked data but does not mark the editor invalid.
                if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // This is the same Name dispatch as in the unknown-code path. Here it runs for
                    // a field the user left empty, and no error is raised afterwards.
                    if (mReasonCodeOption.Name == "TxtMemReasonCodeNew")
                    {
                        ClearMemReasonCode(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtDPMmName")
                    {
                        ClearDPMmName(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinAssignedRL")
                    {
                        ClearIsinAssignedRL(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtRLMmName")
                    {
                        ClearRLMmName(false);
                    }
                    else if (mReasonCodeOption.Name == "CbEndOfDayStatus")
                    {
                        ClearEndOfDayStatus(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinActivateRL")
                    {
                        ClearIsinActivateRL(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinInActivateRL")
                    {
                        ClearIsinInActivateRL(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinModifyRL")
                    {
                        ClearIsinModifyRL(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinExpiryDateRL")
                    {
                        ClearIsinExpiryDateRL(false);
                    }
                    else if (mReasonCodeOption.Name == "chkBslStatus")
                    {
                        ClearBslStatus(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinActivateConfirm")
                    {
                        ClearIsinActivateConfirm(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinInActivateConfirm")
                    {
                        ClearIsinInActivateConfirm(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinModifyConfirm")
                    {
                        ClearIsinModifyConfirm(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtConfIsinExpDate")
                    {
                        ClearConfIsinExpDate(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtDefaultISIN")
                    {
                        ClearDefaultISIN(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtAssignISINStatus")
                    {
                        ClearAssignISINStatus(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinCreditBenInst")
                    {
                        ClearIsinCreditBenInst(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtIsinCreditBenRep")
                    {
                        ClearIsinCreditBenRep(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtRejReasonCode")
                    {
                        ClearRejReasonCode(false);
                    }
                    else if (mReasonCodeOption.Name == "TxtRejReasonCodeRL")
                    {
                        ClearRejReasonCodeRL(false);
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                // While typing there is no blank check, unlike the other two branches. Empty or
                // whitespace text is looked up like any other text. Unless some DocTypeCode equals
                // it exactly, it is flagged invalid with the message. A null value or a missing
                // list skips validation entirely.
                if (ReasonCodeData != null && e.Value != null)
                {
                    // On a match during typing the entry is chosen at once, but nothing returns
                    // early. This is the last step of the method for this branch anyway.
                    if (ReasonCodeData.Any(x => x.DocTypeCode == e.Value.ToString()))
                    {
                        ChooseReasonCodefun(ReasonCodeData.Where(x => x.DocTypeCode == e.Value.ToString()).FirstOrDefault());
                    }
                    else
                    {
                        // This runs for each keystroke whose text matches no code, so each partial
                        // code typed clears the linked field again. For example, if "01" is the
                        // only code, typing "0" clears and flags the field, and typing the "1"
                        // then chooses the entry.
                        if (mReasonCodeOption.Name == "TxtMemReasonCodeNew")
                        {
                            ClearMemReasonCode(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtDPMmName")
                        {
                            ClearDPMmName(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinAssignedRL")
                        {
                            ClearIsinAssignedRL(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtRLMmName")
                        {
                            ClearRLMmName(false);
                        }
                        else if (mReasonCodeOption.Name == "CbEndOfDayStatus")
                        {
                            ClearEndOfDayStatus(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinActivateRL")
                        {
                            ClearIsinActivateRL(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinInActivateRL")
                        {
                            ClearIsinInActivateRL(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinModifyRL")
                        {
                            ClearIsinModifyRL(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinExpiryDateRL")
                        {
                            ClearIsinExpiryDateRL(false);
                        }
                        else if (mReasonCodeOption.Name == "chkBslStatus")
                        {
                            ClearBslStatus(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinActivateConfirm")
                        {
                            ClearIsinActivateConfirm(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinInActivateConfirm")
                        {
                            ClearIsinInActivateConfirm(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinModifyConfirm")
                        {
                            ClearIsinModifyConfirm(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtConfIsinExpDate")
                        {
                            ClearConfIsinExpDate(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtDefaultISIN")
                        {
                            ClearDefaultISIN(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtAssignISINStatus")
                        {
                            ClearAssignISINStatus(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinCreditBenInst")
                        {
                            ClearIsinCreditBenInst(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtIsinCreditBenRep")
                        {
                            ClearIsinCreditBenRep(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtRejReasonCode")
                        {
                            ClearRejReasonCode(false);
                        }
                        else if (mReasonCodeOption.Name == "TxtRejReasonCodeRL")
                        {
                            ClearRejReasonCodeRL(false);
                        }
                        // These lines are reached on every non-matching keystroke, so
                        // ShowInformation runs once per such keystroke.
                        e.IsValid = false;
                        e.ErrorContent = "Please Select or Enter Valid Reason Code";
                        ShowInformation("Please Select or Enter Valid Reason Code");
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                // A value change to empty or null is accepted without clearing or an error. Blank
                // values are cleared only when the editor loses focus.
                if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)) == false)
                {
                    // If no reason-code list is loaded, a value change is not validated at all. It
                    // is left for the lost-focus branch, which can fall back to CheckReasonCode.
                    if (ReasonCodeData != null)
                    {
                        // The value set by the editor, for example from a drop-down selection,
                        // goes through the same DocTypeCode lookup as typed text. A selected code
                        // that exists in the list is therefore passed to ChooseReasonCodefun.
                        if (ReasonCodeData.Any(x => x.DocTypeCode == e.Value.ToString()))
                        {
                            ChooseReasonCodefun(ReasonCodeData.Where(x => x.DocTypeCode == e.Value.ToString()).FirstOrDefault());
                        }
                        else
                        {
                            // When a changed value matches no code, the editor's linked field is
                            // cleared through the same Name dispatch used in the other two
                            // branches.
                            if (mReasonCodeOption.Name == "TxtMemReasonCodeNew")
                            {
                                ClearMemReasonCode(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtDPMmName")
                            {
                                ClearDPMmName(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinAssignedRL")
                            {
                                ClearIsinAssignedRL(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtRLMmName")
                            {
                                ClearRLMmName(false);
                            }
                            else if (mReasonCodeOption.Name == "CbEndOfDayStatus")
                            {
                                ClearEndOfDayStatus(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinActivateRL")
                            {
                                ClearIsinActivateRL(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinInActivateRL")
                            {
                                ClearIsinInActivateRL(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinModifyRL")
                            {
                                ClearIsinModifyRL(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinExpiryDateRL")
                            {
                                ClearIsinExpiryDateRL(false);
                            }
                            else if (mReasonCodeOption.Name == "chkBslStatus")
                            {
                                ClearBslStatus(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinActivateConfirm")
                            {
                                ClearIsinActivateConfirm(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinInActivateConfirm")
                            {
                                ClearIsinInActivateConfirm(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinModifyConfirm")
                            {
                                ClearIsinModifyConfirm(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtConfIsinExpDate")
                            {
                                ClearConfIsinExpDate(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtDefaultISIN")
                            {
                                ClearDefaultISIN(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtAssignISINStatus")
                            {
                                ClearAssignISINStatus(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinCreditBenInst")
                            {
                                ClearIsinCreditBenInst(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtIsinCreditBenRep")
                            {
                                ClearIsinCreditBenRep(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtRejReasonCode")
                            {
                                ClearRejReasonCode(false);
                            }
                            else if (mReasonCodeOption.Name == "TxtRejReasonCodeRL")
                            {
                                ClearRejReasonCodeRL(false);
                            }
                            // The value is rejected with the same error text and message as in the
                            // other branches, so every source of an unknown code gives the same
                            // feedback.
                            e.IsValid = false;
                            e.ErrorContent = "Please Select or Enter Valid Reason Code";
                            ShowInformation("Please Select or Enter Valid Reason Code");
                        }
                    }
                }
            }
        }
    }
}
