/*
 * Fills combo boxes, copies lookup choices into the grid's current row and checks date and CMID
 * entries for the instruction screen. Each Fill method reads dgvInstructionsDetails.CurrentItem
 * and casts it to the row type it expects. It does nothing when the cast fails, and a null lookup
 * value resets the matching row fields. The validators act only on some update sources. They
 * either match the entry against the cached mComboData list or subscribe a completion handler and
 * start an asynchronous service call.
 */
using AppControls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;
using System.Data.Sql;
using DevExpress.Xpf.Grid;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters.Client;
using System.Diagnostics.Eventing.Reader;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl
    {
        /// <summary>
        /// Builds a two-item source. The first item shows "Self" but stores "O"; the second shows
        /// and stores "C".
        /// </summary>
        private void PrepareInstructionTrype()
        {
            ComboBoxSource oSource = new ComboBoxSource();

            oSource.Add(new ComboBoxData()
            {
                DisplayMember = "Self",
                CValueMember = "O"
            });

            oSource.Add(new ComboBoxData()
            {
                DisplayMember = "C",
                CValueMember = "C"
            });

            cboInstructionType.ItemsSource = oSource;
            // Index 1 is the second item added, so the combo starts on "C".
            this.cboInstructionType.SelectedIndex = 1;
        }

        /// <summary>
        /// Loads the CCMID combo from mCurrentCCMIDSC whether or not lastCheckedCCMID holds text.
        /// </summary>
        private void FillCMID()
        {
            object oSel = dgvInstructionsDetails.CurrentItem;

            if (!string.IsNullOrWhiteSpace(lastCheckedCCMID))
            {
                FillCombobox(mCurrentCCMIDSC, "CCMID");
            }
            else
            {
                FillCombobox(mCurrentCCMIDSC, "CCMID");
            }

        }

        /// <summary>
        /// Copies segment code and description into the current UCCSC row. A null value blanks both
        /// so no old segment text stays behind.
        /// </summary>
        private void FillSEGMENT(UCCSEGMENT value)
        {
            UCCSC currentRow = dgvInstructionsDetails.CurrentItem as UCCSC;

            if (currentRow != null)
            {
                if (value != null)
                {
                    currentRow.CSEGMENTCODE = value.CSEGMENTCODE;
                    currentRow.CSEGMENTDESC = value.CSEGMENTDESC;
                }
                else
                {
                    currentRow.CSEGMENTCODE = string.Empty;
                    currentRow.CSEGMENTDESC = string.Empty;
                }
            }
        }

        /// <summary>
        /// Stores the chosen clearing house id on the current UCCSC row, or 0 when nothing is
        /// chosen.
        /// </summary>
        private void FillClearingHouse(UCCCCCID value, UCCPARAMSC parameter)
        {
            UCCSC currentRow = dgvInstructionsDetails.CurrentItem as UCCSC;

            if (currentRow != null)
            {
                if (value != null)
                {
                    currentRow.NCCID = value.nclearinghouseid;
                }
                else
                {
                    currentRow.NCCID = 0;
                }
            }
        }

        /// <summary>
        /// Clears CCMID to null, whereas segment and TMID are cleared to an empty string.
        /// </summary>
        private void FillCMID(UCCCMID value)
        {
            UCCSC currentRow = dgvInstructionsDetails.CurrentItem as UCCSC;

            if (currentRow != null)
            {
                if (value != null)
                {
                    currentRow.CCMID = value.CCMID;
                }
                else
                {
                    currentRow.CCMID = null;
                }
            }
        }

        /// <summary>
        /// Works on MarginPledgeISINSC rows rather than UCCSC rows like the other Fill methods.
        /// </summary>
        private void FillExchange(UCCCEXCH value, UCCPARAMSC parameter)
        {
            MarginPledgeISINSC objMarPledgeset = dgvInstructionsDetails.CurrentItem as MarginPledgeISINSC;
            if (objMarPledgeset != null)
            {
                if (value != null)
                {
                    objMarPledgeset.CEXCHANGEDID = value.CEXCHANGEID;

                    // The resets below run only when the call is tagged "Inst Exchange Change".
                    if (parameter.CCALLFROM == "Inst Exchange Change")
                    {
                        // A changed exchange drops the CMID, TMID and clearing house picked for
                        // the old one, setting them to "0", "0" and 0.
                        if (parameter.COLDVALUE != parameter.CNEWVALUE)
                        {
                            objMarPledgeset.CCMID = "0";
                            objMarPledgeset.CTMID = "0";
                            objMarPledgeset.NCCID = 0;
                        }

                        // These checks run after the reset, so the named exchanges force NCCID
                        // even when the value did not change. For example, old "X" and new
                        // "CDSL-GOLD" set NCCID to 0 and then to 11.
                        if (parameter.CNEWVALUE == "CDSL-GOLD")
                        {
                            objMarPledgeset.NCCID = 11;
                        }
                        if (parameter.CNEWVALUE == "CDSL-SILVER")
                        {
                            objMarPledgeset.NCCID = 10;
                        }
                    }
                }
                else
                {
                    // A null exchange stores "0" but leaves CMID, TMID and NCCID as they were.
                    objMarPledgeset.CEXCHANGEDID = "0";
                }
            }
        }

        /// <summary>
        /// Copies the TMID into the current UCCSC row, or an empty string when nothing is selected.
        /// </summary>
        private void FillTrm(UCCTMID value)
        {
            UCCSC currentRow = dgvInstructionsDetails.CurrentItem as UCCSC;
            
            if (currentRow != null)
            {

                if (value != null)
                {
                    currentRow.CTMID = value.CTMID;
                }
                else
                {
                    currentRow.CTMID = string.Empty;
                }
            }
        }

        /// <summary>
        /// Appends fixed codes to two lists and binds each list to a control. Items are added, not
        /// replaced, so anything the lists already held stays in them.
        /// </summary>
        private void FillStringData()
        {
            c1e3814d8f9fc5962ef9bbd4fdeb4d2ee.Add("C");
            c1e3814d8f9fc5962ef9bbd4fdeb4d2ee.Add("O");
            c1e3814d8f9fc5962ef9bbd4fdeb4d2ee.Add("M");
            c4dbd9d329c17d1dee3c8c57e87322b1d.ItemsSource = c1e3814d8f9fc5962ef9bbd4fdeb4d2ee;

            cdc875fbaa2ef29bbafac89fd5acce3e6.Add("F");
            cdc875fbaa2ef29bbafac89fd5acce3e6.Add("B");
            ccfa1bb5d05abadd82fa655ba1f2c6d81.ItemsSource = cdc875fbaa2ef29bbafac89fd5acce3e6;
        }

        /// <summary>
        /// Empty values pass with no check. A service check starts only for EditValue updates when
        /// iCurrMace is Instructions4 or Instructions5.
        /// </summary>
        private void DtpDateOfExecution_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.EditValue)
                {
                    if (iCurrMace == BelmeRa.Model.Masters.Instructions.Instructions4 || iCurrMace == BelmeRa.Model.Masters.Instructions.Instructions5)
                    {
                        _strMSGFILTER = "ChkSlipInCommon";
                        c58b7006b13f6f39ad9fb68eae6b5e700 = "No Holding for this transaction!";
                        Helper.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                        // Sends the firm number, CurrInstructions.DHOLDINGDATE rather than the
                        // value being validated, 10L, the filter string and the current user.
                        Helper.GetValidDateAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, CurrInstructions.DHOLDINGDATE,
                            10L, _strMSGFILTER, User.Current);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the CMID only while pnlCCMID exists and is visible; otherwise every entry passes.
        /// </summary>
        private void TxtCCMID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (pnlCCMID != null && pnlCCMID.Visibility == Visibility.Visible)
            {
                // When IsValidString rejects the entry, the stored BOID and name are blanked and
                // nothing further runs.
                if (!MyValidationHelper.IsValidString(e, ""))
                {
                    if (CurrInstructions != null)
                    {
                        CurrInstructions.CCMIDBOID = string.Empty;
                        CurrInstructions.CCMIDNAME = string.Empty;
                    }
                    return;
                }

                if (e.UpdateSource == UpdateEditorSource.EditValue)
                {
                    e.IsValid = true;

                    // With no cached list, the check moves to the service. IsLoading is set, and
                    // the entry goes to CheckCMIDDetailsAsync with the exchange id from
                    // GetCExchId. The result arrives in Transaction_CheckCMIDDetailsCompleted, and
                    // e.IsValid stays true until then.
                    if (mComboData == null)
                    {
                        IsLoading = true;
                        Transac.CheckCMIDDetailsCompleted += Transaction_CheckCMIDDetailsCompleted;
                        Transac.CheckCMIDDetailsAsync(Convert.ToString(e.Value), Convert.ToString(GetCExchId(CurrInstructions.CEXCHANGEID)), null);
                        return;
                    }

                    // Matching is exact and case-sensitive against DisplayMember. A miss clears
                    // the BOID and name so they never refer to an earlier CMID.
                    if (!mComboData.Any(c => c.DisplayMember == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid CMID. Please double-click or press F1 to select from the list";
                        CurrInstructions.CCMIDBOID = string.Empty;
                        CurrInstructions.CCMIDNAME = string.Empty;
                        return;
                    }

                    e.IsValid = true;
                    e.ErrorContent = null;

                    // The Any check above ensures a match, so cmIDSC is not null; with duplicate
                    // names the first wins. For example, an item "ABC"/"123" with input "ABC"
                    // gives CCMIDBOID "123" and CCMIDNAME "ABC".
                    var cmIDSC = mComboData.Where(w => w.DisplayMember == Convert.ToString(e.Value)).FirstOrDefault();

                    CurrInstructions.CCMIDBOID = cmIDSC.CValueMember;
                    CurrInstructions.CCMIDNAME = cmIDSC.DisplayMember;

                    return;
                }

                // Typed text is checked the same way, except that without a cached list no service
                // call is made.
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (mComboData == null)
                    {
                        // In View state the loaded BOID and name are kept; in any other state they
                        // are cleared until a list is available.
                        if (operations.CurrFormState != FormStates.View)
                        {
                            CurrInstructions.CCMIDBOID = string.Empty;
                            CurrInstructions.CCMIDNAME = string.Empty;
                        }
                        return;
                    }

                    if (!mComboData.Any(c => c.DisplayMember == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid CMID. Please double-click or press F1 to select from the list";
                        CurrInstructions.CCMIDBOID = string.Empty;
                        CurrInstructions.CCMIDNAME = string.Empty;
                        return;
                    }

                    e.IsValid = true;
                    e.ErrorContent = null;

                    var cmIDSC = mComboData.Where(w => w.DisplayMember == Convert.ToString(e.Value)).FirstOrDefault();

                    CurrInstructions.CCMIDBOID = cmIDSC.CValueMember;
                    CurrInstructions.CCMIDNAME = cmIDSC.DisplayMember;
                }

            }
        }

        /// <summary>
        /// Runs only for EditValue updates. The firm's DP id is looked up in Data.Companies by a
        /// trimmed, case-insensitive Contains on the firm number, so a partial id match counts and
        /// the first company found wins.
        /// </summary>
        private void DtpHoldingDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.EditValue)
            {
                if (MyValidationHelper.IsValidDate(e))
                {
                    string XYS = Data.Companies.Where(x => CurrInstructions.NFIRMNUMBER != null &&
                                            Convert.ToString(CurrInstructions.NFIRMNUMBER).ToLower().Trim().Contains(x.CFIRMID.ToLower().Trim()))
                                            .Select(s => s.CFIRMDPID).FirstOrDefault();

                    if (!string.IsNullOrWhiteSpace(XYS))
                    {
                        // The entry-date check starts only for a five-character DP id and
                        // NFILETYPE 4, and it sends the edited date, not the stored one.
                        if (XYS.Trim().Length == 5)
                        {
                            if (CurrInstructions.NFILETYPE == 4)
                            {
                                Transac.CheckInstructionEntryDateAsync(CurrInstructions.NFIRMNUMBER, Convert.ToDateTime(e.Value), XYS,
                                    Convert.ToInt32(CurrInstructions.NFILETYPE));
                            }
                        }
                    }
                }
                else
                {
                    // Marks the edit invalid with a message and sets Handled, so the date error is
                    // what the editor reports.
                    e.IsValid = false;
                    e.ErrorContent = "Invalid entry date";
                    e.Handled = true;
                }

            }
        }

    }
}
