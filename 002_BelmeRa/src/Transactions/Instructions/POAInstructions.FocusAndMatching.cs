#pragma warning disable CS8618
#pragma warning disable CS8600
#pragma warning disable CS8602

using System;
using AppControls;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for POAInstructions.xaml
    /// </summary>
    public partial class POAInstructions : BaseControl
    {
        #region PART_Events


        #region pp

        /// <summary>
        /// Executes the pending edit or add operation.
        /// </summary>
        /// <param name="src">Specifies the source of the event.</param>
        /// <param name="res">Specifies the arguments for the event.</param>
        private void pp(object src, EventArgs res)
        {
           
            if (toolBar.OldFormState == FormStates.UpdatingPrevious)
            {
                toolBar.ExecuteEdit();
            }
            else if (toolBar.OldFormState == FormStates.AddingNew)
            {
                toolBar.ExecuteAdd();
            }
        }
        #endregion


        #endregion

        #region PART_Methods

        // Search condition for the ISIN search.
        private bool IsISINMatch(BelmeRa.Model.ISINDetailsSC x)
        {
            return x.CISIN.StartsWith(sISINSearchText);
        }

        // Search condition for the company of the current firm.
        private bool IsCurrentFirm(BelmeRa.Model.CompanySC x)
        {
            return x.NFIRMNUMBER == CurrPOAInstruction.NFIRMNUMBER;
        }

        // Search condition for the company of the current firm.
        private bool IsCurrentFirmCompany(BelmeRa.Model.CompanySC x)
        {
            return x.NFIRMNUMBER == CurrPOAInstruction.NFIRMNUMBER;
        }

        // Moves the focus to the slip number.
        private void FocusSlipNo()
        {
            BaseControl.SetFocus(txtSlipNo);
        }

        // Moves the focus to the transfer mode, or to the holding date if the transfer mode is disabled.
        private void FocusTransferMode()
        {
            if (!cboTransferMode.IsEnabled)
            {
                BaseControl.SetFocus(dtpHoldingDate);
            }
            else
            {
                BaseControl.SetFocus(cboTransferMode);
            }
            UpdateControlStates();
        }

        // Opens the editor of the ISIN column.
        private void ShowISINEditor()
        {
            dgvISINView.ShowEditor(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573));
        }

        // Opens the editor of the ISIN column.
        private void ShowISINColumnEditor()
        {
            dgvISINView.ShowEditor(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573));
        }

        // Moves the focus to the first editable field.
        private void FocusFirstEditableField()
        {
            if (!cboTransferMode.IsEnabled)
            {
                BaseControl.SetFocus(dtpHoldingDate);
            }
            else
            {
                BaseControl.SetFocus(cboTransferMode);
            }
            UpdateControlStates();
        }

        // Search condition for market types of the selected exchange and instruction type.
        private bool IsMatchingMarketType(BelmeRa.Model.Transactions.POAInstructionMarketTypeSC x)
        {
            if (x.CEXCHANGECODE == GetExchangeCode(CurrPOAInstruction.CEXCHANGEID))
            {
                return x.NFILETYPE == BelmeRa.Model.InstructionTypeSC.GetInstructionCode(currInstructions);
            }
            return false;
        }

        // Search condition for market types of the selected exchange and instruction type.
        private bool IsMatchingExchangeMarketType(BelmeRa.Model.Transactions.POAInstructionMarketTypeSC x)
        {
            if (x.CEXCHANGECODE == GetExchangeCode(CurrPOAInstruction.CEXCHANGEID))
            {
                return x.NFILETYPE == BelmeRa.Model.InstructionTypeSC.GetInstructionCode(currInstructions);
            }
            return false;
        }

        #endregion
    }
}
