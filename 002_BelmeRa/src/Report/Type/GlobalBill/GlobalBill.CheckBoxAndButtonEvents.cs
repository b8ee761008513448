/*
 * Event handlers for the global bill report settings screen, a partial part of GlobalBill that
 * reads and writes the shared GlobalBillSC model. Check-box changes are screened in the Changing
 * event, where a conflicting option that is already ticked cancels the new value before it reaches
 * the model. Save turns the model's flags into one line of comma-separated KEY=Y/N pairs, writes
 * it out through UploadFileBLL and sends the returned file name to the layout service. Switching
 * between normal and advanced client entry flips IPMODE, after a confirmation dialog when client
 * data would be affected. Client search loads the client list from the service once, caches it in
 * NewClientDetails.ActualClients, and finishes in the completed handler.
 */
using AppControls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;

using DevExpress.Xpf.Editors;
using BelmeRa.Report.Controls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.BLL;

namespace BelmeRa.Report.Type.GlobalBill
{
    public partial class GlobalBill : BaseControl
    {
        #region Properties


        #endregion

        #region CheckBox CheckChanged

        private void chkHoldWithVal_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {

            // Nothing is screened while the model is missing or the new value is null. The sender
            // is cast to CheckEdit, so this handler must only be attached to CheckEdit controls,
            // and the branch is picked by the control's Name string.
            if (e.NewValue != null && GlobalBillSC != null)
            {
                _CurrentCheckEdit = (CheckEdit)sender;
                if (_CurrentCheckEdit.Name == "chkHoldWithVal")
                {
                    if ((bool)e.NewValue)
                    {
                        if (chkHoldWithOutVal.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Holding With Value or Holding With Zero Balance, Not Both");
                            // Setting IsCancel rejects the new value, so the box stays unticked
                            // and the bound model flag never changes; the early return skips any
                            // later branch work.
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkHoldWithOutVal")
                {
                    if ((bool)e.NewValue)
                    {
                        if (chkHoldWithVal.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Holding With Value or Holding With Zero Balance, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkHoldInfo")
                {
                    if ((bool)e.NewValue)
                    {
                        // The new check state goes straight through, so ticking enables the
                        // transaction-quantity date pickers and unticking disables and clears
                        // them.
                        DisTransQuantity((bool)e.NewValue);
                    }
                    else
                    {
                        DisTransQuantity((bool)e.NewValue);
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkFinance")
                {
                    if ((bool)e.NewValue)
                    {
                        // Finance is refused while Finance-Transaction is ticked, and separately
                        // while Easiest Holding is ticked, so at most one of these can be set
                        // through this handler.
                        if (chkFinanceST.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Finance and Finance-Transaction, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                        if (chkEasiestHold.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Finance and Easiest Holding, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkFinanceST")
                {
                    if ((bool)e.NewValue)
                    {
                        if (chkFinanceST.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Finance and Finance-Transaction, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkOption1")
                {
                    if ((bool)e.NewValue)
                    {
                        if (chkStaticTrans.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Show Static Transactions and Show All Transactions, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkOption2")
                {
                    if ((bool)e.NewValue)
                    {
                        if (chkFinanceST.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Finance and Finance-Transaction, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                else if (_CurrentCheckEdit.Name == "chkShowAllTrans")
                {
                    if ((bool)e.NewValue)
                    {
                        if (chkStaticTrans.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Show Static Transactions and Show All Transactions, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                        if (chkCashTrans.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Show Static Transactions and Show Cash Transactions, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;

                        }

                        if (chkShowNonFilterTrans.IsChecked.Value == true)
                        {
                            ShowInformation("Please check either Show Non Filter Transactions and Show All Transactions, Not Both");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }

                    // Runs only after none of the conflict checks above cancelled. Ticking enables
                    // the amount box and clears NFilterAmt. Unticking also clears NFilterAmt and
                    // ends with the box disabled, so no stale amount is kept.
                    if ((bool)e.NewValue)
                    {
                        txtnNFilterAmt.IsEnabled = true;
                        if (GlobalBillSC.NFilterAmt != null)
                            GlobalBillSC.NFilterAmt = null;
                    }
                    else
                    {
                        txtnNFilterAmt.IsEnabled = true;
                        if (GlobalBillSC.NFilterAmt == null && GlobalBillSC.NFilterAmt == null)
                            GlobalBillSC.NFilterAmt = null;
                        else
                            GlobalBillSC.NFilterAmt = null;
                        txtnNFilterAmt.IsEnabled = false;
                    }

                }

            }


        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shared by the chkHoldInfo branch to switch the transaction-quantity date range on or
        /// off. When enabled, both pickers are marked required through MyControlManager, which
        /// makes the range mandatory. When disabled, they are no longer required.
        /// </summary>
        private void DisTransQuantity(bool IsDis)
        {
            dtpTransquantityFromDate.IsEnabled = IsDis;
            dtpTransquantityToDate.IsEnabled = IsDis;
            MyControlManager.SetIsRequired(dtpTransquantityFromDate, IsDis);
            MyControlManager.SetIsRequired(dtpTransquantityToDate, IsDis);

            // Clearing happens only when disabling and only when a model exists. It resets the two
            // model dates these pickers feed and their text, so a range entered earlier is not
            // kept once the option is off.
            if (!IsDis)
            {
                if (GlobalBillSC != null)
                {
                    GlobalBillSC.dDigitalBounceMailFromDate = null;
                    GlobalBillSC.dDigitalBounceMailToDate = null;
                    dtpTransquantityFromDate.Text = null;
                    dtpTransquantityToDate.Text = null;
                }
            }
        }

        #endregion

        #region Button Click

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            string str = ","; // Split Character
            // There are 18 fixed keys, each mapped to "Y" only when its nullable flag is exactly
            // true, so null and false both give "N". For example, AccountInfo true and AccountAck
            // null start the line as "V.ACNOTCHRG=Y,V.TRSTACNOTCHRG=N".
            List<string> lstGlobal = new List<string> {  "V.ACNOTCHRG=" + ((GlobalBillSC.AccountInfo == true) ? "Y" : "N") + "",
                                                              "V.TRSTACNOTCHRG=" + ((GlobalBillSC.AccountAck == true) ? "Y" : "N") + "",
                                                             "V.HOLDACNOTPRTD=" + ((GlobalBillSC.PrintZeroBill == true) ? "Y" : "N") + "",
                                                             "V.PRINTALLAC=" + ((GlobalBillSC.PrintAllAC == true) ? "Y" : "N") + "",
                                                             "V.BILLSUMMARY=" + ((GlobalBillSC.IsBillSummary == true) ? "Y" : "N") + "",
                                                             "V.ISDEBBAL=" + ((GlobalBillSC.IsDebitBal == true) ? "Y" : "N") + "",
                                                             "V.ONLYTRUSTCHRG=" + ((GlobalBillSC.OnlyTrastCharged == true) ? "Y" : "N") + "",
                                                             "V.ALLTRANS=" + ((GlobalBillSC.AllTranst == true) ? "Y" : "N") + "",
                                                             "V.ONLYHOLDING=" + ((GlobalBillSC.HoldingWithValue == true) ? "Y" : "N") + "",
                                                             "V.HOLDWITHNULL=" + ((GlobalBillSC.HoldingWithoutValue == true) ? "Y" : "N") + "",
                                                             "V.ONLYFINANCE=" + ((GlobalBillSC.IsFinanceStatement == true) ? "Y" : "N") + "",
                                                             "V.ONLYFINANCESINGLE=" + ((GlobalBillSC.IsFinanceTranStatement == true) ? "Y" : "N") + "",
                                                             "V.EASIETHOLD=" + ((GlobalBillSC.EasiestHolding == true) ? "Y" : "N") + "",
                                                             "V.ISCLIENTLIST=" + ((GlobalBillSC.IsClientList == true) ? "Y" : "N") + "",
                                                             "V.OMITCLIENTADDRESS=" + ((GlobalBillSC.OmitClientAddress == true) ? "Y" : "N") + "",
                                                             "V.INCLUDEDIGITAL=" + ((GlobalBillSC.IncludeDigital == true) ? "Y" : "N") + "",
                                                             "V.ISPERMADDR=" + ((GlobalBillSC.IsPermAddr == true) ? "Y" : "N") + "",
                                                             "V.ISEXCLUDEAMC=" + ((GlobalBillSC.IsExcludeAmc == true) ? "Y" : "N") + ""
                                                       };
            string strConfig = string.Join(str, lstGlobal);
            strConfig = string.Join(Environment.NewLine, new string[] { strConfig });
            // The value returned by GenerateCSVFile is kept on the model in CFILENAME and is the
            // third argument passed to the layout save below.
            GlobalBillSC.CFILENAME = UploadFileBLL.GenerateCSVFile(strConfig);
            // The completed handler is attached before the async call so it is in place when the
            // service replies. The layout is identified by this control's cLayoutCode and
            // cLayoutName.
            MainReport.SaveLayoutDetailsCompleted += new EventHandler<SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
            MainReport.SaveLayoutDetailsAsync(this.cLayoutCode, this.cLayoutName, GlobalBillSC.CFILENAME);
        }

        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The clicked search edit's Name is passed on so that the search result is applied to
            // the field that asked for it.
            SearchBOClient(((MySimpleSearchEdit)sender).Name);
        }

        #endregion

        #region Checkbox Checked

        /// <summary>
        /// Switches client entry between the two modes stored in IPMODE. The toggle maps "NADV" to
        /// "ADV" and any other value, including null, to "NADV". The path taken depends on what
        /// would be lost: entered client range fields, clients chosen in the grid, or nothing.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            // The sender is kept in a field because the dialog callback runs later and needs to
            // know which box was toggled.
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            // If any of the four client range fields holds text, the switch waits for the user to
            // answer a confirmation dialog.
            if (!string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTNAME))
            {
                // Runs when the dialog closes. On yes, ticking chkNormal clears the client range
                // in both the model and the editors, plus the grid's client collection, while any
                // other box clears the date range and resets the model dates to default(DateTime).
                // The mode is flipped whichever answer is given, and the client fields are then
                // rebuilt.
                tap = (sender1, e1) =>
                {
                    if (MyMessageHelper.DialogResult == true)
                    {
                        if (_ChkNormalAdvancedSlider.Name == "chkNormal")
                        {
                            GlobalBillSC.CTOCLIENTID = null;
                            GlobalBillSC.CTOCLIENTNAME = null;
                            GlobalBillSC.CFROMCLIENTID = null;
                            GlobalBillSC.CFROMCLIENTNAME = null;
                            cedFromClientID.EditValue = null;
                            cedFromClientName.EditValue = null;
                            cedClToClientID.EditValue = null;
                            cedClToClientName.EditValue = null;
                            uDSControl1.UDSClientCollection = null;
                        }
                        else
                        {
                            rdgDateRange.SelectedIndex = -1;
                            dtpFromDate.EditValue = null;
                            dtpTodate.EditValue = null;
                            GlobalBillSC.DFROMDATE = default(DateTime);
                            GlobalBillSC.DTODATE = default(DateTime);
                        }
                        GlobalBillSC.IPMODE = GlobalBillSC.IPMODE == "NADV" ? "ADV" : "NADV";
                        SetClientFields();
                        ClientDetails_Loaded(null, null);
                    }
                    else
                    {
                        GlobalBillSC.IPMODE = GlobalBillSC.IPMODE == "NADV" ? "ADV" : "NADV";
                        SetClientFields();
                        ClientDetails_Loaded(null, null);
                    }
                    // The handler removes itself so it runs once for this dialog and does not fire
                    // again when a later message box closes.
                    MyMessageHelper.Closed -= tap;
                };
                // It is subscribed before ShowConfirmation so the Closed event cannot be missed.
                MyMessageHelper.Closed += tap;
                MyMessageBox objMessage = MyMessageHelper.ShowConfirmation(Consts.Messages.AdvNAdvModeConfirmationMessage);
                return;
            }
            else if (SelectedClients != null && SelectedClients.Count > 0)
            {
                // Clients are already chosen in the grid. A yes flips the mode and rebuilds the
                // client fields, while a no flips the mode only.
                tap = (sender1, e1) =>
                {
                    if (MyMessageHelper.DialogResult == true)
                    {
                        GlobalBillSC.IPMODE = GlobalBillSC.IPMODE == "NADV" ? "ADV" : "NADV";
                        SetClientFields();
                    }
                    else
                    {
                        GlobalBillSC.IPMODE = GlobalBillSC.IPMODE == "NADV" ? "ADV" : "NADV";
                    }
                    MyMessageHelper.Closed -= tap;
                };
                MyMessageHelper.Closed += tap;
                MyMessageHelper.ShowConfirmation(Consts.Messages.NGridClientConfirmationMessage);
                return;
            }
            else
            {
                // Nothing would be lost, so the mode flips at once with no dialog.
                GlobalBillSC.IPMODE = GlobalBillSC.IPMODE == "NADV" ? "ADV" : "NADV";
                SetClientFields();
            }
        }
        #endregion

        #region DateValidation

        /// <summary>
        /// Each validation starts as valid and rejects a value only when all of these hold: the
        /// change came from EditValue, the value is not null, IsBounceDigiMail is true, and a from
        /// date is stored on the model.
        /// </summary>
        private void DtpBounceMailFromDate_Validate(object sender, ValidationEventArgs e)
        {
            DateEdit dtpDateEdit = (DateEdit)sender;
            e.IsValid = true;
            e.ErrorContent = null;
            if (GlobalBillSC != null)
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
                {
                    if (e.Value != null)
                    {
                        if (GlobalBillSC.IsBounceDigiMail == true)
                        {
                            // Only the .Date parts are compared, so the time of day is ignored. An
                            // entered date one day before the stored dDigitalBounceMailFromDate
                            // fails, while the same day passes.
                            if (GlobalBillSC.dDigitalBounceMailFromDate != null && Convert.ToDateTime(e.Value).Date < GlobalBillSC.dDigitalBounceMailFromDate.Value.Date)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Select greater than equal to the From Date.";
                                return;
                            }
                        }

                    }
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
        #endregion

        #region Event Handlers

        private void UDSControl_OnRowDelete(object sender, BelmeRa.Report.Controls.DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                // Every selected client with the deleted row's cclientid is removed, so duplicates
                // go too. ToList copies the matches first, because removing from SelectedClients
                // while enumerating it directly would throw.
                var lstSelectedClient = e.Row as SelectedClientSC;
                if (SelectedClients != null)
                    SelectedClients.Where(p => p.cclientid == lstSelectedClient.cclientid).ToList().ForEach(s => SelectedClients.Remove(s));
            }
        }

        /// <summary>
        /// A change of DP selection clears the family, branch and group code and name pairs on the
        /// model. It also gives the grid a new empty collection, so no choices made under the
        /// previous selection remain.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (GlobalBillSC != null)
            {
                GlobalBillSC.CFROMFAMILYCODE = null;
                GlobalBillSC.CFROMFAMILYNAME = null;
                GlobalBillSC.CTOFAMILYCODE = null;
                GlobalBillSC.CTOFAMILYNAME = null;
                GlobalBillSC.CBRANCHCODE = null;
                GlobalBillSC.CBRANCHNAME = null;
                GlobalBillSC.CGROUPCODE = null;
                GlobalBillSC.CGROUPNAME = null;
                uDSControl1.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            }
        }

        #endregion

        #region Client Info

        /// <summary>
        /// To search the client info for the given search control
        /// </summary>
        private void SearchBOClient(string searchControlName)
        {
            // The client list is fetched from the service once and cached in
            // NewClientDetails.ActualClients; later searches use the cache. IsLoading stays set until
            // the completed handler runs.
            if (NewClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // The model's firm number, user name and financial year select the data. The
                // search control's name goes last and comes back as UserState in the completed
                // handler.
                MainReport.GetBoGlobSingleAsync(GlobalBillSC.NFIRMNUMBER, GlobalBillSC.UserName, GlobalBillSC.FinancialYear, searchControlName);
                return;
            }
            else
            {
                SetSelectedClients(searchControlName); // Search the client infromation
            }
        }

        /// <summary>
        /// Completes the first client search by filling the cache and resuming the search that
        /// started the call. IsLoading is cleared on every path.
        /// </summary>
        private void MainReport_GetBoGlobSingleCompleted(object sender, GetBoGlobSingleCompletedEventArgs e)
        {
            // On a service error the cache stays null, so the next search calls the service again.
            if (e.Error != null)
            {
                IsLoading = false;
                ExceptionType? retry = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            string searchControlName = e.UserState as string;

            // The result is deserialized into the client list through Decompressor. The list is
            // stored in the shared cache and handed by ref to the grid control before the search
            // continues.
            NewClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            uDSControl1.SetClientList(ref NewClientDetails.ActualClients);
            if (NewClientDetails.ActualClients != null)
            {
                SetSelectedClients(searchControlName);
            }
            else
            {
                // A null list shows the "no clients" message instead of searching, and the cache
                // stays null for the next attempt.
                ShowInformation(Consts.Messages.NoClientsToView);
            }
            IsLoading = false;
        }

        #endregion
    }
}
