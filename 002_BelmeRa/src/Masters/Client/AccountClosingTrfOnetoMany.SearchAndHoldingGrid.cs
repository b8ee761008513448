/*
 * Handles picks from lookup search panels and interactions with the holding grid on an
 * account-closing transfer screen. SearchPanel_RowSearchedClicked routes the picked row, by its
 * search identity, either into AccountData fields or into the focused row of the ISIN grid. For
 * client BO picks in edit state, it either starts an async service call or reopens the help list.
 * Double-clicking a holding row in Add mode appends an ISIN grid row for the quantity of that
 * holding not yet added. F2 opens ISIN or contra DP help depending on the ISIN grid's current
 * column.
 */
#pragma warning disable 1591

namespace BelmeRa.Masters.Client
{
    using AppControls;
    using DataControls;
    using DevExpress.Spreadsheet;
    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.Printing;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.Model.Transactions;
    using MastersRef;
    using Microsoft.Win32;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoMany.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoMany : BaseControl, IBaseControl
    {
        #region HelpButton Search

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            // A null selection leaves every field and grid unchanged.
            if (e.GridSelectedItem != null)
            {
                switch (e.Identity)
                {
                    // The picked reason row supplies both the closure code and its description, so
                    // the two AccountData fields stay paired.
                    case CConstantsSC.ReasonCodeClosing:
                        {
                            AcTransferReasonSC selectedReasonRow = (AcTransferReasonSC)e.GridSelectedItem;

                            AccountData.CCLOSUREREASONCODE = selectedReasonRow.CCLOSURECODE;
                            AccountData.CCLOSUREREASONDESC = selectedReasonRow.CCLOSUREDESC;
                            break;
                        }

                    // DP and BO picks reuse the same handlers that run when those values change in
                    // their own controls, so a picked row is processed like an entered one.
                    case CConstantsSC.ExecutingDPHD:
                        {
                            Model.NSDLDetailsSC selectedDPRow = (Model.NSDLDetailsSC)e.GridSelectedItem;
                            cdFaDPID_CustomEventOnDPIDChanged(selectedDPRow);
                            break;
                        }
                    case nameof(AccountData.CCLIENTBOID):
                        {
                            Model.ClientDetailsSC selectedBORow = (Model.ClientDetailsSC)e.GridSelectedItem;
                            cdTransfertoAccount_CustomEventOnBOIdChanged(selectedBORow);
                            break;
                        }
                    // This case and ContDpSearch both write into the same two columns of the
                    // focused ISIN grid row. Here they take the client BO id and name; in the DP
                    // case they take the DP id and DP name.
                    case CConstantsSC.ContBoSearch:
                        {
                            Model.ClientDetailsSC selectedBORow = (Model.ClientDetailsSC)e.GridSelectedItem;

                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, nameof(AccInstructionSourceDetailsSC.CCLTDPID), selectedBORow.CCLIENTBOID);
                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, nameof(AccInstructionSourceDetailsSC.CCLTACCTNAME), selectedBORow.CCLIENTNAME);
                            break;
                        }
                    case CConstantsSC.ContDpSearch:
                        {
                            Model.NSDLDetailsSC selectedBORow = (Model.NSDLDetailsSC)e.GridSelectedItem;

                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, nameof(AccInstructionSourceDetailsSC.CCLTDPID), selectedBORow.CDPID);
                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, nameof(AccInstructionSourceDetailsSC.CCLTACCTNAME), selectedBORow.CDPNAME);
                            break;
                        }
                    case CConstantsSC.SearchClientBO:
                        {
                            Model.Masters.Client.ACTranfClientDetailsSC ClientDetails = (Model.Masters.Client.ACTranfClientDetailsSC)e.GridSelectedItem;
                            // These values are copied before any validation, so in states other
                            // than edit they are simply kept and the case ends at the break.
                            AccountData.CCLIENTBOID = ClientDetails.CCLIENTBOID;
                            AccountData.CCLIENTNAME = ClientDetails.CCLIENTNAME;
                            AccountData.NTRANNO = ClientDetails.NTRANNO;
                            c30d9abacb8a30c983526bbb0c798f202.Focus();

                            if (closureMode == CConstantsSC.EditState)
                            {
                                // IsValidClient decides between the service lookup path and
                                // filtering the cached _ClientDet list.
                                if (!IsValidClient(AccountData.CCLIENTBOID))
                                {
                                    // With no cached client list, the BO is looked up through the
                                    // service. IsLoading is set before the async call, and the
                                    // method returns without further work here.
                                    if (_ClientDet == null || _ClientDet.Count == 0)
                                    {
                                        IsLoading = true;

                                        // BO ids shorter than 16 characters are passed through
                                        // AppHelpers.ConvertToBOID before the lookup.
                                        if (AccountData.CCLIENTBOID.Length < 16)
                                        {
                                            AccountData.CCLIENTBOID = AppHelpers.ConvertToBOID(AccountData.CCLIENTBOID);
                                        }

                                        _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, AccountData.CCLIENTBOID, CConstantsSC.DPClientBOHD);
                                        return;
                                    }
                                    else
                                    {
                                        // A cached list exists but the BO is not valid: the user
                                        // is told, the BO is cleared and focus returns to the
                                        // entry control.
                                        ShowInformation(MastersRef.ResourceCSDL.MIS2100006);
                                        AccountData.CCLIENTBOID = null;
                                        SetFocus(c30d9abacb8a30c983526bbb0c798f202);
                                        return;
                                    }
                                }
                                else
                                {
                                    List<Model.Masters.Client.ACTranfClientDetailsSC> clientDetails = _ClientDet.Where(x => x.CCLIENTBOID == AccountData.CCLIENTBOID).ToList();

                                    // Several cached entries with this BO reopen the help list,
                                    // limited to those entries, under the same SearchClientBO
                                    // identity, so the next pick comes back through this case.
                                    if (clientDetails.Count > 1)
                                    {
                                        ShowHelp(clientDetails, CConstantsSC.SearchClientBO);
                                        return;
                                    }
                                    else
                                    {
                                        AccountData.CCLIENTNAME = clientDetails[0].CCLIENTNAME;
                                        IsLoading = true;

                                        // The freeze ledger balance request uses the firm number,
                                        // BO, current financial year and form state. IsLoading is
                                        // set just before the call.
                                        _MastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, operations.GetCurrentFormState());
                                        return;
                                    }
                                }
                            }
                            break;
                        }


                }
            }
        }

        #endregion

        #region Grid Events

        private void DgvHoldingListView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // Rows are added only when the window is in Add mode.
            if (WindowType == WindowType.Add)
            {
                InstructionBOHoldingSC currentRow = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;

                // When neither checkbox is checked and holdings exist, the add is refused with a
                // message asking for one-shot or multi-shot transfer.
                if(c51ad02796433b6a66c7cb815dec6516e.IsChecked == false && c84a17cacaa326c2c01217643361b51cf.IsChecked ==false)
                {
                    if(HoldingList.Count > 0)
                    {
                        ShowInformation("Please select either One Shot Transfer Or Multi Shot Transfer");
                        return;
                    }
                }
                if (InstructionISIN != null)
                {
                    if (InstructionISIN.Count > 0)
                    {
                        AcClsISINDetails currentIsinRow = dgvIsin.CurrentItem as AcClsISINDetails;

                        if (currentIsinRow != null)
                        {
                            // This compares totals across all holding types for the ISIN of the
                            // currently selected ISIN grid row. For example, ISIN grid quantities
                            // 40 and 60 give 100. Holdings of 70 and 30 also give 100, so the add
                            // goes ahead. Holdings totalling 120 would stop it.
                            var isinHoldingQty = InstructionISIN.Where(x => x.CISINCODE == currentIsinRow.CISINCODE).Sum(y => y.NQUANTITY);
                            var holdingQty = HoldingList.Where(x => x.CISIN == currentIsinRow.CISINCODE).Sum(y => y.NHOLDINGQTY);

                            if (isinHoldingQty != holdingQty)
                            {
                                ShowInformation("ISIN - " + currentIsinRow.CISINCODE + " Holding not Done Cannot Proceed");
                                return;
                            }
                        }
                    }
                }

                // With no matching ISIN rows yet, the full holding quantity is used.
                double quantity = currentRow?.NHOLDINGQTY ?? 0;
               
                if (currentRow != null)
                {
                   

                    if (InstructionISIN != null)
                    {
                        if (InstructionISIN.Count > 0)
                        {
                            // Matching uses both ISIN and holding type. Example: a holding of 500
                            // with 200 already added gives a new row of 300. If 500 has already
                            // been added, the message is shown instead.
                            if (currentRow.NHOLDINGQTY == InstructionISIN.Where(x=> x.CISINCODE == currentRow.CISIN && x.CHOLDINGTYPE == currentRow.CHOLDTYPECODE).Sum(x=>x.NQUANTITY))
                            {
                                ShowInformation("ISIN - The Average Holding is equal to the Added Amount");
                                return;
                            }
                            else
                            {
                                quantity = currentRow.NHOLDINGQTY - InstructionISIN.Where(x => x.CISINCODE == currentRow.CISIN && x.CHOLDINGTYPE == currentRow.CHOLDTYPECODE).Sum(x => x.NQUANTITY);
                            }
                        }
                    }

                    // existingRow is null at this point, so the next branch always creates and
                    // adds a new row.
                    AcClsISINDetails existingRow = null;

                    if (existingRow == null)
                    {
                        existingRow = new AcClsISINDetails();

                        // addingNewRow is true only while AddNewEmptyRow runs.
                        addingNewRow = true;
                        dgvIsinView.AddNewEmptyRow(existingRow);
                        addingNewRow = false;
                    }

                    // The fields are filled after the row object has been handed to the grid, and
                    // RefreshData below makes the grid show them.
                    existingRow.CISINCODE = currentRow.CISINCODE;
                    existingRow.CHOLDINGTYPE = currentRow.CHOLDTYPECODE;
                    existingRow.CISINSHORTNAME = currentRow.CISINSHORTNAME;
                    existingRow.CHOLDINGTYPEDESCRIPTION = currentRow.CHOLDINGTYPEDESCRIPTION;
                    existingRow.NQUANTITY = quantity;
                    // The closing value is the quantity times the holding's closing rate. For
                    // example, 300 × 12.5 = 3750.
                    existingRow.NCLVALUE = (quantity * currentRow.NCLOSINGRATE);
                    // Each new row starts with no pending quantity.
                    existingRow.NPENDQUANTITY = 0;

                    dgvIsin.RefreshData();
                }
            }
        }
        private void DgvHoldingListView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // Key presses are ignored while the ISIN grid has no focused data row, since the
            // lookups write into that row.
            if (dgvIsinView.FocusedRowHandle < 0)
                return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                // ShowISINHelp receives ContBoSearch, the identity the search handler's contra-BO
                // case matches. That case fills CCLTDPID and CCLTACCTNAME of the focused row.
                if (dgvIsin.CurrentColumn.FieldName == CConstantsSC.SearchISIN)
                {
                    ShowISINHelp(CConstantsSC.ContBoSearch);
                }
                // A contra DP pick comes back through the ContDpSearch case and fills the same two
                // columns from the DP id and name.
                if (dgvIsin.CurrentColumn.FieldName == nameof(AccInstructionSourceDetailsSC.CCLTDPID))
                {
                    ShowContraDpHelp(CConstantsSC.ContDpSearch);
                }
            }
        }
        #endregion

    }
}

#pragma warning restore 1591
