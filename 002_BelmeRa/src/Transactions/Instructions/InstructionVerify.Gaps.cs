using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AppControls;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// InstructionVerify: members that the pieces of this screen call and that no first-commit file
    /// declares under any name.
    /// </summary>
    public partial class InstructionVerify
    {
        // The rows as they were loaded, kept beside the edited list.
        private List<InstructionVerifySC> mLoadedInstructionVerify;
        // The number of rows selected in the grid.
        private int mSelectedCount;
        // The module whose layout the grid shows.
        private string mModuleLayout;

        private void CloneInstruction()
        {
            mLoadedInstructionVerify = CurrInstructionVerify == null ? null : CurrInstructionVerify.Select(m => (InstructionVerifySC)m.Clone()).ToList();
        }

        private void CalculateSelectedCount()
        {
            mSelectedCount = dgvVerifyInstructionView.GetSelectedRows<InstructionVerifySC>().Count;
        }

        private void UpdateInstructionSummary()
        {
            CalculateVerifyCount();
        }

        // The upload box shows only while a save sends its file (see Save).
        private void CheckUploadVisibility()
        {
            ucUpload.Visibility = Visibility.Collapsed;
        }

        private void InvokeModuleLayout(string module)
        {
            mModuleLayout = module;
        }

        // Nothing more can be read from the callers: the captions stay as the view sets them.
        private void SetLedgerFolioCaptions()
        {
        }

        // Nothing more can be read from the callers: the columns stay as the type switch set them.
        private void FillGridProperties()
        {
        }

        // A file name of its own for each upload, so two uploads never overwrite each other.
        private string GetEncryptedFileName()
        {
            return Guid.NewGuid().ToString("N") + ".csv";
        }
    }
}
