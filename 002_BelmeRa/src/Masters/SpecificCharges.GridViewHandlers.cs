/*
 * Handles grid view events for the client charges grid, keeping rows and dates consistent as users
 * add and edit entries. FocusedRowChanged stores the focused row in ClientRow, and
 * GridRowStateChanged reads it when a row reaches state U to prefill dates and customer fields,
 * either from scratch or continuing from CMRow. ShowingEditor limits which row can be edited while
 * cIUAct is "I". CellValueChanging clears dependent cells. ValidateRow sets IsDuplicateDate when
 * dates are out of order, and ShowingEditor reads that flag to allow editing again.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters;
using Newtonsoft.Json;
using System;
using System.Windows;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificCharges.xaml
    /// </summary>
    public partial class SpecificCharges : BaseControl, IBaseControl
    {
        #region Private Events Function 
        private void DgvFeeClientChargesView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (SpecificCMChargesSC is not null)
            {
                if (e.NewItem is not null)
                {
                    if ((!e.HasErrors) && (e.RowState == RowState.U))
                    {
                        // VisibleRowCount minus one is the last visible row index, so a value of
                        // zero or more means the grid holds at least one row.
                        int _visibleRowCount = dgvClientChargesGird.VisibleRowCount - 1;

                        if (_visibleRowCount >= 0)
                        {
                            var _newRow = (SpecificCMChargesSC)e.NewItem;

                            if (_newRow is not null)
                            {
                                // If ClientRow ends on the same fixed end date that new rows
                                // receive, the new row starts a fresh range with no CID, and the
                                // from-date and CM name columns stay editable.
                                if ((string)((dynamic)ClientRow).dToDate.ToString("dd-MMM-yyyy") == "31-Dec-2099")
                                {
                                    _newRow.dFromDate = Convert.ToDateTime("01-Jan-1900");
                                    _newRow.dToDate = Convert.ToDateTime("31-Dec-2099");
                                    _newRow.CID = null;
                                    _newRow.cIUAct = "I";

                                    dgvFeeClientChargesView.AllowEditingColumns(true, ctColFromDate, ctColCMName);
                                }
                                else
                                {
                                    // Otherwise the row continues from CMRow: if CMRow ends on 15
                                    // March, this row starts 16 March and copies CMRow's CID,
                                    // CNAME and CTYPE, so those columns are locked and the editor
                                    // opens on dToBDate.
                                    _newRow.dFromDate = ((dynamic)CMRow).dToDate.AddDays(1);
                                    _newRow.dToDate = Convert.ToDateTime("31-Dec-2099");
                                    _newRow.CID = ((dynamic)CMRow).CID;
                                    _newRow.CNAME = ((dynamic)CMRow).CNAME;
                                    _newRow.CTYPE = ((dynamic)CMRow).CTYPE;
                                    _newRow.cIUAct = "I";
                                    dgvFeeClientChargesView.AllowEditingColumns(false, ctColFromDate, ctColCMName);
                                    dgvFeeClientChargesView.ShowEditor("dToBDate");
                                }
                            }
                        }
                    }
                    else if ((!e.HasErrors) && (e.RowState == RowState.I))
                    {
                        // After saving, the delete button is hidden and the state text is kept in
                        // rowstate.
                        SaveFeeSpecChargeClientDetails();

                        if (SpecificCMChargesSC is not null)
                        {
                            dgvFeeClientChargesView.AllowDeleteButton = false;

                            rowstate = Convert.ToString(e.RowState);
                        }
                    }
                }
            }
        }
        private void DgvFeeClientChargesView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Ignoring null keeps the last focused row in ClientRow when focus leaves all rows.
            if (e.NewRow != null)
                ClientRow = e.NewRow;
        }
        private void DgvFeeClientChargesView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var _row = e.Row as SpecificCMChargesSC;
            int _rowHandle = e.RowHandle;

            // While cIUAct is "I", only the last row of CurrSpecificCMChargesSC is editable; with
            // three items only handle 2 opens an editor.
            if (cIUAct == "I")
            {
                if (_rowHandle == CurrSpecificCMChargesSC.Count - 1)
                {
                    e.Cancel = false;
                    e.Handled = false;
                }
                else
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }

            if (e.Value is not null)
            {
                // After ValidateRow sets IsDuplicateDate, a row whose end date is not the fixed
                // end date may be edited again, overriding the cancel above.
                if ((_row.dToDate.ToString("dd-MMM-yyyy") != "31-Dec-2099") && (IsDuplicateDate))
                {
                    e.Cancel = false;
                    e.Handled = false;
                }
            }
        }
        private void DgvFeeClientChargesView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Detaching CellValueChanged keeps the SetCellValue calls below from triggering that
            // handler; it is reattached at the end.
            dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;

            // Changing CNAME clears both CTYPE and CID, and changing CTYPE clears only CID.
            if (e.Column.FieldName == "CNAME")
            {
                dgvClientChargesGird.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CTYPE", null);
                dgvClientChargesGird.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CID", null);
            }
            else if (e.Column.FieldName == "CTYPE")
            {
                dgvClientChargesGird.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CID", null);
            }

            dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
        }
        private void DgvFeeClientChargesView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            if (e.Value is not null)
            {
                var _FromDate = Convert.ToDateTime(dgvClientChargesGird.GetCellValue(e.RowHandle, "dFromDate"));

                // Only a to date earlier than the from date fails, so equal dates pass; from 10
                // Jan to 9 Jan is rejected, focus moves to the first visible column and its editor
                // opens.
                if (DateTime.Compare(Convert.ToDateTime(dgvClientChargesGird.GetCellValue(e.RowHandle, "dToDate")), _FromDate) < 0)
                {
                    IsDuplicateDate = true;
                    e.IsValid = false;
                    e.ErrorContent = "From Date can not equal To Date";
                    dgvClientChargesGird.CurrentColumn = dgvFeeClientChargesView.VisibleColumns[0];
                    dgvFeeClientChargesView.ShowEditor();
                    return;
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
        private void DgvFeeClientChargesView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from adding its own response to a failed row, leaving the
            // error set in ValidateRow.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        #endregion
    }
}
