/*
 * Two handlers check a value typed into a lookup in the grid's new-item row against a loaded list:
 * the first against charge names, the second against client names. On an exact match, a duplicate
 * check runs first and may end the handler. Otherwise the matched name is written into the focused
 * row with the CellValueChanged handler detached, and the charge-name editor is opened. With no
 * match, the user is told and the code and client-name cells of the focused row are cleared.
 */
using System;
using System.Linq;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using AppControls;
using System.Data;

namespace BelmeRa.Masters
{
    public partial class SpecificCharges : BaseControl
    {
        private void DgvGridLookUpEdit_NewItemRowPosting(string prevValue)
        {
            // Exact, case-sensitive comparison on CCMNAME. If several entries share the name, only
            // the first one is used.
            var item = lstCMNames.Where(x => x.CCMNAME == prevValue).FirstOrDefault();
            //get Current Row Handle of Grid
            if (item != null)
            {
                var currentRow = dgvFeeClientChargesView.FocusedRowHandle;
                var currentItem = (SpecificCMChargesSC)dgvFeeClientCharges.CurrentItem;
                //FromDate
                DateTime dtFromDate = Convert.ToDateTime("01/Jan/1900");
                //Check for Duplicate Item
                if(ValidationSpecificCharges(currentRow, item))
                    return;

                //Set Lenght
                MyControlManager.SetStringLength(dgvFeeClientCharges.Columns[nameof(SpecificCMChargesSC.CCMCODE)], "50");
                //Remove Event
                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                //CCMNAME
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CCMNAME), item.CCMNAME);
                //Add Event
                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
                dgvFeeClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.CCMNAME));
            }
            else
            {
                ShowInformation("Option Not Found");
                // Both cells are cleared, so the row keeps no partial pick after a failed lookup.
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CCMCODE), null);
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CCLIENTNAME), null);
                // The code editor is reopened so the user can enter the value again.
                dgvFeeClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.CCMCODE));
            }
        }

        private void DgvGridLookUpEditClient_NewItemRowPosting(string prevValue)
        {
            // Same flow as the charge lookup, but matched on CCLIENTNAME against the client list.
            var item = CClientDetailsList.Where(x => x.CCLIENTNAME == prevValue).FirstOrDefault();
            //get Current Row Handle of Grid
            if (item != null)
            {
                var currentRow = dgvFeeClientChargesView.FocusedRowHandle;
                var currentItem = dgvFeeClientCharges.CurrentItem;
                //FromDate
                DateTime dtFromDate = Convert.ToDateTime("01/Jan/1900");
                //Check for Duplicate Item
                if (ValidationSpecificCharges(currentRow, item))
                    return;

                //Remove Event
                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;

                // CCLIENTNAME
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CCLIENTNAME), item.CCLIENTNAME);
                //Add Event
                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;

                // After a client is set, focus moves on to the charge-name cell of the same row.
                dgvFeeClientChargesView.ShowEditor(nameof(SpecificCMChargesSC.CCMNAME));
            }
            else
            {
                ShowInformation("Option Not Found");
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CCMCODE), null);
                // Unlike the charge lookup, no editor is reopened here, so focus stays where the
                // grid puts it.
                dgvFeeClientCharges.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CCLIENTNAME), null);
            }
        }
    }
}
