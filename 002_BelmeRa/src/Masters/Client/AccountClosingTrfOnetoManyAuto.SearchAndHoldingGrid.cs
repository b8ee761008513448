/*
 * Handles the client BOID box, the search-panel picks, and the holding and transfer grids of the
 * account closing transfer form. A BOID that is typed or searched is checked against the cached
 * _ClientDetailsList. When that cache is empty, the details are fetched through GetBoDetailsAsync,
 * and once a single client is fixed, its freeze ledger balance is requested. The search panels
 * opened by several handlers all report back to SearchPanel_RowSearchedClicked, which routes each
 * pick by its identity string either to AccountData or to the focused grid row. In the
 * verification window, double-clicking a holding adds a row to the transfer grid, sized against
 * the instruction ISIN list that Tile_Click loads.
 */
#region << Using >>

using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using System.Windows.Input;
using BelmeRa.Model.Masters;

#endregion << Using >>

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto
    {
        #region << Events >>

        /// <summary>
        /// Acts only in the INSTCLSTRF and INSTCLSTRF_VER windows. A cached, non-empty client list
        /// is shown at once in a search panel. Otherwise all BO details are requested with an empty
        /// BOID, passing "0" when adding new and "1" when updating a previous record. In any other
        /// form state nothing is requested.
        /// </summary>
        private void TxtBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_CurrentWindow == WindowType.INSTCLSTRF || _CurrentWindow == WindowType.INSTCLSTRF_VER)
            {
              
            if (_ClientDetailsList != null)
            {
                if (_ClientDetailsList.Count > 0)
                {
                    ShowSearchControls(_ClientDetailsList, "ACTranfClientDetailSC");
                    return;
                }
            }
            IsLoading = true;

            if (operations.CurrFormState == FormStates.AddingNew)
            {
                _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, string.Empty, "0", null);
            }
            else if (operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, string.Empty, "1", null);
            }
            }
        }

        /// <summary>
        /// Runs its checks only for a non-blank value while the editor value is changing. An
        /// unknown BOID triggers a fetch if the client cache is empty, or is rejected if the cache
        /// is loaded. A known BOID is narrowed to its matching cached rows: several rows for a new
        /// client open a picker, else the BOID is stored and its freeze ledger balance is
        /// requested.
        /// </summary>
        private void TxtBoid_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                    {
                        string enteredClient = Convert.ToString(e.Value);

                        if (!IsValidClient(enteredClient)) // enteredClient is not in BOMaster.
                        {
                            // An empty cache means the entry can't be judged yet, so the details
                            // are fetched for the entered BOID instead of failing it.
                            if (_ClientDetailsList == null || _ClientDetailsList.Count == 0)
                            {
                                IsLoading = true;

                                // Entries under 16 characters go through ConvertToBOID first, so
                                // the request carries the full-length BOID.
                                if (enteredClient.Length < 16)
                                {
                                    enteredClient = AppHelpers.ConvertToBOID(enteredClient);
                                }

                                if (operations.CurrFormState == FormStates.AddingNew)
                                {
                                    _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, enteredClient, "0", null);
                                }
                                else if (operations.CurrFormState == FormStates.UpdatingPrevious)
                                {
                                    _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, enteredClient, "1", null);
                                }                            
                            }
                            else
                            {
                                // The cache is loaded and still lacks this BOID, so the entry
                                // fails with the text from Utils.MGetStr(329) and the stored BOID
                                // is cleared.
                                e.IsValid = false;
                                e.ErrorContent = Utils.MGetStr(329);
                                AccountData.CCLIENTBOID = null;
                                SetFocus(txtBoid);
                            }
                        }
                        else // enteredClient is in BOMaster.
                        {
                            if (enteredClient.Length < 16)
                            {
                                enteredClient = AppHelpers.ConvertToBOID(enteredClient);
                            }

                            // The same BOID may appear in several cached rows; the match uses the
                            // converted BOID, so a short entry finds its full-form rows.
                            var clientList = _ClientDetailsList.Where(x => x.CCLIENTBOID == enteredClient).ToList();
                            bool isSelectionShown = false;

                            if (clientList.Count > 1) // if getting multiple clients
                            {
                                // The picker is skipped when this BOID is already the stored one,
                                // so re-validating an unchanged client doesn't reopen the choice.
                                if (AccountData.CCLIENTBOID != enteredClient) // if prev client is not cuurent selected client
                                {
                                    ShowSearchControls(clientList, "ACTranfClientDetailSC");
                                    isSelectionShown = true;
                                }
                            }

                            // Reached with zero or one match, or with several matches for the
                            // client already stored.
                            if (!isSelectionShown)
                            {
                                IsLoading = true;

                                // The BOID just entered, in its full 16-character form, is stored
                                // first, so the balances and the details fetched after them are
                                // for that client.
                                AccountData.CCLIENTBOID = enteredClient;
                                _MastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, operations.GetCurrentFormState());
                            }

                            // The entry is accepted even when a picker was opened; the final
                            // client is then set by the picker's handler.
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
                
            }
           
        }

        
        /// <summary>
        /// Requests the instruction ISIN details for the current account, but only once the nominee
        /// grid list exists. The completion handler is attached just before each call, and its
        /// result replaces InstructionISIN.
        /// </summary>
        private void Tile_Click(object sender, EventArgs e)
        {
            if (_NomineeGridDetailsList != null)
            {
                _MastersSrvClient.GetACCLSISINDETCompleted += _MastersSrvClient_GetACCLSISINDETCompleted;
                _MastersSrvClient.GetACCLSISINDETAsync(GetAccountDetailsMessage(), null);
            }
        }
        #region << Events >>

        /// <summary>
        /// Clears the loading flag first so a failed call doesn't leave it set, and shows the
        /// service error instead of reading the result. The payload is a compressed ListContainer
        /// whose first source is the AcClsISINDetails list, which becomes the InstructionISIN
        /// collection that DgvHoldingListView_RowDoubleClick checks against.
        /// </summary>
        private void _MastersSrvClient_GetACCLSISINDETCompleted(object sender, GetACCLSISINDETCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            InstructionISIN = container.GetSourceOfType<List<AcClsISINDetails>>(0).ToObservableCollection(); 

        }

        /// <summary>
        /// Receives the pick from every search panel on the form. The Identity string names the
        /// panel and decides how GridSelectedItem is cast and where its values go. Picks with no
        /// selected item are ignored, and an unknown identity does nothing.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                string identity = (string)e.Identity;

                if (identity == "CAcTransferReason")
                {
                    var _AcTransferReasonSC = (AcTransferReasonSC)e.GridSelectedItem;
                    AccountData.CCLOSUREREASONCODE = _AcTransferReasonSC.CCLOSURECODE;
                    AccountData.CCLOSUREREASONDESC = _AcTransferReasonSC.CCLOSUREDESC;
                }
                else if (identity == "BranchNsdlWin")
                {
                    var nsdlDetailsSC = (NSDLDetailsSC)e.GridSelectedItem;
                    SetCounterDPDetails(nsdlDetailsSC);
                }
                else if (identity == "ClientDetailsWin")
                {
                    var selectedClient = (ClientDetailsSC)e.GridSelectedItem;
                    SetTransferToClientDetails(selectedClient);
                }
                else if (identity == "ClientSearchWin")
                {
                    // Writes into the focused row of the transfer grid, not into AccountData.
                    var clientDetails = (ClientDetailsSC)e.GridSelectedItem;                    
                    gdAc10TransferList.SetCellValue(gdAc10TransferListView.FocusedRowHandle, "CCLIENTBOID", clientDetails.CCLIENTBOID);
                    gdAc10TransferList.SetCellValue(gdAc10TransferListView.FocusedRowHandle, "CCLIENTNAME", clientDetails.CCLIENTNAME);
                }
                else if (identity == "CDPID")
                {
                    // Answers the F2 lookup opened from the nominee grid's NDPID column and fills
                    // that focused row's DP ID and name.
                    var nsdlDetailsSC = (NSDLDetailsSC)e.GridSelectedItem;
                    dgvNomineeDetails.SetCellValue(dgvNomineeDetailsView.FocusedRowHandle, "NDPID", nsdlDetailsSC.CDPID);
                    dgvNomineeDetails.SetCellValue(dgvNomineeDetailsView.FocusedRowHandle, "CCLIENTNAME", nsdlDetailsSC.CDPNAME);
                }
                else if (identity == "ACTranfClientDetailSC")
                {
                    // The chosen row fixes the client, its name and its transaction number; the
                    // checks below run only when _PrevClient is "ClientOnBlur".
                    var acBoClientBalanceDetails = (ACTranfClientDetailsSC)e.GridSelectedItem;
                    
                    AccountData.CCLIENTBOID = acBoClientBalanceDetails.CCLIENTBOID;
                    AccountData.CCLIENTNAME = acBoClientBalanceDetails.CCLIENTNAME;                  
                    AccountData.NTRANNO = acBoClientBalanceDetails.NTRANNO;
                   
                    txtBoid.Focus();

                    if (_PrevClient == "ClientOnBlur")
                    {
                        // Repeats the checks of TxtBoid_Validate for the picked BOID. Unlike
                        // there, the fetch always passes "1", and an unknown BOID with a loaded
                        // cache is reported through ShowInformation.
                        if (!IsValidClient(AccountData.CCLIENTBOID)) // clientStringFromUser not in ClientBalList
                        {
                            if (_ClientDetailsList == null || _ClientDetailsList.Count == 0)
                            {
                                IsLoading = true;

                                if (AccountData.CCLIENTBOID.Length < 16)
                                {
                                    AccountData.CCLIENTBOID = AppHelpers.ConvertToBOID(AccountData.CCLIENTBOID);
                                }

                                _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, AccountData.CCLIENTBOID, "1", null);
                                return;
                            }

                            else
                            {
                                ShowInformation(Utils.MGetStr(329));
                                AccountData.CCLIENTBOID = null;
                                BaseControl.SetFocus(txtBoid);
                                return;                                                      
                            }
                        }

                        var clientList = _ClientDetailsList.Where(x => x.CCLIENTBOID == AccountData.CCLIENTBOID).ToList();

                        // Several rows for this BOID reopen the picker, and this handler runs
                        // again with the next pick.
                        if (clientList.Count > 1)
                        {
                            ShowSearchControls(clientList, "ACTranfClientDetailSC");
                            return;
                        }

                        // Takes the name from the first matching cached row before the balance
                        // request.
                        AccountData.CCLIENTNAME = clientList[0].CCLIENTNAME;
                        IsLoading = true;

                        _MastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, operations.GetCurrentFormState());
                    }

                }
            }
        }

        /// <summary>
        /// Acts only in the INSTCLSTRF_VER window, and adds nothing unless a holding row is
        /// current. It adds one transfer-grid row for the double-clicked holding, with the quantity
        /// reduced by what is already pending in the instruction ISIN list.
        /// </summary>
        private void DgvHoldingListView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            {
                if (_CurrentWindow == WindowType.INSTCLSTRF_VER)
                {
                    // When holdings exist, the DP ID or physical option must be chosen first;
                    // otherwise the text from Utils.MGetStr(465005) is shown.
                    if (rbtnDpId.IsChecked == false && rbtnPhysical.IsChecked == false && HoldingList.Count > 0)
                    {
                        ShowInformation(Utils.MGetStr(465005));
                        return;
                    }
                    var InstructionBOHominPost = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;

                    if (InstructionISIN != null)
                    {
                        if (InstructionISIN.Count > 0)
                        {
                            var InstructionISINPre = gdAc10TransferList.CurrentItem as AcClsISINDetails;
                            if (InstructionISINPre != null)
                            {
                                // For the ISIN of the selected transfer row, the instruction
                                // quantities must add up to the holding quantities. For example,
                                // instructions of 40 and 60 against holdings totalling 100 pass,
                                // but against 90 the double-click stops with a message naming that
                                // ISIN.
                                if (InstructionISIN.Where(x => x.CISINCODE == InstructionISINPre.CISINCODE).Sum(x => x.NQUANTITY) != HoldingList.Where(y => y.CISINCODE == InstructionISINPre.CISINCODE).Sum(y => y.NHOLDINGQTY))
                                {
                                    ShowInformation(Utils.MGetStr(465092) + InstructionISINPre.CISINCODE + Utils.MGetStr(465169));
                                    return;
                                }
                            }
                        }
                    }


                    // Defaults to the full holding quantity when no instruction ISIN data is
                    // loaded.
                    double transferQty = InstructionBOHominPost != null ? InstructionBOHominPost.NHOLDINGQTY : 0;

                    if (InstructionBOHominPost != null)
                    {
                    if (InstructionISIN != null)
                    {
                        if (InstructionISIN.Count > 0)
                        {
                            // If the instructions already cover the whole holding for this ISIN,
                            // nothing is left to add.
                            if (InstructionBOHominPost.NHOLDINGQTY == InstructionISIN.Where(x => x.CISINCODE == InstructionBOHominPost.CISINCODE).Sum(x => x.NQUANTITY))
                            {
                                ShowInformation(Utils.MGetStr(465196));
                                return;
                            }

                            else
                            {
                                // Otherwise only the part not pending is offered: a holding of 100
                                // with pending quantities of 20 and 10 gives 70.
                                transferQty = InstructionBOHominPost.NHOLDINGQTY - InstructionISIN.Where(x => x.CISINCODE == InstructionBOHominPost.CISINCODE).Sum(x => x.NPENDQUANTITY);
                            }
                        }
                    }
                  
                    AcClsISINDetails _NewAcTranfISIDDetails = null;
                                
                    if (_NewAcTranfISIDDetails == null)
                    {
                        _NewAcTranfISIDDetails = new AcClsISINDetails();
                        // _IsRetainGridCurrentCell is true only while AddNewEmptyRow runs and is
                        // reset right after it.
                        _IsRetainGridCurrentCell = true;
                        gdAc10TransferListView.AddNewEmptyRow(_NewAcTranfISIDDetails);
                        _IsRetainGridCurrentCell = false;                                   
                    }

                    // The row object is filled after it is added to the grid, so RefreshData below
                    // is what shows these values.
                    _NewAcTranfISIDDetails.CISINCODE = InstructionBOHominPost.CISINCODE;
                    _NewAcTranfISIDDetails.CISINSHORTNAME = InstructionBOHominPost.CISINSHORTNAME;
                    _NewAcTranfISIDDetails.CHOLDINGTYPEDESCRIPTION = InstructionBOHominPost.CHOLDINGTYPEDESCRIPTION;
                    _NewAcTranfISIDDetails.NQUANTITY = transferQty;
                    // Closing value is quantity times closing rate, e.g. 70 × 12.5 = 875; the new
                    // row's pending quantity starts at 0.
                    _NewAcTranfISIDDetails.NCLVALUE = transferQty *  InstructionBOHominPost.NCLOSINGRATE;
                    _NewAcTranfISIDDetails.NPENDQUANTITY =  0;

                    gdAc10TransferList.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Works on the nominee grid. With a focused nominee row, F2 in the NDPID column opens the
        /// CDPID lookup, whose pick comes back to the CDPID branch of
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        private void DgvHoldingListView_PreviewKeyPressed(object sender, AppControls.PreviewKeyPressedArgs e)
        {
            // A negative handle means no data row is focused, so the key is ignored.
            if (dgvNomineeDetailsView.FocusedRowHandle < 0)
                return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvNomineeDetails.CurrentColumn.FieldName == "NDPID")
                {
                    grdEditGrid_CBO_IDSelection("CDPID");
                }
            }
        }

        #endregion << Events >>
        #endregion << Events >>
    }
}
