/*
 * Handles the asynchronous valid-date reply. It unsubscribes itself, reports any service error and
 * parses a date from the result. It then compares that date with the instruction's transaction
 * date, which is the execution date for "Pledge" and the receipt date otherwise. An earlier
 * transaction date flags the transaction inconsistent and stores the alert text; otherwise the
 * flag is cleared.
 */
using AppControls;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Commands;
using DevExpress.Xpf.Core.ServerMode;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl
    {
        #region Common Service Events

        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            // Detaching first means each subscription handles a single reply.
            Helper.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }
            // Takes the eleven characters after the first colon; with no colon, IndexOf gives -1
            // and the substring starts at 0.
            var valid_date = e.Result.Substring(e.Result.IndexOf(':') + 1, 11);
            _dtClientDate = Convert.ToDateTime(valid_date);

            DateTime dtTranDate;
            if(_EntityTypeId == "Pledge")
            {
                dtTranDate = CurrInstructions.DDATEOFEXECUTION.Date;
            }
            else
            {
                dtTranDate = CurrInstructions.DDATEOFRECEIPT.Date;
            }

            // A transaction date equal to the valid date is accepted.
            if (dtTranDate < _dtClientDate)
            {
                _transactionInconsistent = true;
                MyMessageHelper.ShowAlertMessage("Changed. New "+_EntityTypeId+" Type is "+ _entityTypeName +" ID ", null);
                _transactionErrorMessage = "Changed. New " + _EntityTypeId + " Type is " + _entityTypeName + " ID ";
                return;
            }
            _transactionInconsistent = false;
        }

        #endregion
    }
}
