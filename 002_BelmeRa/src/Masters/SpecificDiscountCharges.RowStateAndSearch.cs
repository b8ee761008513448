/*
 * Handles two grid events for the specific discount charges screen. When a row is inserted, it
 * pre-fills the row's dates, ID, name, type and action flag from a previously captured record.
 * When a row is updated, it records the change and blocks deletes. When an item is picked in the
 * search panel, it checks the pick for duplicates and then writes that item's ID and name into the
 * focused row.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.BLL;
using System;
using System.Windows;

namespace BelmeRa.Masters
{
    public partial class SpecificDiscountCharges : BaseControl, IBaseControl
    {
        /// <summary>
        /// Dynamic, so member access such as ToDate is resolved at runtime. It must be assigned
        /// before an insert event fires, because binding a member on a null value throws.
        /// </summary>
        private dynamic changeRCID;
        private dynamic changeRCIDName;
        /// <summary>
        /// Holds the row state text from the last update, for example "U" from RowState.U.
        /// </summary>
        private string xsaveType;

        private void DgvDiscountClientChargesViewView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (SpecificCMChargesSC != null)
            {
                if (e.NewItem != null)
                {
                    if (!e.HasErrors)
                    {
                        if (e.RowState == RowState.I)
                        {
                            // Leaves when the grid shows no rows, since VisibleRowCount minus one
                            // is then negative.
                            if (dgvDiscountClientCharges.VisibleRowCount - 1 < 0) return;

                            var row = (SpecificCMChargesSC)e.NewItem;

                            if (row == null) return;

                            // If the reference record ends on the far-future sentinel date, the
                            // new row gets the full date span, no ID and editable client columns.
                            // The user then picks the entity, and no follow-on period is chained.
                            if (changeRCID.ToDate.ToString("yyyy-MM-dd") == "9999-12-31")
                            {
                                row.dFromDate = Convert.ToDateTime("1753-01-01");
                                row.dToDate = Convert.ToDateTime("9999-12-31");
                                row.CID = null;
                                row.cIUAct = "A";
                                dgvDiscountClientChargesView.AllowEditingColumns(true, clientUcCle, clientUcCn);
                                return;
                            }

                            // Otherwise the new row starts the day after the reference record
                            // ends. For example, a ToDate of 31 March gives a FromDate of 1 April.
                            row.dFromDate = changeRCIDName.ToDate.AddDays(1);
                            row.dToDate = Convert.ToDateTime("9999-12-31");

                            row.CID = changeRCIDName.CID;

                            row.CNAME = changeRCIDName.CNAME;
                            row.CTYPE = changeRCIDName.CTYPE;

                            row.cIUAct = "A";
                            // The ID and name were copied from the reference record, so their
                            // columns are locked. The editor opens on FromDate so the user can
                            // adjust the start.
                            dgvDiscountClientChargesView.AllowEditingColumns(false, clientUcCle, clientUcCn);
                            dgvDiscountClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.dFromDate));

                            return;
                        }
                    }

                    //Update
                    if (!e.HasErrors)
                    {
                        if (e.RowState == RowState.U)
                        {
                            // Captures the edited row before deletes are disabled and the save
                            // type is recorded.
                            SetChangedRecord();

                            if (SpecificCMChargesSC != null)
                            {
                                dgvDiscountClientChargesView.AllowDeleteButton = false;
                                xsaveType = Convert.ToString(e.RowState);
                            }
                        }
                    }
                }
            }
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The focused row handle is read once so the duplicate check tests the row that will
            // receive the values.
            var xInt = dgvDiscountClientChargesView.FocusedRowHandle;

            // Identity names the lookup list the pick came from, and each case casts the selected
            // item to that list's type.
            if (Convert.ToString(e.Identity) == "CCLIENTBOID")
            {
                var x = (ClientDetailsSC)e.GridSelectedItem;
                // A true result means the pick duplicates another row, so nothing is written.
                if (ValidateClientCodeDuplicateSpecificDiscountCharge(xInt, x))
                    return;
                // Unhooking CellValueChanged keeps the two programmatic SetCellValue calls from
                // running that handler. It is hooked again right after.
                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CID), x.CCLIENTBOID);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CNAME), x.CCLIENTNAME);
                // Moves the user on to the end date once the ID and name are filled.
                dgvDiscountClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.dToDate));
                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                return;
            }

            if (Convert.ToString(e.Identity) == "CCMID")
            {
                var x = (SpecificChargesCMListSC)e.GridSelectedItem;
                if (ValidateCMCodeDuplicateSpecificDiscountCharge(xInt, x))
                    return;
                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CID), x.CCMID);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CNAME), x.CCMNAME);
                dgvDiscountClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.dToDate));
                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                return;
            }

            if (Convert.ToString(e.Identity) == "CDPID")
            {
                var x = (SpecificChargesDPListSC)e.GridSelectedItem;
                // Same flow for the third lookup list: its ID and name fill the same CID and CNAME
                // cells.
                if (ValidateDPCodeDuplicateSpecificDiscountCharge(xInt, x))
                    return;
                dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CID), x.CDPID);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CNAME), x.CDPNAME);
                dgvDiscountClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.dToDate));
                dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                return;
            }
        }
    }
}
