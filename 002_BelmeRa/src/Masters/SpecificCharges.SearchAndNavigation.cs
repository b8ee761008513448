/*
 * Handles keyboard lookups and row splitting for the specific-charges grid. Pressing F2 on a row
 * chooses a lookup list by the row's CTYPE. If that list is already held in a field, the search
 * panel opens on it; otherwise IsLoading is set and an async service request is started with a
 * tag. When the user picks an item in the search panel, its id and name are written into the
 * focused row's CBOID and CNAME cells. Pressing Return in the FDATE column inserts a new row after
 * the current one, and changing the current row refreshes its edit state.
 */
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using BelmeRa.Model.Helpers;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.BLL;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificCharges.xaml
    /// </summary>
    public partial class SpecificCharges : BaseControl
    {
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The focused row handle is read once here and passed to the validation, so the check
            // runs against the row that was focused when the search panel returned.
            int cRow = dgvFeeClientChargesView.FocusedRowHandle;

            // Identity is the tag passed to SearchPanel.Initialize in the F2 handler below, so it
            // tells which kind of list the selected item came from.
            if (Convert.ToString(e.Identity) == "Client")
            {
                var FeeSc = (ClientDetailsSC)e.GridSelectedItem;
                // A true result from ValidationSpecificCharges discards the selection and leaves
                // the row unchanged.
                if (ValidationSpecificCharges(cRow, FeeSc))
                    return;

                // The cell-change handler is detached so these programmatic writes do not trigger
                // it, and it is reattached once both cells are set.
                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CBOID", FeeSc.CCLIENTBOID);
                dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CNAME", FeeSc.CCLIENTNAME);
                // This opens the editor on the CNAME cell of the focused row after the values are
                // written.
                dgvFeeClientChargesView.ShowEditor("CNAME");
                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;

            }
            else if (Convert.ToString(e.Identity) == "ChargesDepository")
            {
                var SSCDM = (SpecificChargesCMListSC)e.GridSelectedItem;
                if (ValidationSpecificCharges(cRow, SSCDM))
                    return;
                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CBOID", SSCDM.CCMID);
                dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CNAME", SSCDM.CCMNAME);
                dgvFeeClientChargesView.ShowEditor("CNAME");
                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
            }
            else if (Convert.ToString(e.Identity) == "ChargesDP")
            {
                var SSCDP = (SpecificChargesDPListSC)e.GridSelectedItem;
                if (ValidationSpecificCharges(cRow, SSCDP))
                    return;

                dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
                dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CBOID", SSCDP.CDPID);
                dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CNAME", SSCDP.CDPNAME);
                dgvFeeClientChargesView.ShowEditor("CNAME");
                dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
            }
        }

        private void DgvFeeClientChargesView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // With no current item, every key is ignored.
            var DRow = (SpecificCMChargesSC)dgvFeeClient.CurrentItem;
            if (DRow != null)
            {
                if (e.KeyEventArgs.Key == Key.F2)
                {
                    // CTYPE selects the lookup: IN uses the client list, CM the CM list, DP the DP
                    // list, and DP(POA) the CM POA list. POA opens no lookup.
                    if (DRow.CTYPE == "IN")
                    {
                        if (ldtClientDetailsSC != null)
                        {
                            SearchPanel.Initialize(ldtClientDetailsSC, "Client");
                            SearchPanel.ShowSearchPanel();
                        }
                        else
                        {
                            // IsLoading is set before the async request starts. The request
                            // carries a tag naming which list it is for.
                            IsLoading = true;
                            m_oHelpersClient.GetClientListAsync(_IBoid, "", true, "ChargesIN");
                        }
                    }
                    else if (DRow.CTYPE == "CM")
                    {
                        if (ldtSpecificChargesCMListSC != null)
                        {
                            SearchPanel.Initialize(ldtSpecificChargesCMListSC, "ChargesDepository");
                            SearchPanel.ShowSearchPanel();
                        }
                        else
                        {
                            IsLoading = true;
                            m_oServiceClient.GetSingleCMChargeListAsync(_CMBoid, DRow.CTYPE, "ChargesCM");
                        }
                    }
                    else if (DRow.CTYPE == "DP")
                    {
                        if (ldtSpecificChargesDPListSC != null)
                        {
                            // Unlike the other types, DP treats an empty held list like a missing
                            // one and requests it again.
                            if (ldtSpecificChargesDPListSC.Count != 0)
                            {
                                SearchPanel.Initialize(ldtSpecificChargesDPListSC, "ChargesDP");
                                SearchPanel.ShowSearchPanel();
                            }
                            else
                            {
                                IsLoading = true;
                                m_oServiceClient.GetSingleCMChargeListAsync(_CMBoid, DRow.CTYPE, "ChargesDP");
                            }
                        }
                        else
                        {
                            IsLoading = true;
                            m_oServiceClient.GetSingleCMChargeListAsync(_CMBoid, DRow.CTYPE, "ChargesDP");
                        }
                    }
                    else if (DRow.CTYPE == "POA")
                    {
                        // POA rows have no search list; F2 only limits the CBOID column to 16
                        // characters.
                        MyControlManager.SetStringLength(dgvFeeClient.Columns["CBOID"], "16");
                    }

                    else if (DRow.CTYPE == "DP(POA)")
                    {
                        if (ldtSpecificChargesCMPOAListSC != null)
                        {
                            SearchPanel.Initialize(ldtSpecificChargesCMPOAListSC, "ChargesDepository");
                            SearchPanel.ShowSearchPanel();
                        }
                        else
                        {
                            IsLoading = true;
                            m_oServiceClient.GetSingleCMPOAChargeListAsync(_IBoid, _CMBoid, DRow.CTYPE, "ChargesCMPOA");
                        }
                    }
                }

                else if (e.KeyEventArgs.Key == Key.Return)
                {
                    // Return acts only when PreviousColumn holds text and the current column is
                    // FDATE.
                    if (!string.IsNullOrWhiteSpace(PreviousColumn))
                    {
                        if (dgvFeeClient.CurrentColumn.FieldName == "FDATE")
                        {
                            dgvFeeClientChargesView.ShowEditor("DatePickerEditCol");
                            dgvFeeClientChargesView.ShowEditor("FDATE");

                            // The new row is built from a CreateCopy of the focused row, so it
                            // takes that row's values apart from the dates set below.
                            var XNewChargeRow = dgvFeeClientChargesView.FocusedRowData.Row as SpecificCMChargesSC;
                            var XNewChargeRow1 = XNewChargeRow.CreateCopy();
                            // Inserting into CurrSpecificCMChargesSC needs a list index, so the
                            // grid row handle is converted to one.
                            int CurRow = dgvFeeClient.GetListIndexByRowHandle(dgvFeeClientChargesView.FocusedRowHandle);
                            var XDate = Convert.ToDateTime(dgvFeeClient.CurrentCellValue);
                            // The new row starts the day after the date in the current cell. If
                            // the cell holds day D, the new row runs from D+1 to the far-future
                            // end date set next.
                            XNewChargeRow1.dFromDate = XDate.AddDays(1);
                            XNewChargeRow1.dToDate = Convert.ToDateTime("12/31/9999");

                            // Inserting at CurRow + 1 places the new row directly after the
                            // current one.
                            CurrSpecificCMChargesSC.Insert(CurRow + 1, XNewChargeRow1);
                        }
                    }
                }
            }
        }

        private void DgvFeeClientCharges_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The edit state is reapplied on every change of current row.
            SetRowEditState();
        }
    }
}
