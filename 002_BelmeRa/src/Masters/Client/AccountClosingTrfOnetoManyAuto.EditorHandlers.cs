/*
 * Handles editor events on an account-closing transfer form. It fills and clears the counter DP
 * and transfer-to client fields on AccountData and ClosingTransferData, validates entered DP IDs,
 * reason codes and transfer-to BO IDs, and shows, hides or enables grid columns and editors by DP
 * type (NSDL or CDSL) and by which transfer option is checked. Lookups use the cached collections
 * _NSDLDetailsCollection, _ClientDetailsList and _AcTransferReasonSC when they are loaded.
 * Otherwise they set IsLoading and start an async service call and return. The transaction-type
 * handler sets filteredReasonCodes, which the reason-code validator and search then read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.HelpersRef;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoManyAuto.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
    {
        /// <summary>
        /// Copies the counter DP ID and name from the chosen NSDL row into ClosingTransferData
        /// only. A null row clears those two fields and also the DP fields on AccountData. Nothing
        /// happens while AccountData is null.
        /// </summary>
        private void SetCounterDPDetails(NSDLDetailsSC nsdlDetails)
        {
            if (AccountData != null)
            {
                if (nsdlDetails != null)
                {
                    ClosingTransferData.CCOUNTERDPID = nsdlDetails.CDPID;
                    ClosingTransferData.CCDSLBONAME = nsdlDetails.CDPNAME;
                }
                else
                {
                    AccountData.CDPID = null;
                    AccountData.CDPNAME = null;
                    ClosingTransferData.CCOUNTERDPID = null;
                    ClosingTransferData.CCDSLBONAME = null;
                }

            }
        }

        /// <summary>
        /// Fills or clears the transfer-to client ID and name on AccountData from a client row,
        /// using CCLIENTBOID as the ID. It does nothing while AccountData is null.
        /// </summary>
        private void SetTransferToClientDetails(ClientDetailsSC clientDetails)
        {

            if (AccountData != null)
            {
                if (clientDetails != null)
                {
                    AccountData.TRANSFERTOCLIENTID = clientDetails.CCLIENTBOID;
                    AccountData.TRANSFERTOCLIENTNAME = clientDetails.CCLIENTNAME;
                }
                else
                {
                    AccountData.TRANSFERTOCLIENTID = null;
                    AccountData.TRANSFERTOCLIENTNAME = null;
                }
            }
        }

        /// <summary>
        /// Clears the DP and transfer-to fields together. Unlike the two setters above, it
        /// dereferences AccountData without a null check, so AccountData must already exist.
        /// </summary>
        private void ResetDPandBOName()
        {
            AccountData.CDPID = null;
            AccountData.CDPNAME = null;
            AccountData.TRANSFERTOCLIENTID = null;
            AccountData.TRANSFERTOCLIENTNAME = null;

        }

        /// <summary>
        /// Lists InstructionISIN one row per line, but only in the UpdatingPrevious state; any
        /// other state returns an empty string. In instruction mode each line holds the ISIN
        /// number, otherwise the description, followed by four spaces and the quantity.
        /// </summary>
        private string GetPopupData()
        {
            string Message = string.Empty;
            string currState = Extensions.GetCurrentFormState(operations);
            if (currState == FormStates.UpdatingPrevious.ToString())
            {
                if (cboInstruction.IsChecked.GetValueOrDefault())
                {
                    Message = string.Join(Environment.NewLine, InstructionISIN.Select(row => $"{row.CISINNO}    {row.CQTY}").ToArray());
                }
                else
                {
                    Message = string.Join(Environment.NewLine, InstructionISIN.Select(row => $"{row.CDESCRIPTION}    {row.CQTY}").ToArray());
                }

            }
            return Message;
        }

        /// <summary>
        /// Acts only in instruction mode. A cached client list opens the search at once; otherwise
        /// the list is requested for the selected firm and no search is shown in this call.
        /// </summary>
        private void GetCompleteSearchDetails(string controlName)
        {
            if (cboInstruction.IsChecked.GetValueOrDefault())
            {
                if (_ClientDetailsList != null)
                {
                    ShowSearchControls(_ClientDetailsList, controlName);
                    return;
                }
                IsLoading = true;
                _HelpersSrvClient.GetClientListAsync(cmbFirm.SelectedFirmNumber, string.Empty, false, null);
            }
        }

        /// <summary>
        /// Uses the same cache-or-fetch pattern for NSDL DPs. The completion handler is attached
        /// before the async call so that the result reaches
        /// _HelpersSrvClient_GetNSDLDPDetailsCompleted.
        /// </summary>
        private void GetNSDLDetails(string controlName)
        {
            if (_NSDLDetailsCollection != null)
            {
                ShowSearchControls(_NSDLDetailsCollection, controlName);
                return;
            }
            IsLoading = true;
            _HelpersSrvClient.GetNSDLDPDetailsCompleted += _HelpersSrvClient_GetNSDLDPDetailsCompleted;
            _HelpersSrvClient.GetNSDLDPDetailsAsync(cmbFirm.SelectedFirmNumber, string.Empty, false);
        }

        /// <summary>
        /// NSDL shows the unpledged grid and hides the pledged one, then returns with its columns
        /// untouched. Any other DP type keeps the grids as they are and hides three columns and the
        /// holding column instead.
        /// </summary>
        private void SetIsinGridVisibility()
        {
            if (DPTYPE == DPTypes.NSDL)
            {
                gPledgedISIN.Visibility = Visibility.Collapsed;
                gUnPledgedISIN.Visibility = Visibility.Visible;
                return;
            }
            GridColumn7.Visible = false;
            GridColumn8.Visible = false;
            GridColumn9.Visible = false;
            CustomHolding.Visible = false;
        }

        /// <summary>
        /// Returns false when the client list is null or empty. When the record is already saved
        /// (NTRANNO &gt; 0) and the ID equals its own BO ID, the ID is matched as given. Otherwise,
        /// IDs shorter than 16 characters first go through AppHelpers.ConvertToBOID and the result
        /// is matched against the list.
        /// </summary>
        public bool IsValidClient(string vClientBOID)
        {
            if (_ClientDetailsList != null && _ClientDetailsList.Count > 0)
            {
                if (AccountData.CCLIENTBOID == vClientBOID && AccountData.NTRANNO > 0)
                {
                    return _ClientDetailsList.Any(a => a.CCLIENTBOID == vClientBOID);
                }
                if (vClientBOID.Length < 16)
                {
                    vClientBOID = AppHelpers.ConvertToBOID(vClientBOID, null);
                }
                return _ClientDetailsList.Any(a => a.CCLIENTBOID == vClientBOID);
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the transfer-type list on each call and binds it to the lookup. It holds one
        /// entry when the off-market or instruction option is checked, with off-market tested
        /// first, and is empty otherwise.
        /// </summary>
        private void SetIsInternalClient()
        {
            _transferTypeList = new List<string>();
            if (cboOffMrkt.IsChecked.GetValueOrDefault())
            {
                _transferTypeList.Add("");
            }
            else if (cboInstruction.IsChecked.GetValueOrDefault())
            {
                _transferTypeList.Add("");
            }
            lkpTransferTypeSettings.ItemsSource = _transferTypeList;
        }

        /// <summary>
        /// A resolved client starts a fetch of closing transfer details using the one-to-many flag.
        /// An unresolved one resets the form: a new AccountData with the current login as maker,
        /// empty holdings and ISIN rows, and a cleared BOID.
        /// </summary>
        private void BOEditControl_CustomEventOnGettingCorrectBOID(object sender, BelmeRa.DataControls.CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                IsLoading = true;
                _MastersSrvClient.GetAccountClosingTransferDetailsAsync(GetAcCloseOneToManyFlag(), null);
            }
            else
            {
                AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
                HoldingList = new List<InstructionBOHoldingSC>();
                InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                BOEditControl.BOID = null;
            }
        }

        /// <summary>
        /// F2 works only for CDSL. It requests BO details for the firm, passing "A" while adding
        /// and "AE" while updating; any other form state does nothing.
        /// </summary>
        private void TxtBoid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (DPTYPE == DPTypes.CDSL)
                {
                    if (operations.CurrFormState == FormStates.AddingNew)
                    {
                        IsLoading = true;
                        _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, "", "A");
                    }
                    else if (operations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        IsLoading = true;
                        _MastersSrvClient.GetBoDetailsAsync(cmbFirm.SelectedFirmNumber, "", "AE");
                    }
                }
            }
        }

        /// <summary>
        /// Clears the closure balance, then narrows the two reason lists by the new type. "NA"
        /// keeps both lists in full. "WI" or "DR" keeps type 'D' and "Debit". "01" keeps type 'K'
        /// and "Kyc". Any other value keeps the full list for validation but only "Credit" in the
        /// combo. For example, after "DR" only codes with CREASONTYPE 'D' pass
        /// TxtReasonCode_Validate.
        /// </summary>
        private void CboTransactionType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            AccountData.CCLOSUREBALANCE = null;
            if (Convert.ToString(e.NewValue) == "NA")
            {
                filteredReasonCodes = _AcTransferReasonSC;
                cboReasonCode.ItemsSource = _AcTransferCDSLReasonSC;
                return;
            }
            else if (Convert.ToString(e.NewValue) == "WI" || Convert.ToString(e.NewValue) == "DR")
            {
                filteredReasonCodes = _AcTransferReasonSC.Where(a => a.CREASONTYPE == 'D').ToList();
                cboReasonCode.ItemsSource = _AcTransferCDSLReasonSC.Where(a => a.CCODEDESC == "Debit").ToList();
                return;
            }
            else if (Convert.ToString(e.NewValue) == "01")
            {
                filteredReasonCodes = _AcTransferReasonSC.Where(a => a.CREASONTYPE == 'K').ToList();
                cboReasonCode.ItemsSource = _AcTransferCDSLReasonSC.Where(a => a.CCODEDESC == "Kyc").ToList();
                return;
            }
            else
            {
                filteredReasonCodes = _AcTransferReasonSC;
                cboReasonCode.ItemsSource = _AcTransferCDSLReasonSC.Where(a => a.CCODEDESC == "Credit").ToList();
            }


        }

        /// <summary>
        /// Resets the transfer types, clears the transfer code and the DP and BO names, and enables
        /// the beneficiary details, ISIN grid and DIS editors. On NSDL the column set is the
        /// inverse of OptOffMrkt_Checked, showing holding, description and investment value and
        /// hiding available balance. On CDSL the DP ID and transfer-to boxes are enabled.
        /// </summary>
        private void OptIntDp_Checked(object sender, RoutedEventArgs e)
        {
            SetIsInternalClient();
            CustomclcBenDetails.IsEnabled = true;
            gUnPledgedISIN.IsEnabled = true;
            AccountData.CTRANSFERCODE = null;
            CustomDisOpen.IsEnabled = true;
            ResetDPandBOName();

            if (DPTYPE == DPTypes.NSDL)
            {
                GridColumn7.Visible = false;
                GridColumn8.Visible = true;
                GridColumn9.Visible = true;
                CustomInvestmentValue.Visible = true;
                CustomDescription.Visible = true;
                CustomHolding.Visible = true;
                CustomAvailableBalance.Visible = false;
            }
            else if (DPTYPE == DPTypes.CDSL)
            {
                txtDPID.IsEnabled = true;
                CustomclcBenDetails.IsEnabled = true;
                txtTransferTo.IsEnabled = true;
            }

            AccountData.CTRANSFERCODE = null;
            // Replacing the ISIN rows keeps rows chosen under the other option from carrying over.
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
        }

        /// <summary>
        /// Disables the DIS editor and beneficiary details, and clears the closure approval date
        /// and the DP and BO names. On NSDL it shows available balance and column 7 and hides
        /// holding, description and investment value.
        /// </summary>
        private void OptOffMrkt_Checked(object sender, RoutedEventArgs e)
        {
            SetIsInternalClient();
            CustomDisOpen.IsEnabled = false;
            gUnPledgedISIN.IsEnabled = true;
            // Drops the required flag so the now-disabled DIS editor is not held as required.
            MyControlManager.SetIsRequired(CustomDisOpen, false);
            AccountData.CCLOSUREAPPROVALDATE = null;
            CustomclcBenDetails.IsEnabled = false;
            ResetDPandBOName();

            if (DPTYPE == DPTypes.NSDL)
            {

                GridColumn7.Visible = true;
                GridColumn8.Visible = false;
                GridColumn9.Visible = false;
                CustomInvestmentValue.Visible = false;
                CustomDescription.Visible = false;
                CustomHolding.Visible = false;
                CustomAvailableBalance.Visible = true;

            }
            else if (DPTYPE == DPTypes.CDSL)
            {
                txtDPID.IsEnabled = true;
                CustomclcBenDetails.IsEnabled = false;
                txtTransferTo.IsEnabled = true;
            }
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
        }

        /// <summary>
        /// Checks only non-blank values that come from a data-source change. With the DP list
        /// cached, an unknown ID is rejected, the DP fields are cleared and focus moves to
        /// cboToBOType. Without the cache, the value is accepted and its DP name is requested by
        /// ID.
        /// </summary>
        private void TxtDPID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.DataSourceChanged)
            {
                if (_NSDLDetailsCollection != null)
                {
                    if (!_NSDLDetailsCollection.Any(a => Convert.ToString(a.CDPID) == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Correct DP Id not selected";
                        AccountData.CDPID = null;
                        AccountData.CDPNAME = null;
                        BaseControl.SetFocus(cboToBOType);
                        return;
                    }
                    else
                    {
                        // Both sides are compared as strings, and SingleOrDefault throws if two
                        // cached rows share the ID.
                        var data = _NSDLDetailsCollection.Where(a => Convert.ToString(a.CDPID) == Convert.ToString(e.Value)).SingleOrDefault();
                        AccountData.CDPID = data.CDPID;
                        AccountData.CDPNAME = data.CDPNAME;
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
                else
                {
                    IsLoading = true;
                    _TransactionSrvClient.GetNSDLDPNameAsync(Convert.ToString(e.Value));
                    e.IsValid = true;
                    e.ErrorContent = null;
                }

            }
        }

        private void TxtDPID_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            GetNSDLDetails("txtdpid");
        }

        /// <summary>
        /// Applies the same pattern to reason codes. A value passes unchecked while
        /// _AcTransferReasonSC is not loaded.
        /// </summary>
        private void TxtReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.DataSourceChanged)
                {
                    if (_AcTransferReasonSC != null)
                    {
                        // A code is checked against the list filtered by transaction type (the full
                        // list until a type is chosen). A code that is not there is rejected, and
                        // both code and description are cleared.
                        if (!(filteredReasonCodes ?? _AcTransferReasonSC).Any(a => a.CCLOSURECODE == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Correct Reason Code not selected";
                            AccountData.CCLOSUREREASONCODE = null;
                            AccountData.CCLOSUREREASONDESC = null;
                            BaseControl.SetFocus(cboToBOType);
                            return;
                        }
                        else
                        {
                            // The stored code and description come from the same list.
                            var data = (filteredReasonCodes ?? _AcTransferReasonSC).Where(a => a.CCLOSURECODE == Convert.ToString(e.Value)).SingleOrDefault();
                            // SingleOrDefault throws here if the chosen list holds the code twice.
                            AccountData.CCLOSUREREASONCODE = data.CCLOSURECODE;
                            AccountData.CCLOSUREREASONDESC = data.CCLOSUREDESC;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Opens the search over the type-filtered codes, and only once the full reason list has
        /// loaded.
        /// </summary>
        private void TxtReasonCode_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            if (_AcTransferReasonSC != null)
            {
                ShowSearchControls(filteredReasonCodes, "txtReasonCode");
            }
        }

        /// <summary>
        /// Acts only in CDSL instruction mode. _TransferTo takes the raw value on every validation,
        /// even a blank one. A non-blank value equal to the From BO ID shows a message and clears
        /// the transfer-to ID without marking the editor invalid. Any other value is accepted and
        /// its BO name is requested.
        /// </summary>
        private void TxtTransferTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (cboInstruction.IsChecked.GetValueOrDefault() && DPTYPE == DPTypes.CDSL)
            {
                _TransferTo = Convert.ToString(e.Value);
                if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)) == false && e.UpdateSource == UpdateEditorSource.DataSourceChanged)
                {
                    if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
                    {
                        ShowInformation("From BO ID and To BO ID cannot be same.");
                        AccountData.TRANSFERTOCLIENTID = null;
                    }
                    else
                    {
                        IsLoading = true;
                        _MastersSrvClient.GettransfertoBoNameAsync(cmbFirm.SelectedFirmNumber, Convert.ToString(e.Value));
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }

        }

        /// <summary>
        /// Opens the client search through GetCompleteSearchDetails, which acts only in instruction
        /// mode.
        /// </summary>
        private void TxtTransferTo_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            GetCompleteSearchDetails("txtTransferTo");
        }
    }
}
