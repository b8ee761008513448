/*
 * Handles the forms control's operation event for POA instructions. A true answer from the last
 * message dialog opens a modal scan window. Otherwise it builds an instructions parameter and
 * either hands a generated file to the upload control (four specific NDPID values) or starts an
 * asynchronous save.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    public partial class POAInstructions : BaseControl, IBaseControl
    {
        void mFormsUC1_OperationPerformed(object sender, EventArgs e)
        {
            // Set before branching, so every path leaves loading on; this handler never turns it
            // off.
            IsLoading = true;
            // A false or null dialog result falls through to building and saving the instruction.
            if (MyMessageHelper.DialogResult == true)
            {
                frmInstructionScan = new InstructionScan();
                frmInstructionScan.Closed += new EventHandler(_InstructionScan_Closed);
                // ShowDialog blocks until the scan window closes, so the Closed handler runs
                // before this method returns.
                bool? b = frmInstructionScan.ShowDialog();
                return;
            }

            mInstructionsParam = new InstructionsParam();
            mInstructionsParam.iclooseslip = A.cfe94212e3(22188);
            mInstructionsParam.CalledFrom = A.cfe94212e3(79680);
            mInstructionsParam.WindowType = CurrWindowType;
            mInstructionsParam.CEPFLAG = CurrPOAInstruction.CEPFLAG;
            // For these four NDPID values the generated file goes to the upload control, and
            // SaveInstructionAsync is never called.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                PrepareUploadControl(A.cfe94212e3(3611), A.cfe94212e3(3618), A.cfe94212e3(79633));
                UploadControl1.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3(35693));
                UploadControl1.Visibility = Visibility.Visible;
                result = string.Empty;
                result = GenerateXLPOAFile();
                UploadControl1.AddItem(GetGridViewDataString(), result, true);
                return;
            }
            _TransactionsSrvClient.SaveInstructionAsync(
                mInstructionsParam,
                Extensions.GetCurrentFormState(toolBar),
                SerializationHelper.Serialize(GetGridViewDataString()),
               CurrPOAInstruction.Clone());
            // Cleared as soon as the asynchronous save starts, not when it completes.
            instructionType = string.Empty;
        }
    }
}
