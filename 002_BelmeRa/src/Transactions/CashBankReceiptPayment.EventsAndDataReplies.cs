/*
 * Validates the cash/bank receipt-payment window's editors, controls grid editing and applies
 * service replies to the shared Data object. Amount validation sets the header NDEBIT or NCREDIT
 * from the grid rows. Voucher date validation checks the date against the company lock date, the
 * master block dates and the selected series' month or date. Grid events decide which cells may be
 * edited and keep the detail layout and cash-account list tied to the current row. Service
 * completion handlers fill the lists and Data fields that the validators later read, such as
 * IsMasterDateBlocked, and clear IsLoading.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for CashBankReceiptPayment, whose view is built in CashBankReceiptPayment.InitializeComponentAndIBaseControl.cs
    /// </summary>
    public partial class CashBankReceiptPayment
    {
        #region Events


        private void TxtAmt_Validate(object sender, ValidationEventArgs e)
        {
            // An empty or whitespace amount leaves NDEBIT and NCREDIT as they were.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }


            // The total is recalculated only while the value is changing or when the editor loses
            // focus; other update sources skip it.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.EditorLostFocus)
            {



                // A cash payment window writes the total to NDEBIT; every other window type writes
                // it to NCREDIT.
                if (_windowType == WindowType.CashPayment)
                {
                    if (DgvCashBankList != null)
                    {
                        if (DgvCashBankList.Count > 0)
                        {

                            Dictionary<CashBankReceiptPaymentAccDetailsSC, RowState> dataList = null;

                            // GetRowStates returns each grid row keyed to its RowState; this debit
                            // branch enumerates rows in every state, unlike the credit branch
                            // below.
                            dataList = dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>();
                            if (dataList != null)
                            {
                                if (dataList.Count > 0)
                                {

                                    foreach (var item in dataList)
                                    {
                                        // Each pass reassigns NDEBIT, so the value kept is NAMOUNT
                                        // plus the debit amount of the last row enumerated; with
                                        // NAMOUNT 500 and rows of 100 then 200, NDEBIT ends at
                                        // 700.
                                        Data.NDEBIT = Data.NAMOUNT + item.Key.NDEBITAMOUNT;
                                    }
                                }
                                else
                                {
                                    Data.NDEBIT = Data.NAMOUNT;
                                }
                            }
                            else
                            {
                                Data.NDEBIT = Data.NAMOUNT;
                            }

                            // When editing a previous voucher, the cash-account combo is rebound
                            // from the account code in grid row 0.
                            if (crudControl.CurrFormState == FormStates.UpdatingPrevious)
                            {
                                BindCashAccountList(dgvCashBank.GetCellValue(0, "CACCOUNTCODE").ToString(), "PartyCashSundry_CMB");
                            }

                        }
                        else
                        {
                            // With no grid rows, the total is the header amount alone.
                            Data.NDEBIT = Data.NAMOUNT;
                        }
                    }
                    else
                    {
                        Data.NDEBIT = Data.NAMOUNT;
                    }


                }
                else
                {
                 

                    if (DgvCashBankList != null)
                    {
                        if (DgvCashBankList.Count > 0)
                        {
                            Dictionary<CashBankReceiptPaymentAccDetailsSC, RowState> dataList = null;

                            dataList = dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>();
                            if (dataList != null)
                            {
                                if (dataList.Count > 0)
                                {
                                    // Rows marked D are left out here, so they never feed NCREDIT.
                                    foreach (var item in dataList.Where(x => x.Value != RowState.D))
                                    {
                                        // As in the debit branch, each pass reassigns NCREDIT, so
                                        // only the last non-D row's credit amount is added to
                                        // NAMOUNT.
                                        Data.NCREDIT = Data.NAMOUNT + item.Key.NCREDITAMOUNT;
                                    }
                                }
                                else
                                {
                                    Data.NCREDIT = Data.NAMOUNT;
                                }
                            }
                            else
                            {
                                Data.NCREDIT = Data.NAMOUNT;
                            }

                            if (crudControl.CurrFormState == FormStates.UpdatingPrevious)
                            {
                                BindCashAccountList(dgvCashBank.GetCellValue(0, "CACCOUNTCODE").ToString(), "PartyCashSundry_CMB");
                            }


                        }
                        else
                        {
                            Data.NCREDIT = Data.NAMOUNT;
                        }
                    }
                    else
                    {
                        Data.NCREDIT = Data.NAMOUNT;
                    }
                }
            }
        }



        private void DtpVoucherDate_Validate(object sender, ValidationEventArgs e)
        {
            // Date checks run only when crudControl exists, the form is not in View state, and a
            // cash/bank code (CBCODE) has been chosen.
            if (crudControl != null)
            {
                if (crudControl.CurrFormState != FormStates.View)
                {
                    //validate voucherdate check less than Company Blockdate (or) not
                    if (!string.IsNullOrWhiteSpace(Data.CBCODE))
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            // A date that fails CheckLockedDate is marked invalid. The message box
                            // appears only while the value is changing, so focus-loss validation
                            // does not show it again.
                            if (!CheckLockedDate(Convert.ToDateTime(e.Value)))
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Voucher has Entered on the Blocked Date.\nDates must be after the Block Date !";

                                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                                {
                                    ShowInformation("Voucher has Entered on the Blocked Date.\nDates must be after the Block Date !");
                                }

                            }
                        }

                       

                        // IsMasterDateBlocked is filled by the GetCashBankDetails reply; until
                        // then this check is skipped, and it applies only while adding a new
                        // voucher.
                        if (IsMasterDateBlocked != null)
                        {
                            if (crudControl.CurrFormState == FormStates.AddingNew)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    DateTime vouchDate = Convert.ToDateTime(e.Value);
                                    BlockDateSC objBlockDate = null;

                                    if (_windowType == WindowType.CashPayment)
                                    {
                                        // Only the block entry with firm number 0 is used; a
                                        // payment window looks up type P and compares against
                                        // DCBRECDATE, while other windows look up type R and
                                        // compare against DCBPAYDATE.
                                        objBlockDate = IsMasterDateBlocked.Where(x => x.CTYPE == "P" && x.NFIRMNUMBER == 0).FirstOrDefault();
                                        if (objBlockDate != null)
                                        {
                                            if (objBlockDate.DCBRECDATE != null)
                                            {

                                                // Only the date parts are compared, so the time of
                                                // day never affects the result.
                                                if (vouchDate.Date < objBlockDate.DCBRECDATE.Value.Date)
                                                {
                                                    e.IsValid = false;
                                                    e.ErrorContent = "You cannot change the Older Date than" + objBlockDate.DCBRECDATE.Value.Date;
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        objBlockDate = IsMasterDateBlocked.Where(x => x.CTYPE == "R" && x.NFIRMNUMBER == 0).FirstOrDefault();
                                        if (objBlockDate != null)
                                        {
                                            if (objBlockDate.DCBPAYDATE != null)
                                            {

                                                if (vouchDate.Date < objBlockDate.DCBPAYDATE.Value.Date)
                                                {
                                                    e.IsValid = false;
                                                    e.ErrorContent = "You cannot change the Older Date than" + objBlockDate.DCBPAYDATE.Value.Date;

                                                }

                                            }
                                        }
                                    }
                                }
                            }


                        }

                        // Series type M requires the voucher month to match CSERIESMONTH, and type
                        // N requires the voucher date to equal DSERIESDATE; any other series type
                        // skips both checks.
                        string cSeriesType = Data.CSERIESTYPE;

                        if (cSeriesType == "M")
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                // The month is read from characters 3–4 of the dd/MM/yyyy text;
                                // day 15 of month 3 gives "15/03/…", so "03" becomes 3 and is
                                // compared with CSERIESMONTH converted to an integer.
                                if (Convert.ToInt32(Convert.ToDateTime(e.Value).ToString("dd/MM/yyyy").Substring(3, 2)) != Convert.ToInt32(Data.CSERIESMONTH))
                                {
                                    e.IsValid = false;

                                    e.ErrorContent = "Voucher Month and Selected Series Month Not Match ! \n Please Select Correct Series Month";
                                    if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                                    {
                                        ShowInformation("Voucher Month and Selected Series Month Not Match ! \nPlease Select Correct Series Month");
                                    }


                                }
                            }
                        }
                        else if (cSeriesType == "N")
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                // The dates are compared as formatted strings; when DSERIESDATE is
                                // null the right side is null, so every voucher date fails the
                                // check.
                                if (Convert.ToDateTime(e.Value).ToString("dd/MM/yyyy") != Data.DSERIESDATE?.ToString("dd/MM/yyyy"))
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Voucher date and Selected Series date not match!";

                                    if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                                    {
                                        ShowInformation("Voucher date and Selected Series date not match!");
                                    }

                                }
                            }
                        }

                    }
                }
            }
        }
        
        private void DgvCashBank_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                // The as cast yields null for an item of any other type.
                var data = e.NewItem as CashBankReceiptPaymentAccDetailsSC;

                // The cash-account combo list is rebound to the account code of the newly current
                // row.
                BindCashAccountList(data.CACCOUNTCODE, "PartyCashSundry_CMB");
                // The detail layout binds to the same row object as the grid, so edits made in
                // either place change that row.
                layDetail.DataContext = data;
            }
        }

        private void BtnVoucherSeries_Click(object sender, RoutedEventArgs e)
        {
            // The series master form is opened through the MDI menu view model rather than shown
            // directly.
            VoucherSeriesMaster frm = new VoucherSeriesMaster();
            ((MainMDI)MDI).MenuViewModel.GenerateForm(frm, 402);
        }

        private void DgvCashBankView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            CashBankReceiptPaymentAccDetailsSC selectedAccDetails = dgvCashBank.CurrentItem as CashBankReceiptPaymentAccDetailsSC;

            // The cash-account columns are blocked when mDebitIds is "0", or when mCreditIds is
            // "0"; otherwise they can be edited.
            if (e.Column.FieldName == "CCASHACCOUNTCODE" | e.Column.FieldName == "CCASHACCOUNTNAME")
            {
                if (mDebitIds == "0")
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
                else if (mDebitIds != "0")
                {
                    if (mCreditIds == "0")
                    {
                        e.Cancel = true;
                        e.Handled = true;
                    }
                    else
                    {
                        e.Cancel = false;
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Cancel = false;
                    e.Handled = true;
                }
            }

            // Amount cells follow the row's CDEBITCREDIT: with no side set, both are locked; "C"
            // locks the debit cell and "D" locks the credit cell. Each return keeps a cancelled
            // editor from being reopened by a later check.
            if (selectedAccDetails != null)
            {

                if (string.IsNullOrWhiteSpace(selectedAccDetails.CDEBITCREDIT))
                {
                    if (e.Column.FieldName == "NDEBITAMOUNT" || e.Column.FieldName == "NCREDITAMOUNT")
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (e.Column.FieldName == "NDEBITAMOUNT")
                {
                    if (selectedAccDetails.CDEBITCREDIT == "C")
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                if (e.Column.FieldName == "NCREDITAMOUNT")
                {
                    if (selectedAccDetails.CDEBITCREDIT == "D")
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        private void TxtChequeNo_Validate(object sender, ValidationEventArgs e)
        {
            // Reacts only while the cheque number is changing, not when focus leaves the field.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                // Guarantees at least one grid row exists before the account code editor is opened
                // on it.
                if(DgvCashBankList.Count == 0)
                {
                    dgvCashBankView.AddNewEmptyRow(null);
                }

                dgvCashBank.IsEnabled = true;
                dgvCashBankView.ShowEditor("CACCOUNTCODE");
            }
        }

        private void ChkAmc_Validate(object sender, ValidationEventArgs e)
        {
            // Only cash payment windows move focus into the grid from this check box.
            if (_windowType == WindowType.CashPayment)
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    dgvCashBank.IsEnabled = true;
                    if (DgvCashBankList.Count == 0)
                    {
                        // Editing is started before the empty row is added, so the account code
                        // editor opens on that new row.
                        dgvCashBankView.BeginEditExtended();

                        dgvCashBankView.AddNewEmptyRow(null);

                        dgvCashBankView.ShowEditor("CACCOUNTCODE");
                    }
                    else
                    {
                        // Focuses the last row by setting the handle to Count - 1; with three
                        // rows, the handle is 2.
                        dgvCashBankView.FocusedRowHandle = DgvCashBankList.Count - 1;
                        dgvCashBankView.ShowEditor("CACCOUNTCODE");
                    }
                }
            }
        }

        #endregion

        #region Events For Services



        private void _TransactionsSrvClient_GetCashBankDetailsCompleted(object sender, GetCashBankDetailsCompletedEventArgs e)
        {
            // IsLoading is cleared before the error check, so both the error and success paths
            // leave it off.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // The reply is a compressed, serialized ListContainer; each list is taken from slot 0
            // of its own type.
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);

            currentSeries = container.GetSourceOfType<List<SeriesSC>>(0);
            narrationMaster = container.GetSourceOfType<List<NarrationMasterSC>>(0);
            currentCashBank = container.GetSourceOfType<List<CashBankSC>>(0);
            // Once IsMasterDateBlocked is set, the block-date check in voucher date validation
            // becomes active.
            IsMasterDateBlocked = container.GetSourceOfType<List<BlockDateSC>>(0);

            // PopulateOthers runs only after all four lists have been assigned.
            PopulateOthers();

            // The voucher is tagged with the current firm number after the reply has been applied.
            Data.NFIRMNUMBER = Company.CurrentFirmNumber;
        }

        private void _TransactionsSrvClient_GetCBSeriesSearchFilterCompleted(object sender, GetCBSeriesSearchFilterCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var container = Decompressor.DeSerialize<ListContainer>(e.Result);

            cashBankSeriesSearch = container.GetSourceOfType<List<CashBankReceiptPaymentFilterSC>>(0);
            // The search results are copied into an observable collection, which replaces
            // CurrCBSeiresSearch as a whole.
            CurrCBSeiresSearch= cashBankSeriesSearch.ToObservableCollection();
              
        }



        private void _TransactionsSrvClient_GetCashBankDataCompleted(object sender, GetCashBankDataCompletedEventArgs e)
        {
          
            // Unlike the other handlers, IsLoading is cleared in the error branch and again at the
            // end, so it stays set until BindChequeNoList has run.
            if (e.Error != null)
            {

                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                this.IsLoading = false;
                return;
            }

            var result = e.Result;

            if (result != null)
            {
                this.Data.CSERIESMONTH = result.CSERIESMONTH;
                this.Data.CSERIESTYPE = result.CSERIESTYPE;
                this.Data.CBRANCHCODE = result.CBRANCHCODE;
                this.Data.CBRANCHNAME = result.CBRANCHNAME;
                this.Data.CBANKCODE = result.CBANKCODE;
                this.Data.CBANKNAME = result.CBANKNAME;
                this.Data.DSERIESDATE = result.DSERIESDATE;
                // For series type N, both the series date and the voucher date are taken from the
                // reply's voucher date, replacing the DSERIESDATE copied just above; the type N
                // date check then compares against this value.
                if(this.Data.CSERIESTYPE=="N")
                {
                    this.Data.DSERIESDATE = result.DVOUCHERDATE;
                    this.Data.DVOUCHERDATE = result.DVOUCHERDATE;
                }

                // Editing a previous voucher clears the voucher number; otherwise the reply's
                // number is used only when mIsInitialSeriesNo is true, and the current number is
                // kept in all other cases.
                if (crudControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    this.Data.NVOUCHERNO = null;
                }
                else if (mIsInitialSeriesNo == true)
                {
                    this.Data.NVOUCHERNO = result.NVOUCHERNO;
                }

                // A series that carries a bank code locks the cash/bank combo to that bank; a
                // series without one unlocks it.
                if (!string.IsNullOrWhiteSpace(this.Data.CBANKCODE))
                {
                    cboCashBank.IsEnabled = false;
                }
                else
                {
                    cboCashBank.IsEnabled = true;
                }
            }
            else
            {
                // A null reply clears the series and bank fields and the voucher number, but
                // leaves the branch fields and the series date unchanged.
                this.Data.CSERIESMONTH = null;
                this.Data.CSERIESTYPE = null;
                this.Data.CBANKCODE = null;
                this.Data.CBANKNAME = null;
                this.Data.NVOUCHERNO = null;
            }
            // The cheque number list is rebound whether or not the reply carried data.
            this.BindChequeNoList();
            this.IsLoading = false;
        }




        #endregion



    }
}
