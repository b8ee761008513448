/*
 * Handles edits in the fee client charges grid, with one branch for each of three columns: To
 * Date, CID and CommonMasterCode. A To Date edit outside insert mode keeps neighbouring rows in
 * date order. It does this by inserting a gap-filling or open-ended copy of the row, or by moving
 * the next row's From Date. A CID edit sets the charge editor's mask and whether it can be edited,
 * and blocks a second CHARGE_TYPE_A row. A CommonMasterCode edit stores the chosen code in shared
 * fields, then either starts an async lookup or, when the list is already held, calls the matching
 * completion method at once.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Utils;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Linq;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificCharges.xaml
    /// </summary>
    public partial class SpecificCharges : BaseControl, IBaseControl
    {
        #region column events

        /// <summary>
        /// Null values are ignored entirely, so clearing a cell to null runs none of the logic
        /// below.
        /// </summary>
        private void DgvFeeClientChargesView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Column != null)
                {
                    // Refreshed on every non-null edit; the CID and CommonMasterCode branches read
                    // the charge type from this field rather than from e.Value.
                    currentChargeSC = (SpecificCMChargesSC)dgvFeeClientCharges.CurrentItem;
                    if (e.Column.FieldName == nameof(SpecificCMChargesSC.dToDate))
                    {
                        // Convert.ToDateTime turns a null cell into DateTime.MinValue.
                        var oldDateValue = Convert.ToDateTime(dgvFeeClientCharges.GetCellValue(e.RowHandle, nameof(SpecificCMChargesSC.dFromDate)));
                        // A To Date earlier than the row's own From Date stops here without
                        // undoing the edit, so the value stays in the cell.
                        if (DateTime.Compare(Convert.ToDateTime(dgvFeeClientCharges.GetCellValue(e.RowHandle, nameof(SpecificCMChargesSC.dToDate))), oldDateValue) < 0)
                            return;

                        // The date cascade runs only when the detail mode is not insert
                        // (RowState.I as text).
                        if (DetailMode != Convert.ToString(RowState.I))
                        {
                            // check if not last record modified
                            string originalValue = Convert.ToString(e.Value);
                            // luiRowIndex2 is a fixed offset of 1 that points at the following
                            // list row.
                            int luiRowIndex = dgvFeeClientCharges.GetListIndexByRowHandle(e.RowHandle);
                            int luiRowIndex2 = 1;
                            // Example: for a row at list index 4 in a grid of 5 visible rows, 4 +
                            // 1 equals 5, so it is the last row and the else branch below marks it
                            // as inserted.
                            if (luiRowIndex + luiRowIndex2 != dgvFeeClientCharges.VisibleRowCount)
                            {
                                // When the new To Date is the max date (compared as text against
                                // Constants.MAX_DATE), the row is open-ended and no neighbouring
                                // row is touched.
                                if (originalValue != Constants.MAX_DATE)
                                {
                                    // Get Current Row value and Set Row State to Updated
                                    dgvFeeClientCharges.SetCellValue(e.RowHandle, nameof(SpecificCMChargesSC.cIUAct), dgvFeeClientChargesView.GetRowState(e.RowHandle));

                                    var curDtToDate = Convert.ToDateTime(e.Value);
                                    // The copy keeps the edited row's attributes; only its dates
                                    // and cIUAct are overwritten below before it is inserted.
                                    SpecificCMChargesSC newChargesSC = ((SpecificCMChargesSC)e.Row).CreateCopy();

                                    //Get Next Row value
                                    var contReceivableGroupCode = dgvFeeClientCharges.GetCellValueByListIndex(luiRowIndex + luiRowIndex2, nameof(SpecificCMChargesSC.CommonMasterCode));
                                    // nextDtFromDate is the following row's From Date.
                                    var nextDtFromDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex(luiRowIndex + luiRowIndex2, nameof(SpecificCMChargesSC.dFromDate)));
                                    // Despite its name, nextDtToDate is read at luiRowIndex, the
                                    // edited row, so it holds the just-edited To Date.
                                    var nextDtToDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex(luiRowIndex, nameof(SpecificCMChargesSC.dToDate)));

                                    // // if Cont.RC.Group Code of next record is equal to Cont.RC.Group Code of selected record
                                    if (Convert.ToString(contReceivableGroupCode) == newChargesSC.CID)
                                    {
                                        // check if the cur row to date is earlier than the next record from date
                                        if (DateTime.Compare(nextDtToDate.AddDays(1), nextDtFromDate) < 0)
                                        {
                                            // Fill the gap: the new row starts the day after the current row To Date
                                            // and ends the day before the next row From Date
                                            newChargesSC.dFromDate = nextDtToDate.AddDays(1);
                                            // Example: the edited row ends on day 10 and the next
                                            // starts on day 15; day 11 is before day 15, so the
                                            // new row covers days 11 to 14.
                                            newChargesSC.dToDate = nextDtFromDate.AddDays(-1);

                                            //Set Row State to Insert and Add a new row with existing row attribute value.
                                            newChargesSC.cIUAct = RowState.I.ToString();
                                            // Inserting into CurrSpecificCMChargesSC places the
                                            // copy directly after the edited row, at the next
                                            // row's former index.
                                            CurrSpecificCMChargesSC.Insert(luiRowIndex + luiRowIndex2, newChargesSC);
                                        }
                                        else
                                        {
                                            // Set the Next Row From Date to the day after the Current Row To Date
                                            var curDtFromDate = Convert.ToDateTime(dgvFeeClientCharges.GetCellValueByListIndex(luiRowIndex, nameof(SpecificCMChargesSC.dToDate)));
                                            // Example: if the next row started on day 8, it now
                                            // starts on day 11, the day after the edited To Date
                                            // of day 10, so the two rows no longer overlap.
                                            var newFromDate = curDtFromDate.AddDays(1);
                                            var nextRowHandle = dgvFeeClientCharges.GetRowHandleByListIndex(luiRowIndex + luiRowIndex2);
                                            // The handler is detached for both writes so that
                                            // changing the next row's From Date does not run this
                                            // method again; it is re-attached right after.
                                            dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                                            dgvFeeClientCharges.SetCellValue(nextRowHandle, nameof(SpecificCMChargesSC.dFromDate), newFromDate);
                                            dgvFeeClientCharges.SetCellValue(nextRowHandle, nameof(SpecificCMChargesSC.cIUAct), dgvFeeClientChargesView.GetRowState(nextRowHandle));
                                            dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                                        }
                                    }
                                    else
                                    {
                                        //Insert a new record as next row record
                                        newChargesSC.dFromDate = curDtToDate.AddDays(1);
                                        // When the next row has a different code, the new row runs
                                        // open-ended from the day after the edited To Date up to
                                        // the max date.
                                        newChargesSC.dToDate = Convert.ToDateTime(Constants.MAX_DATE);
                                        newChargesSC.cIUAct = RowState.I.ToString();
                                        CurrSpecificCMChargesSC.Insert(luiRowIndex + luiRowIndex2, newChargesSC);
                                    }
                                }
                            }
                            else
                            {
                                //Set Row State to Insert
                                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                                // On the last row it is the focused row, not e.RowHandle, that is
                                // marked as inserted.
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.cIUAct), RowState.I.ToString());
                                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                            }
                        }
                    }
                    else if (e.Column.FieldName == nameof(SpecificCMChargesSC.CID))
                    {
                        // The lookup's source is reset to curCmCharges on every CID change, before
                        // the type-specific setup.
                        lueChargeSC.ItemsSource = curCmCharges;
                        if (currentChargeSC.CID == "CHARGE_TYPE_A")
                        {
                            // The new CID is checked against existing CommonMasterCode values,
                            // where the else branch below stores CHARGE_TYPE_A. This is how a
                            // second type A row is caught.
                            var isExists = CurrSpecificCMChargesSC.Any(x => x.CommonMasterCode == e.Value.ToString());
                            teSpecificCharge.Mask = null;
                            teSpecificCharge.MaskType = DevExpress.Xpf.Editors.MaskType.None;
                            if (isExists)
                            {
                                ShowInformation("Duplicate Charge Not Allowed!");
                                // Blanks the CID and sets both codes to null on the focused row,
                                // so the duplicate charge is not kept.
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CID), "");
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CommonMasterCode), null);
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.ChargeCode), null);
                            }
                            else
                            {
                                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                                // Type A has a fixed code, written to both CommonMasterCode and
                                // ChargeCode; the charge value column is then locked.
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CommonMasterCode), "CHARGE_TYPE_A");
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.ChargeCode), "CHARGE_TYPE_A");
                                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                                colSpecificCharge.AllowEditing = DefaultBoolean.False;
                            }
                        }
                        else if (currentChargeSC.CID == "CHARGE_TYPE_B")
                        {
                            // "n3" is a numeric mask with three decimals. This branch enables
                            // editing of the charge value.
                            teSpecificCharge.Mask = "n3";
                            teSpecificCharge.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                            colSpecificCharge.AllowEditing = DefaultBoolean.True;
                        }
                        else
                        {
                            // Any other type clears the mask and keeps the charge value editable.
                            teSpecificCharge.Mask = null;
                            teSpecificCharge.MaskType = DevExpress.Xpf.Editors.MaskType.None;
                            colSpecificCharge.AllowEditing = DefaultBoolean.True;
                        }
                    }
                    else if (e.Column.FieldName == nameof(SpecificCMChargesSC.CommonMasterCode))
                    {
                        // Keys on the charge type already stored in the row, not on the edited
                        // value.
                        if (currentChargeSC.CID == "CHARGE_TYPE_C")
                        {
                            var chargeCode = Convert.ToString(e.Value);
                            if (!string.IsNullOrWhiteSpace(chargeCode))
                            {
                                curChargeCode = chargeCode;
                                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                                // The value is written back to the same cell with the handler
                                // detached, so the rewrite does not loop back here.
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CommonMasterCode), chargeCode);
                                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;

                                // ldChargesSC acts as a cache. When it is null, IsLoading is set
                                // and an async fetch for this charge type, ordered by CCOD, is
                                // started. Otherwise the loaded list is used at once through
                                // GetListOfLdChargesSCCompleted with the stored code.
                                if (ldChargesSC == null)
                                {
                                    IsLoading = true;
                                    m_oServiceClient.GetListOfLd_ChargesSCAsync(userID, currentChargeSC.CID, nameof(LDChargeSC.CCOD));
                                }
                                else
                                {
                                    GetListOfLdChargesSCCompleted(curChargeCode);
                                }
                            }
                        }
                        else if (currentChargeSC.CID == "CHARGE_TYPE_D")
                        {
                            var curCompanyID = Convert.ToString(e.Value);
                            if (!string.IsNullOrWhiteSpace(curCompanyID))
                            {
                                // The company ID is converted together with the first company
                                // whose CID matches, or null when none does. The cell then holds
                                // curCompanyRCGroup rather than the typed ID.
                                curCompanyRCGroup = AppHelpers.ConvertToBOID2(curCompanyID, Data.Companies.Where(x => x.CID == curCompanyID).FirstOrDefault());
                                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CommonMasterCode), curCompanyRCGroup);
                                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;

                                // clientList plays the same cache role for the client lookup,
                                // which is requested with clientType and an empty second argument.
                                if (clientList == null)
                                {
                                    IsLoading = true;
                                    m_oHelpersClient.GetClientListAsync(clientType, "", true, "ssNavArgsGetClientList_Order");
                                }
                                else
                                {
                                    GetClientListCompleted(curCompanyRCGroup);
                                }
                            }
                        }
                        else if (currentChargeSC.CID == "CHARGE_TYPE_E")
                        {
                            var chargeCode = Convert.ToString(e.Value);
                            if (!string.IsNullOrWhiteSpace(chargeCode))
                            {
                                // Type E stores the code in curChargeID, whereas type C uses
                                // curChargeCode.
                                curChargeID = chargeCode;
                                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CommonMasterCode), chargeCode);
                                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;

                                // chargesSC is a cache separate from ldChargesSC, and this fetch
                                // orders by CID instead of CCOD. GetListOfChargesSCCompleted
                                // receives the local code.
                                if (chargesSC == null)
                                {
                                    IsLoading = true;
                                    m_oServiceClient.GetListOfLd_ChargesSCAsync(userID, currentChargeSC.CID, nameof(LDChargeSC.CID));
                                }
                                else
                                {
                                    GetListOfChargesSCCompleted(chargeCode);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion column events
    }
}
