/*
 * Handles two kinds of user input on the instruction verification screen. A row picked in a search
 * pane sets the branch and family codes on CurrInstructionVerifyParam and fills the matching name
 * text boxes. Checking an option line sets CurrInstructionType from the line's Tag, replaces
 * CurrInstructionVerify with an empty collection, and switches which panels and grid columns are
 * shown. Initialize_DynamicGrid and BindGridColumns then run, so they see the new type and the
 * empty collection. The two grid view handlers at the end are empty, so editing and value changes
 * go through unchanged.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.Transactions.Instructions;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionVerifyGalvetro.xaml
    /// </summary>
    public partial class InstructionVerifyGalvetro : BaseControl
    {
        /// <summary>
        /// e.Identity tells which search pane raised the event. An identity other than the two
        /// strings below does nothing. Each case casts e.GridSelectedItem to the master type of
        /// that search, so the item must be of that type.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            switch ((string)e.Identity)
            {
                case "BRANCHSEARCH":
                    CurrInstructionVerifyParam.CBRANCHCODE = ((BranchMasterSC)e.GridSelectedItem).CBRANCHCODE;
                    txtSelectedBranchName.Text = ((BranchMasterSC)e.GridSelectedItem).CBRANCHNAME;
                    // Takes the first entry in Data.Families whose branch code matches. Example:
                    // if families F1 then F2 both belong to branch B01, picking B01 selects F1.
                    // Only list order decides this.
                    var Family = Data.Families.FirstOrDefault(x => x.CBRANCHCODE == CurrInstructionVerifyParam.CBRANCHCODE);
                    if (Family != null)
                    {
                        CurrInstructionVerifyParam.CFAMILYCODE = Family.CFAMILYCODE;
                        txtSelectedFamilyName.Text = Family.CFAMILYNAME;
                    }
                    else
                    {
                        // Clears the family when the new branch has none, so a family left over
                        // from an earlier branch is not kept with the new branch code.
                        CurrInstructionVerifyParam.CFAMILYCODE = string.Empty;
                        txtSelectedFamilyName.Text = string.Empty;
                    }
                    break;
                // Sets only the family code and name. The branch code is left as it was.
                case "FAMILYSEARCH":
                    CurrInstructionVerifyParam.CFAMILYCODE = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYCODE;
                    txtSelectedFamilyName.Text = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYNAME;
                    break;
            }
        }

        #region OptionButton
        /// <summary>
        /// Does nothing when checkStatus is false, so only the line being checked changes state.
        /// The line's Tag must be convertible to the Instructions enum.
        /// </summary>
        private void gprctls_CheckChanged(MyLine sender, bool checkStatus)
        {
            if (checkStatus == true)
            {
                CurrInstructionType = MyMethods.ToEnum<BelmeRa.Model.Masters.Instructions>(sender.Tag);
                // Replaces the verification list with a new empty collection. Rows loaded for the
                // previous instruction type are discarded before the grid is rebuilt.
                CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
                // Handles four instruction types. Any other value skips all visibility changes,
                // but the grid is still reinitialized and rebound below.
                switch (CurrInstructionType)
                {
                    // Incoming shows the family name column and moves it to visible position 11.
                    // It hides the depository and LT columns and the flash ISIN and flash quantity
                    // columns, and keeps current and balance quantities visible.
                    case BelmeRa.Model.Masters.Instructions.Incoming:
                        c1c4f659d95be74eac5e3d11aebefdeaa.Visibility = System.Windows.Visibility.Collapsed;
                        c55f60088c1aab767cedfcbdf01b426a5.Visibility = System.Windows.Visibility.Visible;
                        c3e8537a74fb57b4e0e060e2a83d70d77.Visibility = System.Windows.Visibility.Collapsed;
                        c4de01422435464a314fc9b0ddef249b1.Visibility = System.Windows.Visibility.Collapsed;
                        c945969c17af62724a2c46676c5755458.Visibility = System.Windows.Visibility.Collapsed;
                        cbeb5dab23fe87e945b2dcd24fa5c8ba2.Visibility = System.Windows.Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["DGCFAMILYNAME"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCDPID"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCLTID"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCLTNAME"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCFAMILYNAME"].VisibleIndex = 11;
                        dgvVerifyInstruction.Columns["DGCFAMILYCODE"].Visible = false;
                        cb6952b70117eb83f1b390c2f55d250e7.Visibility = System.Windows.Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["DGCFALSHISIN"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCCURRENTQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCBALQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFALSHQTY"].Visible = false;
                        break;
                    // TurnOver sets the same layout as Incoming with two differences. It shows
                    // cb6952b70117eb83f1b390c2f55d250e7, and it also hides the current and balance
                    // quantity columns.
                    case BelmeRa.Model.Masters.Instructions.TurnOver:
                        c1c4f659d95be74eac5e3d11aebefdeaa.Visibility = System.Windows.Visibility.Collapsed;
                        c55f60088c1aab767cedfcbdf01b426a5.Visibility = System.Windows.Visibility.Visible;
                        c3e8537a74fb57b4e0e060e2a83d70d77.Visibility = System.Windows.Visibility.Collapsed;
                        c4de01422435464a314fc9b0ddef249b1.Visibility = System.Windows.Visibility.Collapsed;
                        c945969c17af62724a2c46676c5755458.Visibility = System.Windows.Visibility.Collapsed;
                        cbeb5dab23fe87e945b2dcd24fa5c8ba2.Visibility = System.Windows.Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["DGCFAMILYNAME"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCDPID"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCLTID"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCLTNAME"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCFAMILYNAME"].VisibleIndex = 11;
                        dgvVerifyInstruction.Columns["DGCFAMILYCODE"].Visible = false;
                        cb6952b70117eb83f1b390c2f55d250e7.Visibility = System.Windows.Visibility.Visible;
                        dgvVerifyInstruction.Columns["DGCFALSHISIN"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCCURRENTQTY"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCBALQTY"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCFALSHQTY"].Visible = false;
                        break;
                    // Outgoing shows the LT id and LT name columns at visible positions 11 and 12
                    // and hides family name and depository id. This case does not set
                    // c945969c17af62724a2c46676c5755458 or cbeb5dab23fe87e945b2dcd24fa5c8ba2, so
                    // they keep whatever visibility the previous selection gave them.
                    case BelmeRa.Model.Masters.Instructions.Outgoing:
                        c1c4f659d95be74eac5e3d11aebefdeaa.Visibility = System.Windows.Visibility.Visible;
                        c55f60088c1aab767cedfcbdf01b426a5.Visibility = System.Windows.Visibility.Collapsed;
                        c3e8537a74fb57b4e0e060e2a83d70d77.Visibility = System.Windows.Visibility.Collapsed;
                        c4de01422435464a314fc9b0ddef249b1.Visibility = System.Windows.Visibility.Visible;
                        dgvVerifyInstruction.Columns["DGCFAMILYNAME"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCDPID"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCLTID"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCLTNAME"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCLTID"].VisibleIndex = 11;
                        dgvVerifyInstruction.Columns["DGCLTNAME"].VisibleIndex = 12;
                        // Turns on the result and the full set of balance and holding quantity
                        // columns. Incoming and TurnOver do not touch these columns, so after
                        // switching back to either of them these columns stay as Outgoing or ARN
                        // left them.
                        dgvVerifyInstruction.Columns["DGCRESULT"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCACCBALQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCTestBalQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCMarginHoldingQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCProvideBalQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCProHoldingQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFalshBalQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFBHoldingQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFALSHISIN"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCCURRENTQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCBALQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFALSHQTY"].Visible = true;
                        // SetProvideBal runs after the balance columns are made visible and before
                        // the grid is rebuilt below.
                        SetProvideBal();
                        cb6952b70117eb83f1b390c2f55d250e7.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    // ARN shows the depository id column at visible position 10 and hides family
                    // and LT columns. Like Outgoing, it leaves c945969c17af62724a2c46676c5755458
                    // and cbeb5dab23fe87e945b2dcd24fa5c8ba2 unchanged.
                    case BelmeRa.Model.Masters.Instructions.ARN:
                        c1c4f659d95be74eac5e3d11aebefdeaa.Visibility = System.Windows.Visibility.Visible;
                        c55f60088c1aab767cedfcbdf01b426a5.Visibility = System.Windows.Visibility.Collapsed;
                        c3e8537a74fb57b4e0e060e2a83d70d77.Visibility = System.Windows.Visibility.Visible;
                        c4de01422435464a314fc9b0ddef249b1.Visibility = System.Windows.Visibility.Collapsed;
                        cb6952b70117eb83f1b390c2f55d250e7.Visibility = System.Windows.Visibility.Collapsed;
                        cb6952b70117eb83f1b390c2f55d250e7.Visibility = System.Windows.Visibility.Collapsed;
                        dgvVerifyInstruction.Columns["DGCFAMILYNAME"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCDPID"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCLTID"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCLTNAME"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCDPID"].VisibleIndex = 10;
                        dgvVerifyInstruction.Columns["DGCRESULT"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCACCBALQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCTestBalQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCMarginHoldingQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCProvideBalQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCProHoldingQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFalshBalQty"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFBHoldingQty"].Visible = true;
                        // Unlike Outgoing, ARN hides flash ISIN and flash quantity while keeping
                        // the other balance and holding columns visible.
                        dgvVerifyInstruction.Columns["DGCFALSHISIN"].Visible = false;
                        dgvVerifyInstruction.Columns["DGCCURRENTQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCBALQTY"].Visible = true;
                        dgvVerifyInstruction.Columns["DGCFALSHQTY"].Visible = false;
                        SetProvideBal();
                        cb6952b70117eb83f1b390c2f55d250e7.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                }
                // Runs after the visibility switch, so the grid is rebuilt and its columns bound
                // for the type just selected.
                Initialize_DynamicGrid();
                BindGridColumns();
            }
        }
        #endregion

        /// <summary>
        /// Leaves e.Cancel unset, so every cell editor the grid would open is shown.
        /// </summary>
        private void DgvVerifyInstructionView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
        }

        /// <summary>
        /// Has no body, so cell value changes are not checked or altered here.
        /// </summary>
        private void DgvVerifyInstructionView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }
    }
}
