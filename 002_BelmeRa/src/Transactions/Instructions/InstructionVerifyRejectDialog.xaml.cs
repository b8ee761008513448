/*
 * A tool window collects reject remarks for the instruction identified by serial number and
 * sub-transaction. Its DataContext holds an InstructionVerifySC object, and the embedded operation
 * control receives ValidateValue and SaveValue as delegates. Saving sets BDXWindowStatus true
 * before closing, which closing with Escape does not do.
 */
using BelmeRa.Model.Transactions;
using System;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    public partial class InstructionVerifyRejectDialog : DevExpress.Xpf.Core.DXWindow
    {
        public InstructionVerifyRejectDialog(string vSerialNo, int vSubTransaction)
        {
            InitializeComponent();
            // Setting the owner lets CenterOwner center the dialog over the main window.
            this.Owner = Application.Current.MainWindow;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.ShowInTaskbar = false;
            this.WindowStyle = WindowStyle.ToolWindow;

            // The data object must exist before the key fields are set below, since the property
            // reads it back from DataContext.
            InstructionVerifyRejectData = new Model.Transactions.InstructionVerifySC();

            //Initialize the operation control
            ucInstructionVerifyReject.InitializeComponent();
            // The control calls back into this window through these delegates rather than through
            // events.
            ucInstructionVerifyReject.SaveFunc = new Func<bool>(SaveValue);
            ucInstructionVerifyReject.ValidateFunc = new Func<bool>(ValidateValue);

            //Set primary keys
            InstructionVerifyRejectData.CSERIALNO = vSerialNo;
            InstructionVerifyRejectData.NSUBTRANSACTION = vSubTransaction;

            //Wire up window events last
            this.Closed += InstructionVerifyRejectDialog_Closed;
            this.KeyDown += InstructionVerifyRejectDialog_KeyDown;
        }

        public InstructionVerifySC InstructionVerifyRejectData
        {
            // The cast assumes DataContext is only ever set through this property; any other type
            // throws InvalidCastException.
            get { return (InstructionVerifySC)this.DataContext; }
            set { this.DataContext = value; }
        }

        private void InstructionVerifyRejectDialog_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.Close();
            }
        }

        private void InstructionVerifyRejectDialog_Closed(object sender, EventArgs e)
        {
            // Handlers are detached on close, so the window keeps no subscriptions to itself.
            this.Closed -= InstructionVerifyRejectDialog_Closed;
            this.KeyDown -= InstructionVerifyRejectDialog_KeyDown;
        }

        private bool SaveValue()
        {
            // The flag is set before Close so it is already in place when closing handlers run.
            InstructionVerifyRejectData.BDXWindowStatus = true;
            this.Close();
            return true;
        }

        private bool ValidateValue()
        {
            // Whitespace-only remarks count as blank, and returning false stops the save.
            if (string.IsNullOrWhiteSpace(InstructionVerifyRejectData.CREMARKS))
            {
                MessageBox.Show("Remarks cannot be blank");
                return false;
            }

            return true;
        }
    }
}
