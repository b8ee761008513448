/*
 * Handles the completion callbacks of the asynchronous service calls behind the account-closing
 * transfer screen, and wires the screen into its CRUD toolbar. Each handler clears IsLoading and,
 * if the call failed, shows the service error. Otherwise it deserializes the compressed reply and
 * pushes the data into AccountData, HoldingList, InstructionISIN, combo sources or a search popup.
 * Some replies start the next call: a single BO match from GetBoDetails triggers
 * GetBOFreezeLederBal, and that reply requests GetAccountClosingTransferDetails, whose handler
 * fills the form. IntializeCRUD must run before the operations toolbar can route Add, Edit, Save,
 * Delete, Validate, Cancel and Search to this class.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;
using System.Linq;
using DevExpress.Utils;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoMany : AppControls.BaseControl, IBaseControl
    {
        #region IBaseControl Members
        /// <summary>
        /// Fills the form from the transfer-details reply. It reads the record, holdings, combo
        /// source and ISIN list from the container, sets which controls are enabled from the
        /// holdings and form state, resets the form on status flags "3" and "8", and finally
        /// formats both ledger balances.
        /// </summary>
        private void _MastersSrvClient_GetAccountClosingTransferDetailsCompleted(object sender, GetAccountClosingTransferDetailsCompletedEventArgs e)
        {
            // Cleared before the error check so the loading state ends on failure as well as on
            // success.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var list = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Slot 0 is the first entry of the requested type in the container; each kind of
                // data is read this way.
                AccountData = list.GetSourceOfType<AccClsTransferOneToOneSC>(0);
                HoldingList = list.GetSourceOfType<List<InstructionBOHoldingSC>>(0);

                c66343cdd4574b454c23c56776531a239.ItemsSource = list.GetSourceOfType<ComboBoxSource>(0);

                // Reduces to closureMode != "DMAT" or a form in Modify state. For example, mode
                // "DMAT" while adding skips ReadOnlyDMAT, but any other mode always applies it.
                if (closureMode != "DMAT" || (closureMode == "DMAT" && Extensions.GetCurrentFormState(operations) == "Modify"))
                {
                    ReadOnlyDMAT(true);
                }

                bool enableholding = false;

                c2119e40cb0fb5aa1ecbee552523ba937 = false;
                // A blank record replaces a missing one so the field assignments below have an
                // object to write to.
                if (AccountData == null)
                {
                    AccountData = new AccClsTransferOneToOneSC();
                }

                // The three controls stay usable only when at least one holding came back; a null
                // or empty list disables them and sets the c2119e40cb0fb5aa1ecbee552523ba937 flag.
                if (HoldingList == null || HoldingList.Count == 0)
                {
                    c2119e40cb0fb5aa1ecbee552523ba937 = true;

                    c51ad02796433b6a66c7cb815dec6516e.IsEnabled = enableholding;
                    c84a17cacaa326c2c01217643361b51cf.IsEnabled = enableholding;
                    c02bb43b1a3502fdd05831efc28313fad.IsEnabled = enableholding;
                }
                else
                {
                    c51ad02796433b6a66c7cb815dec6516e.IsEnabled = true;
                    c84a17cacaa326c2c01217643361b51cf.IsEnabled = true;
                    c02bb43b1a3502fdd05831efc28313fad.IsEnabled = true;
                }

                // Unlike the check above, an empty but non-null list reaches the else branch. The
                // sums are then 0, so NVALUE becomes 0 and both holding text boxes show "0".
                if (HoldingList == null || Extensions.GetCurrentFormState(operations) == "Modify")
                {
                    enableholding = false;
                    cmbReason.IsEnabled = enableholding;
                    cd840799df8e20d149a7a1705a221cfef.IsEnabled = enableholding;
                    ce4084df20b3b1b25f7de82521110b5e9.IsEnabled = enableholding;
                }
                else if (AccountData != null)
                {
                    enableholding = true;
                    // NVALUE on the record is the sum of the holdings' NVALUE, while the total box
                    // shows the sum of NTOTVALUE, which is never stored on the record.
                    AccountData.NVALUE = HoldingList.Sum(m => m.NVALUE);
                    txtHoldingValue.Text = Convert.ToString(AccountData.NVALUE);
                    txtHoldingTotalValue.Text = Convert.ToString(HoldingList.Sum(m => m.NTOTVALUE));

                    // In approval mode the reason fields are read-only, and focus moves to the
                    // transfer filter so the approver starts there.
                    if (WindowType == WindowType.Approval)
                    {
                        cmbReason.IsEnabled = false;
                        cd840799df8e20d149a7a1705a221cfef.IsEnabled = false;
                        ce4084df20b3b1b25f7de82521110b5e9.IsEnabled = false;

                        cmbTransferFilter.Focus();
                    }
                }

                // The approval date is editable only when the holdings branch above ran, so null
                // holdings or Modify state keep it disabled.
                dtClosureApprovalDate.IsEnabled = enableholding;

                // In Add state the ISIN grid starts empty and the record is marked with
                // NINITIATEDBYDP = 1. In any other state the saved ISIN rows are loaded instead.
                if (Extensions.GetCurrentFormState(operations) == FormState.Add)
                {
                    InstructionISIN = new ObservableCollection<AcClsISINDetails>();

                    if (AccountData != null)
                    {
                        AccountData.NINITIATEDBYDP = 1;
                    }
                }
                else
                {
                    InstructionISIN = list.GetSourceOfType<List<AcClsISINDetails>>(0).ToObservableCollection();
                    if (InstructionISIN != null)
                    {
                        if (InstructionISIN.Count > 0)
                        {
                            if (AccountData != null)
                            {
                                // The first ISIN row supplies the execution date and counterparty
                                // for the whole record; later rows are not read here.
                                AccountData.DEXECUTIONDATE = InstructionISIN[0].DEXECUTIONDATE;

                                // When CMARKETTYPE equals "2", the counter DP and BO ids are
                                // copied, as on the one-to-one screen. Otherwise the CDSL BO id,
                                // transfer code and name are copied.
                                if (AccountData.CMARKETTYPE == "2")
                                {
                                    AccountData.CDPID = InstructionISIN[0].CCOUNTERDPID;
                                    AccountData.TRANSFERTOCLIENTID = InstructionISIN[0].CCOUNTERBOID;
                                }
                                else
                                {
                                    AccountData.TRANSFERTOCLIENTID = InstructionISIN[0].CCOUNTERCDSLBOID;
                                    AccountData.CTRANSFERCODE = InstructionISIN[0].CTRANSFERCODE;
                                    AccountData.TRANSFERTOCLIENTNAME = InstructionISIN[0].CCDSLBONAME;
                                }
                            }
                        }
                    }
                }

                // This check uses CurrFormState rather than the helper used above. When adding,
                // Save and Delete are enabled and four controls are disabled, overriding the
                // enable step done for non-empty holdings.
                if (operations.CurrFormState == FormStates.AddingNew)
                {
                    operations.SetEnable(ButtonType.Save, true);
                    operations.SetEnable(ButtonType.Delete, true);

                    c51ad02796433b6a66c7cb815dec6516e.IsEnabled = false;
                    c84a17cacaa326c2c01217643361b51cf.IsEnabled = false;
                    c02bb43b1a3502fdd05831efc28313fad.IsEnabled = false;
                    c8dd26621649454dbf7b328f5926c86bc.IsEnabled = false;
                }

                if (AccountData != null)
                {
                    // Flag "3" blocks the instruction: after the message the form is reset to an
                    // empty record owned by the current login, with empty holdings and ISIN lists
                    // and a cleared BOID.
                    if (AccountData.CSTATUSFLAG == "3")
                    {
                        ShowInformation("SA_CANNOT_INSTR_T003");
                        AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
                        HoldingList = new List<InstructionBOHoldingSC>();
                        InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                        cfd55087e7f3993e50a7d9234f15c7158.BOID = null;
                    }
                }

                // Same reset as above, with its own message, for flag "8".
                if (AccountData != null)
                {
                    if (AccountData.CSTATUSFLAG == "8")
                    {
                        ShowInformation("SA_CANNOT_INSTR_T005");
                        AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
                        HoldingList = new List<InstructionBOHoldingSC>();
                        InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                        cfd55087e7f3993e50a7d9234f15c7158.BOID = null;
                    }
                }

                // The balance is nullable, and null fails both comparisons, so it falls through to
                // the last branch. For example, -250 gives "-250 [Dr]" in red, 250 gives "250
                // [Cr]" in blue, and 0 or null gives "0.00" in red.
                if (AccountData.NLEDGERBALANCE < 0)
                {
                    AccountData.CLEDGERBALANCE = $"{AccountData.NLEDGERBALANCE} [Dr]";
                    txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NLEDGERBALANCE > 0)
                {
                    AccountData.CLEDGERBALANCE = $"{AccountData.NLEDGERBALANCE} [Cr]";
                    txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (AccountData.NLEDGERBALANCE == 0 || AccountData.NLEDGERBALANCE == null)
                {
                    AccountData.CLEDGERBALANCE = "0.00";
                    txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }

                // Same formatting and colours as the ledger balance, applied to the CDSL ledger
                // balance and its text box.
                if (AccountData.NCDSLLEDGERBAL < 0)
                {
                    AccountData.CCDSLLEDGERBAL = $"{AccountData.NCDSLLEDGERBAL} [Dr]";
                    txtCdslLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NCDSLLEDGERBAL > 0)
                {
                    AccountData.CCDSLLEDGERBAL = $"{AccountData.NCDSLLEDGERBAL} [Cr]";
                    txtCdslLedgerBalance.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (AccountData.NCDSLLEDGERBAL == 0 || AccountData.NCDSLLEDGERBAL == null)
                {
                    AccountData.CCDSLLEDGERBAL = "0.00";
                    txtCdslLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
        }

        /// <summary>
        /// Loads the lookup data: combo sources are read by key from the container, and the
        /// transfer reasons list from type slot 0. The PRODUCTTYPE source is kept in
        /// _ComboBoxSource rather than bound here.
        /// </summary>
        private void _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted(object sender, GetAccountClosingDefaultDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            var list = Decompressor.DeSerialize(e.Result);

            cmbTransferFilter.ItemsSource = list.GetSourceOfKey<ComboBoxSource>("TRANFILTER");
            _ComboBoxSource = list.GetSourceOfKey<ComboBoxSource>("PRODUCTTYPE");

            cmbReason.ItemsSource = list.GetSourceOfKey<ComboBoxSource>("REASON");
            batchgrid = list.GetSourceOfType<List<AcTransferReasonSC>>(0);
        }

        /// <summary>
        /// The call's user state must be a bool; the unboxing cast throws on anything else. False
        /// means a browse lookup that always opens the popup. True means a typed DP id that is
        /// resolved directly when exactly one row matches.
        /// </summary>
        private void _HelpersSrvClient_GetNSDLDPDetailsCompleted(object sender, GetNSDLDPDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var res = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);

            // In browse mode only a null reply shows the message; an empty list still opens the
            // popup.
            if ((bool)e.UserState == false)
            {
                _NSDLDetails = res;
                if (_NSDLDetails == null)
                {
                    ShowInformation("No matching details found..!");
                }
                else
                {
                    if (WindowType == WindowType.Search)
                    {
                        ShowSearch(_NSDLDetails, "CHECK THE SELECTION AND CLICK OK");
                    }
                    else
                    {
                        ShowSearch(_NSDLDetails);
                    }
                }
            }
            else
            {
                if (res == null || res.Count == 0)
                {
                    ShowInformation("No matching details found..!");
                    // Passing null to the DPID handler is how a failed typed lookup is reported to
                    // it.
                    cdFaDPID_CustomEventOnDPIDChanged(null);
                }
                else if(res.Count > 1)
                {
                    _NSDLDetails = res;
                    if (WindowType == WindowType.Search)
                    {
                        ShowSearch(_NSDLDetails, "CHECK THE SELECTION AND CLICK OK");
                    }
                    else
                    {
                        ShowSearch(_NSDLDetails);
                    }
                }
                else
                {
                    // A single match skips the popup and goes straight to the DPID handler.
                    cdFaDPID_CustomEventOnDPIDChanged(res[0]);
                }
            }
        }

        /// <summary>
        /// Shows the client list for selection; only a null reply shows the no-match message, and
        /// an empty list still opens the popup.
        /// </summary>
        private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            var res = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
            _ClientList = res;
            if (_ClientList == null)
            {
                ShowInformation("No matching details found..!");
            }
            else
            {
                if (WindowType == WindowType.Search)
                {
                    ShowSearch(_ClientList, "CHECK THE SELECTION AND CLICK OK");
                }
                else
                {
                    ShowSearch(_ClientList);
                }
            }
        }

        /// <summary>
        /// Resolves the transfer-to BO name. On a service error the entered BO id is cleared. When
        /// nothing matches, the name falls back to transferToClientName, and a warning appears only
        /// if c51ad02796433b6a66c7cb815dec6516e is checked.
        /// </summary>
        private void _MastersSrvClient_GettransfertoBoNameCompleted(object sender, GettransfertoBoNameCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                AccountData.TRANSFERTOCLIENTID = null;
                return;
            }

            var res = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<AcTranferToBOName>(0);
            if (res != null)
            {
                AccountData.TRANSFERTOCLIENTNAME = res.CCLIENTNAME;
            }
            else
            {
                if (c51ad02796433b6a66c7cb815dec6516e.IsChecked == true)
                {
                    ShowInformation("SA_WRONG_INSTR_3048");
                }

                AccountData.TRANSFERTOCLIENTNAME = transferToClientName;
            }
        }

        /// <summary>
        /// Exactly one match fills the client fields and moves on to the freeze and ledger check. A
        /// null, empty or multi-row reply instead opens a popup so the user picks the account.
        /// </summary>
        private void _MastersSrvClient_GetBoDetailsCompleted(object sender, GetBoDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            
            var res = Decompressor.DeSerialize<List<ACTranfClientDetailsSC>>(e.Result);
            if (res != null)
            {
                if (res.Count == 1)
                {
                    AccountData.CCLIENTBOID = res[0].CCLIENTBOID;
                    AccountData.CCLIENTNAME = res[0].CCLIENTNAME;
                    AccountData.NTRANNO = res[0].NTRANNO;
                    // Set back to true because the chained call keeps the form busy until its own
                    // handler clears it.
                    IsLoading = true;
                    _MastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, Extensions.GetCurrentFormState(operations), null);
                }
                else
                {
                    _ClientDet = res;
                    ShowSearch(_ClientDet, "Please Select Account/Sub-Account Number For Client Account");
                }
            }
            else
            {
                _ClientDet = res;
                ShowSearch(_ClientDet, "Please Select Account/Sub-Account Number For Client Account");
            }
        }

        /// <summary>
        /// The reply is read by position. A non-blank entry 0 is a blocking message and nothing
        /// loads. Otherwise entry 1 equal to "Y" shows a notice first and loads the transfer
        /// details only after it is dismissed, and any other value loads them at once.
        /// </summary>
        private void _MastersSrvClient_GetBOFreezeLederBalCompleted(object sender, GetBOFreezeLederBalCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            List<string> checkResult = e.Result;
            if (!string.IsNullOrWhiteSpace(checkResult[0]))
            {
                ShowInformation(checkResult[0]);
            }
            else
            {
                if (checkResult[1] == "Y")
                {
                    ShowInformation(App.CNF.GetMessage("Transfer only Available Qty").Replace("!", ""),
                    delegate ()
                    {
                        _MastersSrvClient.GetAccountClosingTransferDetailsAsync(NavigationParameter.ToTuple().Item1, null);
                    });
                }
                else
                {
                    _MastersSrvClient.GetAccountClosingTransferDetailsAsync(NavigationParameter.ToTuple().Item1, null);
                }
            }
        }

        /// <summary>
        /// A blank name means the DP id is not valid: the id and name are cleared, and the message
        /// callback returns focus to the DP id field.
        /// </summary>
        private void Transaction_GetNSDLDPNameCompleted(object sender, GetNSDLDPNameCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            if (!string.IsNullOrWhiteSpace(e.Result))
            {
                AccountData.CDPNAME = e.Result;
            }
            else
            {
                AccountData.CDPID = null;
                AccountData.CDPNAME = null;
                ShowInformation(App.CNF.GetMessage("NOT VALID NSDL DEPOSITORY!"), FocusNSDLDPId);
            }
        }
        #endregion

        #region CRUD
        /// <summary>
        /// Also sets grid editing and the hint text as a side effect, so calling it switches the
        /// screen between approval and edit modes. The "!" is stripped from the configured message
        /// before the title is built.
        /// </summary>
        public string GetTitle()
        {
            if(WindowType == WindowType.Approval)
            {
                c14bfc236f9f75291b741888b5e95fb0e.AllowEditing = DefaultBoolean.False;
                TitleHint = "CTRL+R To Remove An ISIN";
                return App.CNF.GetMessage("Title_ApproveDetails").Replace("!","") + " " + TitleName;
            }
            else
            {
                c14bfc236f9f75291b741888b5e95fb0e.AllowEditing = DefaultBoolean.True;
                TitleHint = "REM. Holdings To Add An ISIN  | PGUP-PGDN To @ Client";
                return App.CNF.GetMessage("Details").Replace("!", "") + " " + TitleName;
            }
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Until this runs the toolbar has no handlers; Search is routed to fnGetBODetails.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.AddFunc = IUC_Add;
            operations.EditFunc = IUC_Edit;
            operations.SaveFunc = Save;
            operations.DeleteFunc = DoDelete;
            operations.ValidateFunc = DoValidate;
            operations.CancelFunc = IUC_Cancel;
            operations.SearchFunc = fnGetBODetails;
        }

        #endregion CRUD
    }
}
