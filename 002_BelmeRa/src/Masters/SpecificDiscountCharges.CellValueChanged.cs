/*
 * Handles edits in the charges grid. When a row's end date changes, it keeps neighbouring date
 * ranges joined up, either by inserting a copy of the edited row into CurrSpecificCMChargesSC or
 * by moving the next row's start date. When the charge name changes, it sets the mask and
 * editability of the code column, and it allows only one SpecificCharge row. When the code
 * changes, it stores the code in a per-type field and either starts an async lookup or calls the
 * matching Load method. Grid writes made from inside the handler are wrapped by unsubscribing and
 * resubscribing the handler, so they do not run this logic again.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.MastersRef;
using System;
using System.Linq;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using DevExpress.Xpf.DocumentViewer;
using DevExpress.Xpf.Printing;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using System.ServiceModel;
using DevExpress.Xpf.Bars;
using BelmeRa.Model.Transactions;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Editors.Settings;
using Newtonsoft.Json;
using DevExpress.Spreadsheet;
using System.Data.SqlClient;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Printing.Core.PdfExport.Metafile;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificDiscountCharges.xaml
    /// </summary>
    public partial class SpecificDiscountCharges : BaseControl, IBaseControl
    {

        /// <summary>
        /// Runs after each committed cell edit. The shared field selectRow is refreshed first, so
        /// the later branches see the row now being edited.
        /// </summary>
        private void DgvDiscountClientChargesView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // An edit that leaves the cell null is ignored entirely, so clearing a date or code
            // causes no adjustment or lookup.
            if (e.Value != null)
            {
                if (e.Column != null)
                {
                    // selectRow comes from the grid's CurrentItem, not from the event's row. The
                    // name and code branches below rely on the focused row being the edited one.
                    selectRow = (SpecificCMChargesSC)dgvDiscountClientCharges.CurrentItem;
                    // End-date edits are validated first, and only then propagated to the
                    // following row.
                    if (e.Column.FieldName == nameof(SpecificCMChargesSC.dToDate))
                    {
                        DateTime initialDate = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValue(e.RowHandle, nameof(SpecificCMChargesSC.dFromDate)));
                        if (DateTime.Compare(Convert.ToDateTime(dgvDiscountClientCharges.GetCellValue(e.RowHandle, nameof(SpecificCMChargesSC.dToDate))), initialDate) < 0)
                        {
                            // An end date earlier than the row's own start is kept as typed, but
                            // no neighbouring row is touched. For example, from 10 Mar to 5 Mar
                            // returns here.
                            return;
                        }
                        // The edit spreads to other rows only while strcIU holds something other
                        // than the name of RowState.Unchanged.
                        if (strcIU != Convert.ToString(RowState.Unchanged))
                        {
                            string dToDate = Convert.ToString(e.Value);

                            // This converts the visual row handle into an index in the bound list.
                            // The later reads and the Insert use list positions, which can differ
                            // from row handles when the grid is sorted or grouped.
                            int focusedRowHandle = dgvDiscountClientCharges.GetListIndexByRowHandle(e.RowHandle);
                            int IndexStep = 1;
                            // With index + 1 equal to VisibleRowCount, the edited row is treated
                            // as the last one. That case takes the else branch, which only flags
                            // the row as new and inserts nothing.
                            if (focusedRowHandle + IndexStep != dgvDiscountClientCharges.VisibleRowCount)
                            {
                                // An end date equal to the default placeholder string means the
                                // range is left open, so nothing is inserted or shifted.
                                if (dToDate != StaticFieldsSC.DefaultDateTime)
                                {
                                    // This records the grid's current state for the edited row in
                                    // cIUAct, with the handler still attached.
                                    dgvDiscountClientCharges.SetCellValue(e.RowHandle, nameof(SpecificCMChargesSC.cIUAct), dgvDiscountClientChargesView.GetRowState(e.RowHandle));
                                    DateTime ov_dToDate = Convert.ToDateTime(e.Value);

                                    // The copy carries every other field of the edited row into
                                    // the inserted row. The row object in the grid keeps its own
                                    // values.
                                    var curRow = ((SpecificCMChargesSC)(e as CellValueEventArgs).Row).CreateCopy();
                                    // Despite its name, Row holds only the next row's cSICode
                                    // value. It is compared with the edited row's CID to decide
                                    // whether the two rows belong together.
                                    var Row = dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle + IndexStep, nameof(SpecificCMChargesSC.cSICode));
                                    var _dToDate = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle + IndexStep, nameof(SpecificCMChargesSC.dFromDate)));
                                    // This reads the edited row's end date again by list index.
                                    // After the edit it holds the new value, which becomes the
                                    // base for the gap check below.
                                    var initToData = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle, nameof(SpecificCMChargesSC.dToDate)));
                                    if (Convert.ToString(Row) == curRow.CID)
                                    {
                                        // The edited end date leaves a gap before the next row's
                                        // start, so a copy of this row fills the gap. For example, an end
                                        // of 10 Mar with the next row starting 20 Mar inserts a
                                        // row covering 11 Mar to 19 Mar.
                                        if (DateTime.Compare(initToData.AddDays(1), _dToDate) < 0)
                                        {
                                            curRow.dFromDate = initToData.AddDays(1);
                                            curRow.dToDate = _dToDate.AddDays(-1);
                                            curRow.cIUAct = StaticFieldsSC.NewRow;
                                            // The new row goes directly after the edited one in
                                            // the bound collection, and it is marked NewRow so it
                                            // can be told apart from existing rows.
                                            CurrSpecificCMChargesSC.Insert(focusedRowHandle + IndexStep, curRow);
                                        }
                                        else
                                        {
                                            // The edited end date leaves no gap before the next row's
                                            // start, so the next row's start moves to the day
                                            // after. For example, an end of 25 Mar pushes a next
                                            // start of 20 Mar to 26 Mar.
                                            DateTime initToDate = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle, nameof(SpecificCMChargesSC.dToDate)));
                                            DateTime newRowStart = initToDate.AddDays(1);
                                            // The handler is detached so that moving the next
                                            // row's start date is not handled as a fresh end-date
                                            // edit.
                                            dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                                            dgvDiscountClientCharges.SetCellValue(focusedRowHandle + IndexStep, nameof(SpecificCMChargesSC.dFromDate), newRowStart);
                                            // The focused row's cIUAct is set to the state the
                                            // view reports for the handle at the next list
                                            // position.
                                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cIUAct), dgvDiscountClientChargesView.GetRowState(focusedRowHandle + IndexStep));
                                            dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                                            // This return skips nothing further, but it leaves the
                                            // branch before any insert happens.
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // The next row belongs to a different code, so an
                                        // open-ended copy starts the day after the new end. For
                                        // example, an end of 31 Mar inserts a row from 1 Apr with
                                        // the default end date.
                                        curRow.dFromDate = ov_dToDate.AddDays(1);
                                        curRow.dToDate = Convert.ToDateTime(StaticFieldsSC.DefaultDateTime);
                                        curRow.cIUAct = StaticFieldsSC.NewRow;
                                        CurrSpecificCMChargesSC.Insert(focusedRowHandle + IndexStep, curRow);
                                    }
                                }
                            }
                            else
                            {
                                // This branch is reached for the last row. Only its cIUAct is set
                                // to NewRow, and the handler is detached around the write.
                                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cIUAct), StaticFieldsSC.NewRow);
                                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                            }
                        }
                    }
                    else if (e.Column.FieldName == nameof(SpecificCMChargesSC.cSCName))
                    {
                        // The name branches test selectRow.cSCName, which already holds the
                        // committed new name.
                        if (selectRow.cSCName == StaticFieldsSC.SpecificCharge)
                        {
                            // This scans every row in the collection, the edited one included, for
                            // a code already equal to SpecificCharge. That permits at most one
                            // such row.
                            bool chargeExists = CurrSpecificCMChargesSC.Any(u => u.cSICode == StaticFieldsSC.SpecificCharge);
                            txtSICodeSettings.Mask = null;
                            txtSICodeSettings.MaskType = MaskType.None;
                            if (chargeExists)
                            {
                                ShowInformation("Team has been selected already. Please cancel the charge before add new charge.");
                                // On a duplicate, the focused row's name, code and team are
                                // cleared, and the handler stays attached for these writes.
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cSCName), "");
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cSICode), null);
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cTeam), null);
                                return;
                            }

                            dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                            // Code and team are both filled with SpecificCharge, so the user does
                            // not type a code for this type.
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cSICode), StaticFieldsSC.SpecificCharge);
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cTeam), StaticFieldsSC.SpecificCharge);
                            dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                            // AllowEditing applies to the whole code column, not to one row. It
                            // stays locked until a name outside the three types checked here is
                            // chosen.
                            columndgvDiscountClientChargesViewcSICode.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        }
                        else if (selectRow.cSCName == StaticFieldsSC.NumericCharge)
                        {
                            // The numeric mask has ten digit placeholders. AllowEditing is not
                            // changed here, so the column keeps its last setting.
                            txtSICodeSettings.Mask= "##########";
                            txtSICodeSettings.MaskType = MaskType.Numeric;
                        }
                        else
                        {
                            txtSICodeSettings.Mask = null;
                            txtSICodeSettings.MaskType = MaskType.None;
                            // Any other charge name removes the mask and reopens the code column
                            // for editing.
                            columndgvDiscountClientChargesViewcSICode.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                        }
                    }
                    else if (e.Column.FieldName == nameof(SpecificCMChargesSC.cSICode))
                    {
                        // Code handling depends on the row's charge type. Blank codes are ignored
                        // in each branch.
                        if (selectRow.cSCName == StaticFieldsSC.TeamCharge)
                        {
                            string value = Convert.ToString(e.Value);
                            if (!String.IsNullOrWhiteSpace(value))
                            {
                                // SrcTeamCode keeps the typed code. The cell is then written back
                                // with the same value while the handler is detached.
                                SrcTeamCode = value;
                                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cSICode), value);
                                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                                // A null IsTeamSelected starts LoadTeamAsync tagged "team-lookup"
                                // and sets IsLoading, without waiting for the result. Otherwise
                                // LoadTeam runs at once with the typed code.
                                if (IsTeamSelected == null)
                                {
                                    IsLoading = true;
                                    mstmaster.LoadTeamAsync(CompanyId, selectRow.cSCName, "team-lookup");
                                }
                                else
                                {
                                    LoadTeam(value);
                                }
                            }
                        }
                        else if (selectRow.cSCName == StaticFieldsSC.ClientCharge)
                        {
                            string value = Convert.ToString(e.Value);

                            if (!String.IsNullOrWhiteSpace(value))
                            {
                                // Client codes are rewritten by ConvertToBOID2 against the first
                                // company flagged IsDefault. If no company is flagged, null is
                                // passed.
                                string clientCode = AppHelpers.ConvertToBOID2(value, Data.Companies.Where(w => w.IsDefault == true).FirstOrDefault());
                                srcClientCode = clientCode;
                                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                                // The converted code, not the typed text, is what ends up in the
                                // cell and in srcClientCode.
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cSICode), clientCode);
                                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                                // A null IsClientSelected starts GetClientListAsync tagged
                                // "client-lookup" and sets IsLoading. Otherwise LoadClient runs
                                // with the converted code.
                                if (IsClientSelected == null)
                                {
                                    IsLoading = true;
                                    msthelpers.GetClientListAsync(CompanyCode, "", true, "client-lookup");
                                }
                                else
                                {
                                    LoadClient(clientCode);
                                }
                            }
                        }
                        else if (selectRow.cSCName == StaticFieldsSC.OtherCharge)
                        {
                            string value = Convert.ToString(e.Value);
                            if (!String.IsNullOrWhiteSpace(value))
                            {
                                SrcOtherCode = value;
                                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cSICode), value);
                                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                                // Other charges use the same LoadTeamAsync call as teams, with the
                                // row's charge name and the tag "other-lookup". When
                                // IsOtherSelected is set, LoadOther runs directly.
                                if (IsOtherSelected == null)
                                {
                                    IsLoading = true;
                                    mstmaster.LoadTeamAsync(CompanyId, selectRow.cSCName, "other-lookup");
                                }
                                else
                                {
                                    LoadOther(value);
                                }
                            }
                        }

                    }
                }
            }
        }
    }
}
