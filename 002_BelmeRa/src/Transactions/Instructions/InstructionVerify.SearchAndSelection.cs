/*
 * Handles three events of the instruction verification screen. A typed family code is validated
 * against Data.Families and its name is shown. A branch or family picked in the search pane is
 * written into CurrInstructionVerifyParam. Checking an instruction-type line reconfigures the
 * layout panels and grid columns for that type. The validator and the branch case use the same
 * lookup, an exact match on CFAMILYCODE in Data.Families, and both write TxtFamilyName. The type
 * handler resets CurrInstructionVerify, sets visibility per type, and only then calls Refresh and
 * FillGridProperties.
 */
#region Using
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using System.Linq;
using System;
#endregion

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionVerify.xaml
    /// </summary>
    public partial class InstructionVerify : BaseControl, IBaseControl
    {
        /// <summary>
        /// A blank value passes validation so the family field can stay empty. Convert.ToString
        /// turns a null value into an empty string, so null takes the same branch.
        /// </summary>
        private void TxtFamily_Validate(object sender , ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                e.IsValid = true;
                e.ErrorContent = null;
                return;
            }
            // The match is an exact, case-sensitive string comparison with no trimming, so "F01 "
            // does not match a family coded "F01". If several families share a code, the first one
            // in Data.Families wins.
            FamilyMasterSC lstData = Data.Families.FirstOrDefault(P => P.CFAMILYCODE == Convert.ToString(e.Value));
            if (lstData != null)
            {
                TxtFamilyName.Text = lstData.CFAMILYNAME;
                e.IsValid = true;
                e.ErrorContent = null;
            }
            else
            {
                // Clearing the name stops a name from an earlier valid code from staying beside an
                // invalid one. The "***" error content is what the editor receives as its message.
                TxtFamilyName.Text = string.Empty;
                e.IsValid = false;
                e.ErrorContent = "***";
            }
        }
        /// <summary>
        /// e.Identity says which master list the selected row came from. Any identity other than
        /// "BRC" or "FAM" is ignored.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            switch (e.Identity)
            {
                case "BRC":
                    // A selected row that is not a BranchMasterSC throws here.
                    CurrInstructionVerifyParam.CBRANCHCODE = ((BranchMasterSC)e.GridSelectedItem).CBRANCHCODE;
                    TxtBranchName.Text = ((BranchMasterSC)e.GridSelectedItem).CBRANCHNAME;

                    // After the branch changes, the family code already held in the parameter is
                    // looked up again. It is kept only if Data.Families still contains it;
                    // otherwise both the code and the shown name are cleared. The lookup does not
                    // filter by branch, so this checks only that the family exists.
                    FamilyMasterSC lstData = Data.Families.FirstOrDefault(P => P.CFAMILYCODE == CurrInstructionVerifyParam.CFAMILYCODE);
                    if (lstData != null)
                    {
                        CurrInstructionVerifyParam.CFAMILYCODE = lstData.CFAMILYCODE;
                        TxtFamilyName.Text = lstData.CFAMILYNAME;
                    }
                    else
                    {
                        CurrInstructionVerifyParam.CFAMILYCODE = string.Empty;
                        TxtFamilyName.Text = string.Empty;
                    }
                    break;
                // As in the branch case, the selected row is cast directly, so a row of another
                // type would throw here.
                case "FAM":
                    CurrInstructionVerifyParam.CFAMILYCODE = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYCODE;
                    TxtFamilyName.Text = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYNAME;
                    break;
            }
        }

        /// <summary>
        /// Acts only when a line is checked; unchecking changes nothing. The line's Tag is
        /// converted to an Instructions value, and that value picks the case below.
        /// </summary>
        private void mControlBar_SelectAllSelected(MyLine sender, bool IsChecked)
        {
            if (IsChecked)
            {
                CurrInstructionType = MyMethods.ToEnum<Model.Masters.Instructions>(((MyLine)sender).Tag);
                // A new empty collection replaces the previous type's verify rows before the
                // layout changes.
                CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
                switch (CurrInstructionType)
                {
                    // BLOCK_MARK shows TRANSACTIONTYPE at visible index 11, the physical/demat and
                    // takeover flag columns, and the SEBI panel. It hides the slip-type, DP type,
                    // certificate, segment, CLPPDP flag and ledger folio columns.
                    case Model.Masters.Instructions.BLOCK_MARK:
                        #region BLOCK MARK
                        EPIVRLayout.Visibility = Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["TRANSACTIONTYPE"].Visible = true;
                        dgvVerifyInstruction.Columns["SLIPTRANSACTIONTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["DPTRANTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["CERTIFICATENO"].Visible = false;
                        dgvVerifyInstruction.Columns["TRANSACTIONTYPE"].VisibleIndex = 11;
                        dgvVerifyInstruction.Columns["SEGMENT"].Visible = false;
                        CLPPDPInstruction.Visibility = Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["CLPPDPFLAG"].Visible = false;
                        SEBIInstruction.Visibility = Visibility.Visible;
                        dgvVerifyInstruction.Columns["PHYSICALDEMATFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["TAKEOVERFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["CAPLEDGERFOLIO"].Visible = false;
                        TransferPledgeInstructionlayout.Visibility = Visibility.Collapsed;
                        PledgeCrationlayout.Visibility = Visibility.Collapsed;
                        break;
                    #endregion
                    // EPIVR differs from BLOCK_MARK in three ways: it shows the CLPPDP panel,
                    // hides the physical/demat and takeover flag columns, and collapses stlDPID
                    // and stlDPID1. No case here makes those two panels visible again.
                    case Model.Masters.Instructions.EPIVR:
                        #region EPIVR
                        EPIVRLayout.Visibility = Visibility.Collapsed;
                        TransferPledgeInstructionlayout.Visibility = Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["TRANSACTIONTYPE"].Visible = true;
                        dgvVerifyInstruction.Columns["SLIPTRANSACTIONTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["DPTRANTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["CERTIFICATENO"].Visible = false;
                        dgvVerifyInstruction.Columns["TRANSACTIONTYPE"].VisibleIndex = 11;
                        dgvVerifyInstruction.Columns["SEGMENT"].Visible = false;
                        CLPPDPInstruction.Visibility = Visibility.Visible;
                        dgvVerifyInstruction.Columns["CLPPDPFLAG"].Visible = false;
                        SEBIInstruction.Visibility = Visibility.Visible;
                        dgvVerifyInstruction.Columns["PHYSICALDEMATFLAG"].Visible = false;
                        dgvVerifyInstruction.Columns["TAKEOVERFLAG"].Visible = false;
                        dgvVerifyInstruction.Columns["CAPLEDGERFOLIO"].Visible = false;
                        PledgeCrationlayout.Visibility = Visibility.Collapsed;
                        stlDPID.Visibility = Visibility.Collapsed;
                        stlDPID1.Visibility = Visibility.Collapsed;
                        #endregion
                        break;
                    // TRANSFER places DPTRANTYPE and CERTIFICATENO at visible indexes 11 and 12.
                    // It shows the slip columns and all four flag and ledger-folio columns, and
                    // shows the pledge creation panel. Captions are set before the module layout
                    // is applied.
                    case Model.Masters.Instructions.TRANSFER:
                        #region TRANSFER
                        EPIVRLayout.Visibility = Visibility.Visible;
                        SEBIInstruction.Visibility = Visibility.Collapsed;
                        TransferPledgeInstructionlayout.Visibility = Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["TRANSACTIONTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["SLIPTRANSACTIONTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["DPTRANTYPE"].Visible = true;
                        dgvVerifyInstruction.Columns["CERTIFICATENO"].Visible = true;
                        dgvVerifyInstruction.Columns["DPTRANTYPE"].VisibleIndex = 11;
                        dgvVerifyInstruction.Columns["CERTIFICATENO"].VisibleIndex = 12;
                        // The slip-related columns are set visible only by TRANSFER and PLEDGE.
                        // BLOCK_MARK and EPIVR leave them as the previously chosen type set them.
                        dgvVerifyInstruction.Columns["SLIPBATCHNO"].Visible = true;
                        dgvVerifyInstruction.Columns["SLIPNO"].Visible = true;
                        dgvVerifyInstruction.Columns["LISTKEY"].Visible = true;
                        dgvVerifyInstruction.Columns["ENTEREDBY"].Visible = true;
                        dgvVerifyInstruction.Columns["NOOFSHARES"].Visible = true;
                        dgvVerifyInstruction.Columns["DISPATCHMODE"].Visible = true;
                        dgvVerifyInstruction.Columns["RMKS"].Visible = true;
                        dgvVerifyInstruction.Columns["UNITS"].Visible = true;
                        dgvVerifyInstruction.Columns["CLPPDPFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["PHYSICALDEMATFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["TAKEOVERFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["CAPLEDGERFOLIO"].Visible = true;
                        SetLedgerFolioCaptions();
                        CLPPDPInstruction.Visibility = Visibility.Collapsed;
                        PledgeCrationlayout.Visibility = Visibility.Visible;
                        InvokeModuleLayout("TRANSFER");
                        break;
                    #endregion
                    // PLEDGE moves SLIPTRANSACTIONTYPE to visible index 10 and shows the
                    // transfer/pledge panel. It hides the CLPPDP flag and ledger-folio columns.
                    // Unlike TRANSFER, it applies the module layout before setting the ledger
                    // folio captions.
                    case Model.Masters.Instructions.PLEDGE:
                        #region PLEDGE
                        EPIVRLayout.Visibility = Visibility.Visible;
                        SEBIInstruction.Visibility = Visibility.Collapsed;
                        TransferPledgeInstructionlayout.Visibility = Visibility.Visible;
                        PledgeCrationlayout.Visibility = Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["TRANSACTIONTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["SLIPTRANSACTIONTYPE"].Visible = true;
                        dgvVerifyInstruction.Columns["DPTRANTYPE"].Visible = false;
                        dgvVerifyInstruction.Columns["CERTIFICATENO"].Visible = false;
                        dgvVerifyInstruction.Columns["SLIPTRANSACTIONTYPE"].VisibleIndex = 10;
                        dgvVerifyInstruction.Columns["SLIPBATCHNO"].Visible = true;
                        dgvVerifyInstruction.Columns["SLIPNO"].Visible = true;
                        dgvVerifyInstruction.Columns["LISTKEY"].Visible = true;
                        dgvVerifyInstruction.Columns["ENTEREDBY"].Visible = true;
                        dgvVerifyInstruction.Columns["NOOFSHARES"].Visible = true;
                        dgvVerifyInstruction.Columns["DISPATCHMODE"].Visible = true;
                        dgvVerifyInstruction.Columns["RMKS"].Visible = true;
                        dgvVerifyInstruction.Columns["UNITS"].Visible = true;
                        dgvVerifyInstruction.Columns["CLPPDPFLAG"].Visible = false;
                        dgvVerifyInstruction.Columns["PHYSICALDEMATFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["TAKEOVERFLAG"].Visible = true;
                        dgvVerifyInstruction.Columns["CAPLEDGERFOLIO"].Visible = false;
                        InvokeModuleLayout("PLEDGE");
                        SetLedgerFolioCaptions();
                        CLPPDPInstruction.Visibility = Visibility.Collapsed;
                        break;
                        #endregion
                }
                // These calls run after every column and panel is set, and also for an
                // Instructions value with no case above. In that case only the collection reset
                // happens before them.
                Refresh();
                FillGridProperties();
            }
        }
    }
}
