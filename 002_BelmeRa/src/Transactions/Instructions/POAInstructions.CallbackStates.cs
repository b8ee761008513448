/*
 * Holds the state objects that POAInstructions callbacks use after asynchronous work.
 * SaveCompletedState carries the save result, the async completion arguments and the form mode
 * captured before saving. After a save it locks the attorney field and, unless the toolbar's
 * previous state was Deleting, may show a modal result window whose Closed handler puts the
 * toolbar back into edit or add mode. When the previous state was Deleting, it restores that mode
 * at once instead. AttorneyRowFocus keeps a grid row handle so it can focus that row and open a
 * cell editor.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using BelmeRa;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.Report;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    public partial class POAInstructions : BaseControl
    {
        private sealed partial class SaveCompletedState
        {
            internal POAInstructions Owner;
            internal BelmeRa.Model.ListContainer result;
            internal System.ComponentModel.AsyncCompletedEventArgs e;
            /// <summary>
            /// Mode to return to once the save is done: only UpdatingPrevious and AddingNew restart
            /// the toolbar, and any other value leaves it as it is.
            /// </summary>
            internal FormStates savedFormState;
            /// <summary>
            /// Built on first use and then cached, so the same delegate instance is reused on later
            /// subscriptions.
            /// </summary>
            internal EventHandler resultWindowClosedHandler;

            /// <summary>
            /// Runs after the instruction is saved. The result window is only considered when the
            /// toolbar's previous state was not SelectedToDelete. Otherwise the form goes straight
            /// back to the mode held in savedFormState.
            /// </summary>
            internal void ShowResultOrRestart()
            {
                this.Owner.ti_Attorney.IsReadOnly = true;

                // If the checkbox is unchecked or no result list comes back, this branch ends
                // without restarting the toolbar mode.
                if (this.Owner.toolBar.OldFormState != FormStates.Deleting)
                {
                    // IsChecked is nullable, and null counts as unchecked.
                    if (this.Owner.chkOpenCMWindow.IsChecked.GetValueOrDefault())
                    {
                        // The result window is only built when the save result holds a
                        // CommonResultSC list.
                        List<BelmeRa.Model.Transactions.CommonResultSC> oCommonResult = this.result.GetSourceOfType<List<BelmeRa.Model.Transactions.CommonResultSC>>(EnumValues.DefaultList);
                        if (oCommonResult != null)
                        {
                            this.Owner.oCommonResultWindow = new CommonResultWindow(CommonResultWindowType.CMAuto);
                            this.Owner.oCommonResultWindow.lblCMAutoCaption.Label = A.cfe94212e3(287012);
                            this.Owner.oCommonResultWindow.lblCMAutoRefNo.Label = A.cfe94212e3(111505);
                            // UserState should be the saved instruction; the as-cast gives null
                            // for any other type, so the window and both bindings then have no
                            // source data.
                            this.Owner.oCommonResultWindow.DataContext = this.e.UserState as BelmeRa.Model.Transactions.POAInstructionSC;
                            this.Owner.oCommonResultWindow.tiCMAutoName.SetBinding(TextEditBase.TextProperty, new System.Windows.Data.Binding
                            {
                                Source = this.e.UserState as BelmeRa.Model.Transactions.POAInstructionSC,
                                Path = new PropertyPath(A.cfe94212e3(286723))
                            });
                            this.Owner.oCommonResultWindow.tiCMAutoRefNo.SetBinding(TextEditBase.TextProperty, new System.Windows.Data.Binding
                            {
                                Source = this.e.UserState as BelmeRa.Model.Transactions.POAInstructionSC,
                                Path = new PropertyPath(A.cfe94212e3(448753))
                            });
                            // Setting null first makes the grid drop any earlier source before the
                            // new list is assigned.
                            this.Owner.oCommonResultWindow.grdCMAutoResult.ItemsSource = null;
                            this.Owner.oCommonResultWindow.grdCMAutoResult.ItemsSource = oCommonResult;
                            this.Owner.oCommonResultWindow.Focus();
                            this.Owner.oCommonResultWindow.Closed += this.resultWindowClosedHandler ?? (this.resultWindowClosedHandler = new EventHandler(this.CommonResultWindow_Closed));
                            // ShowDialog blocks until the window closes, and then
                            // CommonResultWindow_Closed restores the saved mode.
                            this.Owner.oCommonResultWindow.ShowDialog();
                        }
                    }
                }
                else if (this.savedFormState == FormStates.UpdatingPrevious)
                {
                    this.Owner.toolBar.ExecuteEdit();
                }
                else if (this.savedFormState == FormStates.AddingNew)
                {
                    this.Owner.toolBar.ExecuteAdd();
                }
            }

            /// <summary>
            /// Uses the same restart rule as the Deleting branch, so both paths return the form to
            /// edit or add mode in the same way.
            /// </summary>
            internal void CommonResultWindow_Closed(object sender, System.EventArgs args)
            {
                if (this.savedFormState == FormStates.UpdatingPrevious)
                {
                    this.Owner.toolBar.ExecuteEdit();
                }
                else if (this.savedFormState == FormStates.AddingNew)
                {
                    this.Owner.toolBar.ExecuteAdd();
                }
            }
        }
        private sealed class AttorneyRowFocus
        {
            public POAInstructions Owner;

            /// <summary>
            /// Row handle of the grid row to edit, stored when this object is created.
            /// </summary>
            public int RowHandle;

            internal void FocusAttorneyEditor()
            {
                // The row is focused first so that ShowEditor opens the editor on this row and not
                // on the row that was focused before.
                this.Owner.grdAttorneys.FocusedRowHandle = this.RowHandle;
                this.Owner.grdAttorneys.ShowEditor(A.cfe94212e3(60467));
            }
        }
    }
}
