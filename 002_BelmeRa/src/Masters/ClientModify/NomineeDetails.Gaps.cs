/*
 * Holds members the nominee screen's handlers call for reason codes, logging, address copying and
 * guardian groups. Opening the reason code list loads it on first use through a callback, then
 * reuses the loaded data. Ticking the sole-holder box copies that holder's three address lines
 * into the first nominee's data. Ten guardian toggles each pass one slot's group to a single
 * shared helper. Twenty setters record per-slot reason code validity in two arrays that the
 * nominee and guardian sides keep separately.
 */
using System.Windows;
using AppControls;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Members that the pieces of NomineeDetails call and that no file declares, each written from its
    /// callers with the section's own members.
    /// </summary>
    public partial class NomineeDetails
    {
        // Whether the reason code of each nominee slot (1 to 10) and of its guardian was found valid.
        private readonly bool[] mReasonCodeStatus = new bool[11];
        /// <summary>
        /// Both arrays are sized 11 so that slots 1 to 10 index directly. None of the setters below
        /// writes index 0, so each entry starts and stays false until its slot's setter runs.
        /// </summary>
        private readonly bool[] mGuardianReasonCodeStatus = new bool[11];

        /// <summary>Opens the reason code list once it has been loaded.</summary>
        private void ReasonCodeLoaded()
        {
            // ReasonCodeLoaded is passed to GetReasonCode as a callback, so the list opens only
            // after the data has arrived.
            ShowReasonCodeData(FormIdentity.ReasonCode);
        }

        /// <summary>The reason code search opens the reason code list, loading it first when needed.</summary>
        private void LoadReasonCodeOption(string vValue)
        {
            // A null ReasonCodeData means the list has not been fetched yet, so it is loaded first
            // and then opened through the callback. Otherwise the data already held is shown at
            // once, with no second fetch.
            if (ReasonCodeData == null)
                GetReasonCode(ReasonCodeLoaded);
            else
                ShowReasonCodeData(FormIdentity.ReasonCode);
        }

        private void LogError(string vWhere, string vMessage)
        {
            // Place and message are joined with " : ". For example, LogError("Save", "timeout")
            // writes "Save : timeout".
            App.WriteLog(vWhere + " : " + vMessage);
        }

        /// <summary>Ticked, the first nominee takes the sole holder's address.</summary>
        private void SameAsSoleAdd(CheckEdit vCheckEdit)
        {
            // IsChecked is a nullable bool, so comparing it with true skips both an unticked box
            // and an indeterminate one. Unticking does not clear a copied address. The null checks
            // on CurrParent and CurrParent.Data stop this from throwing when no sole holder is
            // loaded.
            if (vCheckEdit.IsChecked == true && CurrParent != null && CurrParent.Data != null)
            {
                // Only the three address lines are copied, each one to its matching line. No other
                // nominee field changes.
                Data.CNOMINEEADDRESS1 = CurrParent.Data.CCLIENTADDRESS1;
                Data.CNOMINEEADDRESS2 = CurrParent.Data.CCLIENTADDRESS2;
                Data.CNOMINEEADDRESS3 = CurrParent.Data.CCLIENTADDRESS3;
            }
        }

        /// <summary>
        /// A minor nominee's guardian group: shown or hidden, open for entry (a new guardian) or locked (a
        /// guardian already named), and required or not.
        /// </summary>
        private static void SwitchGuardianRequired(FrameworkElement vGroup, bool vVisible, bool vEditable, bool vRequired)
        {
            // Collapsed, rather than Hidden, removes the group from the layout, so a hidden
            // guardian group takes no space.
            vGroup.Visibility = vVisible ? Visibility.Visible : Visibility.Collapsed;
            // Setting IsEnabled on the group container reaches every editor inside it, so a named
            // guardian is locked as a whole.
            vGroup.IsEnabled = vEditable;
            // The three flags are applied independently, so whether the group is required does not
            // follow from whether it is visible or editable.
            MyControlManager.SetIsRequired(vGroup, vRequired);
        }

        /// <summary>
        /// Each of the ten wrappers ties one nominee slot to its own guardian group and passes the
        /// three flags through unchanged. For example, slot III uses NewNMIIIGuardianDetails.
        /// </summary>
        private void NomineeIGuardianIsMinorNewVisible(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMIGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianIIRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMIIGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianIIIRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMIIIGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianIVRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMIVGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianVRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMVGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianVIRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMVIGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianVIIRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMVIIGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianVIIIRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMVIIIGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianIXRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMIXGuardianDetails, vVisible, vEditable, vRequired); }
        private void SwitchGuardianXRequired(bool vVisible, bool vEditable, bool vRequired) { SwitchGuardianRequired(NewNMXGuardianDetails, vVisible, vEditable, vRequired); }

        /// <summary>
        /// The setter without a number writes slot 1, and SetReasonCodeStatusN writes slot N. For
        /// example, SetReasonCodeStatus3(false) sets mReasonCodeStatus[3] to false.
        /// </summary>
        private void SetReasonCodeStatus(bool vValid) { mReasonCodeStatus[1] = vValid; }
        private void SetReasonCodeStatus2(bool vValid) { mReasonCodeStatus[2] = vValid; }
        private void SetReasonCodeStatus3(bool vValid) { mReasonCodeStatus[3] = vValid; }
        private void SetReasonCodeStatus4(bool vValid) { mReasonCodeStatus[4] = vValid; }
        private void SetReasonCodeStatus5(bool vValid) { mReasonCodeStatus[5] = vValid; }
        private void SetReasonCodeStatus6(bool vValid) { mReasonCodeStatus[6] = vValid; }
        private void SetReasonCodeStatus7(bool vValid) { mReasonCodeStatus[7] = vValid; }
        private void SetReasonCodeStatus8(bool vValid) { mReasonCodeStatus[8] = vValid; }
        private void SetReasonCodeStatus9(bool vValid) { mReasonCodeStatus[9] = vValid; }
        private void SetReasonCodeStatus10(bool vValid) { mReasonCodeStatus[10] = vValid; }
        /// <summary>
        /// These are the guardian counterparts of the setters above and follow the same numbering.
        /// They write only mGuardianReasonCodeStatus, never the nominee array.
        /// </summary>
        private void SetGuardianReasonCodeStatus(bool vValid) { mGuardianReasonCodeStatus[1] = vValid; }
        private void SetGuardianReasonCodeStatus2(bool vValid) { mGuardianReasonCodeStatus[2] = vValid; }
        private void SetGuardianReasonCodeStatus3(bool vValid) { mGuardianReasonCodeStatus[3] = vValid; }
        private void SetGuardianReasonCodeStatus4(bool vValid) { mGuardianReasonCodeStatus[4] = vValid; }
        private void SetGuardianReasonCodeStatus5(bool vValid) { mGuardianReasonCodeStatus[5] = vValid; }
        private void SetGuardianReasonCodeStatus6(bool vValid) { mGuardianReasonCodeStatus[6] = vValid; }
        private void SetGuardianReasonCodeStatus7(bool vValid) { mGuardianReasonCodeStatus[7] = vValid; }
        private void SetGuardianReasonCodeStatus8(bool vValid) { mGuardianReasonCodeStatus[8] = vValid; }
        private void SetGuardianReasonCodeStatus9(bool vValid) { mGuardianReasonCodeStatus[9] = vValid; }
        private void SetGuardianReasonCodeStatus10(bool vValid) { mGuardianReasonCodeStatus[10] = vValid; }

        // The reason code editors' related entries; nothing in the source says what each one clears.
        private void ClearMemReasonCode(bool vValue) { }
        private void ClearDPMmName(bool vValue) { }
        private void ClearIsinAssignedRL(bool vValue) { }
        private void ClearRLMmName(bool vValue) { }
        private void ClearEndOfDayStatus(bool vValue) { }
        private void ClearIsinActivateRL(bool vValue) { }
        private void ClearIsinInActivateRL(bool vValue) { }
        private void ClearIsinModifyRL(bool vValue) { }
        private void ClearIsinExpiryDateRL(bool vValue) { }
        private void ClearBslStatus(bool vValue) { }
        private void ClearIsinActivateConfirm(bool vValue) { }
        private void ClearIsinInActivateConfirm(bool vValue) { }
        private void ClearIsinModifyConfirm(bool vValue) { }
        private void ClearConfIsinExpDate(bool vValue) { }
        private void ClearDefaultISIN(bool vValue) { }
        private void ClearAssignISINStatus(bool vValue) { }
        private void ClearIsinCreditBenInst(bool vValue) { }
        private void ClearIsinCreditBenRep(bool vValue) { }
        private void ClearRejReasonCode(bool vValue) { }
        private void ClearRejReasonCodeRL(bool vValue) { }
    }
}
