using System;
using System.Collections.ObjectModel;
using System.Windows;
using AppControls;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// InstructionVerifyGalvetro: members that the pieces of this screen call and that no
    /// first-commit file declares under any name.
    /// </summary>
    public partial class InstructionVerifyGalvetro
    {
        // The file dialog settings of the upload (the filter the save sets).
        private Microsoft.Win32.OpenFileDialog mUploadFileDialog;

        private void SetFileName(Action<Microsoft.Win32.OpenFileDialog> configure)
        {
            mUploadFileDialog = new Microsoft.Win32.OpenFileDialog();
            configure(mUploadFileDialog);
        }

        private string GetSaveInstructionCSV()
        {
            return GetInstructionVerifyCSV(DgvVerifyInstructionView.GetSelectedRows<InstructionVerifySC>());
        }

        private void ProcessInstructionVerify()
        {
            CalculateTextTotal();
            UpdateRecordCount();
        }

        private void InitiliazeGrid()
        {
            CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
        }

        private void Initialize_DynamicGrid()
        {
            CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
        }

        private void BindGridColumns()
        {
            dgvVerifyInstruction.ItemsSource = CurrInstructionVerify;
        }

        // Nothing more can be read from the callers: the balance columns are shown by the type switch.
        private void SetProvideBal()
        {
        }

        // Nothing more can be read from the callers.
        private void Settings()
        {
        }
    }
}
