/*
 * Form-side helpers for a cash/bank receipt or payment voucher screen: they fill the shared Data
 * object from combo selections and grid rows, and start asynchronous service requests that set
 * IsLoading and return right away. Selections cascade: a firm change refilters the series and
 * cash/bank combos and requests series again; a series choice sets CBCODE and requests the bank
 * list; a cash/bank choice sets the bank fields and requests its ledger balance. Grid edits feed
 * account, branch and contra-entry values back into Data. SetParamCashBank gathers the voucher
 * type, form state and a per-row validation text into one parameter object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Data;
using DevExpress.Printing.Native;
using DevExpress.Xpf.Editors.Internal;
using DevExpress.Xpf.Grid;
using BelmeRa.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;
using AppControls;
using BelmeRa.BLL;
using System.Data;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Spreadsheet;
using BelmeRa.DataControls;
using Newtonsoft.Json;

namespace BelmeRa.Transactions
{
    public partial class CashBankReceiptPayment : BaseControl
    {
        /// <summary>
        /// Builds the parameter and also stores it in ufileparam; TYPE is "Receipt" only for the
        /// CashBankReceipt series tag and "Payment" for every other tag.
        /// </summary>
        private CashBankReceiptParam SetParamCashBank()
        {
            // When the form state is "Cancel", FILENAME is empty and Validation_Acc is not called,
            // so the grid is not scanned and Data.CCONTRAENTRY keeps its value.
            ufileparam = new CashBankReceiptParam()
            {
                NFIRMNUMBER = cboDP.SelectedFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                TYPE = (CurrSeriesTag == (int)Series.CashBankReceipt) ? "Receipt" : "Payment",
                UACT = crudControl.GetCurrentFormState(),
                FILENAME = crudControl.GetCurrentFormState() == "Cancel" ? "" : Validation_Acc(),
                VOUCHERNUMBER = this.Data.CDOCNUMBER
            };
            return ufileparam;
        }

        /// <summary>
        /// Returns one Validation_AccMessage line per selected grid row, joined with newlines, or
        /// an empty string when no row is selected; as a side effect it copies the contra flag of
        /// the first row not in state D into Data.
        /// </summary>
        private string Validation_Acc()
        {
            string msg = string.Empty;
            Dictionary<CashBankReceiptPaymentAccDetailsSC, RowState> rowstate = null;
            // In OnTextChange state every item of DgvCashBankList is taken, unchanged ones
            // included, with its state parsed from its own RowState string; Enum.Parse throws if
            // that string is not a RowState name.
            if (this.crudControl.CurrFormState == FormStates.OnTextChange)
            {
                rowstate = DgvCashBankList.ToDictionary(x => x, y => (RowState)Enum.Parse(typeof(RowState), y.RowState));
            }
            else
            {
                // In other states the grid view supplies the states and Unchanged rows are
                // dropped, so only rows that were touched produce messages.
                rowstate = dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>(true)
                    .Where(x => x.Value != RowState.Unchanged)
                    .ToDictionary(x => x.Key, y => y.Value);
            }
            // The break keeps just the first qualifying row in dictionary order; if every row is
            // in state D the flag is left as it was.
            foreach (var c in rowstate.Where(x => x.Value != RowState.D))
            {
                Data.CCONTRAENTRY = c.Key.CCOLCONTRAENTRY;
                break;
            }
            // Rows in state D are still passed to Validation_AccMessage; only the contra-flag pick
            // above skips them.
            if (rowstate.Count > 0)
            {
                msg = string.Join(Environment.NewLine, rowstate.Select(x => Validation_AccMessage(x.Value, x.Key)).ToArray());
            }
            return msg;
        }

        /// <summary>
        /// The method returns at once; the bank list for Data.CBCODE arrives asynchronously while
        /// IsLoading is set.
        /// </summary>
        void GetBankList()
        {
            this.IsLoading = true;
            _TransactionsSrvClient.GetCashBankDataAsync(this.Data);
        }

        /// <summary>
        /// A blank or whitespace bank code sends no request and leaves IsLoading untouched.
        /// </summary>
        private void GetCashBankBalance(string bankCode, string bankType)
        {
            if (!string.IsNullOrWhiteSpace(bankCode))
            {
                this.IsLoading = true;
                _TransactionsSrvClient.GetLedgerBalanceAsync(this.Data.NFIRMNUMBER, bankCode, Company.Current.CFINANCIALYEAR, bankType);
            }
        }

        /// <summary>
        /// The whole navigation bar follows isEnable; individual buttons are then adjusted by form
        /// state, and only when Data exists.
        /// </summary>
        private void EnableNavigation(bool isEnable)
        {
            MyControlManager.IsEnabled(this, nameof(NavigationBar), isEnable);
            if (Data != null)
            {
                if (this.crudControl.CurrFormState == FormStates.OnNavigationMove)
                {
                    // In OnNavigationMove only btnFirst follows the argument; Prev, Last and the
                    // cash/bank combo are switched off whatever isEnable is.
                    btnFirst.IsEnabled = isEnable;
                    btnPrev.IsEnabled = false;
                    cboCashBank.IsEnabled = false;
                    btnLast.IsEnabled = false;
                }
                else if (this.crudControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // In UpdatingPrevious these are switched on regardless of isEnable;
                    // btnLastBalance is only turned on for the payment series and is not turned
                    // off here.
                    btnPrev.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    cboCashBank.IsEnabled = true;
                    if (this.CurrSeriesTag == (int)Series.CashBankPayment)
                    {
                        btnLastBalance.IsEnabled = true;
                    }
                }
                else if (this.crudControl.CurrFormState == FormStates.AddingNew)
                {
                    btnLast.IsEnabled = true;
                }

            }
        }

        /// <summary>
        /// Prepares financial year, firm number and series tag on Data, then requests cash/bank
        /// details, passing the result of CreateCopy rather than Data itself.
        /// </summary>
        private void InitializeData()
        {
            this.IsLoading = true;
            this.Data.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            // When CMultipleDp is not "Y" the firm comes from cboDP; otherwise firm number 0 is
            // sent.
            if (Company.Parameters.CMultipleDp != "Y")
            {
                this.Data.NFIRMNUMBER = cboDP.SelectedFirmNumber;
            }
            else
            {
                this.Data.NFIRMNUMBER = 0;
            }
            this.Data.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            // The receipt series gets tag "4" and any other series "1"; SetDoucmentId puts this
            // tag at the front of CDOCNUMBER.
            this.Data.CSERIESTAG = this.CurrSeriesTag == (int)Series.CashBankReceipt ? "4" : "1";
            _TransactionsSrvClient.GetCashBankDetailsAsync(this.Data.CreateCopy());
        }

        private void GetOthers()
        {
            // The document number has to be set before the request because Data is sent as it
            // stands.
            SetDoucmentId();
            this.IsLoading = true;
            _TransactionsSrvClient.GetCashBankOtherDetailsAsync(this.Data);
        }

        /// <summary>
        /// Limits both combos to entries whose NFIRMNUMBER equals Data's, the series sorted by
        /// CBNAME; a null cache leaves that combo's items unchanged.
        /// </summary>
        private void PopulateOthers()
        {
            if (currentSeries != null)
            {
                cboSeries.ItemsSource = currentSeries.Where(x => x.NFIRMNUMBER == this.Data.NFIRMNUMBER).ToList().OrderBy(x => x.CBNAME);
            }
            if (currentCashBank != null)
            {
                cboCashBank.ItemsSource = currentCashBank.Where(x => x.NFIRMNUMBER == this.Data.NFIRMNUMBER).ToList();
            }

        }

        /// <summary>
        /// With a branch selected, only groups of that branch are offered; otherwise every group in
        /// lstGroups is shown.
        /// </summary>
        private void FillAccountList()
        {
            if (!string.IsNullOrWhiteSpace(selectedBranchName))
            {
                var cls1 = lstGroups.ToList().Where(x => x.CBRANCHNAME == selectedBranchName).ToList();
                InitializeSearchPanel(cls1, "CGROUPCODE;CGROUPNAME;CBRANCHCODE;CBRANCHNAME");
                return;
            }
            InitializeSearchPanel(lstGroups, "CGROUPCODE;CGROUPNAME;CBRANCHCODE;CBRANCHNAME");
        }

        private void InitializeSearchPanel(object itemsSource, string columns)
        {
            SearchPanel.Initialize(itemsSource, columns);
            SearchPanel.ShowSearchPanel();
        }

        void CboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // This first call filters with the firm number Data already holds; Data's firm is
            // replaced by the combo's only while adding or updating, after which the lists are
            // filtered again and series are requested.
            PopulateOthers();
            if (((DpComboEdit)sender).SelectedCompany != null)
            {
                if (this.crudControl.CurrFormState == FormStates.AddingNew || this.crudControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    this.Data.NFIRMNUMBER = ((DpComboEdit)sender).SelectedFirmNumber;
                    PopulateOthers();
                    GetSeries();
                }
            }
        }

        void CboSeries_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // isCheck decides where the series choice is handled: here when it is not "IGNORE",
            // and in CboSeries_Validate when it is.
            if (isCheck != "IGNORE")
            {
                var cls = cboSeries.SelectedItem as SeriesSC;
                if (cls != null)
                {
                    this.Data.CBCODE = cls.CBCODE;
                    GetBankList();
                }
            }
        }

        void CboSeries_Validate(object sender, ValidationEventArgs e)
        {
            if (isCheck == "IGNORE")
            {
                // In IGNORE mode only ValueChanging validations act; valisben is set even when no
                // series item is selected.
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    valisben = true;
                    var cls = cboSeries.SelectedItem as SeriesSC;
                    if (cls != null)
                    {
                        this.Data.CBCODE = cls.CBCODE;
                        GetBankList();
                    }
                }
            }
        }

        /// <summary>
        /// Copies code and name into Data, requests that account's balance as type "Bank A/c", and
        /// keeps the group code of the first cached entry with the same bank code in borowGroup.
        /// </summary>
        void CboCashBank_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var cls = cboCashBank.SelectedItem as CashBankSC;
            if (cls != null)
            {
                this.Data.CBANKCODE = cls.CBANKCODE;
                this.Data.CBANKNAME = cls.CBANKNAME;
                GetCashBankBalance(this.Data.CBANKCODE, "Bank A/c");

                var clsList = currentCashBank.Where(x => x.CBANKCODE == this.Data.CBANKCODE).FirstOrDefault();
                borowGroup = clsList.CGROUPCODE;
            }
        }

        void SetDoucmentId()
        {
            // CDOCNUMBER is built only while adding new with CBCODE set, always tag plus 13
            // characters. Example: tag "4", CBCODE "AB", voucher 123 gives "4" + "AB   " +
            // "0000123" = "4AB   0000123".
            if (this.Data.CBCODE != null && (this.crudControl.CurrFormState == FormStates.AddingNew))
            {
                if (this.Data.CBCODE.Trim().Length <= 5)
                {
                    this.Data.CDOCNUMBER = this.Data.CSERIESTAG + this.Data.CBCODE.Trim().PadRight(5, ' ').Substring(0, 5) + Convert.ToString(this.Data.NVOUCHERNO).Trim().PadLeft(7, '0').Substring(0, 7);
                }
                else
                {
                    // Codes longer than five characters use eight code characters and four voucher
                    // digits: CBCODE "ABCDEFG", voucher 12 gives "4ABCDEFG 0012"; Substring cuts
                    // longer values, so voucher 12345 keeps "1234".
                    this.Data.CDOCNUMBER = this.Data.CSERIESTAG + this.Data.CBCODE.Trim().PadRight(8, ' ').Substring(0, 8) + Convert.ToString(this.Data.NVOUCHERNO).Trim().PadLeft(4, '0').Substring(0, 4);
                }
            }
        }

        void SetAccountValues(AccountListSC cls)
        {
            if (cls != null)
            {
                // The handler is detached while cells are written so these writes do not re-enter
                // DgvCashBankView_CellValueChanged, and is attached again afterwards.
                dgvCashBankView.CellValueChanged -= DgvCashBankView_CellValueChanged;
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCLIENTBOID", cls.CCLIENTBOID);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCOMPANYNAME", cls.CCLIENTNAME);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CDIVIDENDBANKCODE", cls.CDIVIDENDBANKCODE);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CDIVIDENDBANKACNO", cls.CDIVIDENDBANKACNO);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CDPACCOUNT", cls.CDPACCOUNT);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CBRANCHCODE", cls.CBRANCHCODE);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CBRANCHNAME", cls.CBRANCHNAME);
                // Only the first grid row (handle 0) sets the voucher's branch, and not under
                // branch login.
                if (dgvCashBankView.FocusedRowHandle == 0)
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        this.Data.CBRANCHCODE = cls.CBRANCHCODE;
                        this.Data.CBRANCHNAME = cls.CBRANCHNAME;
                    }
                }
                dgvCashBankView.CellValueChanged += DgvCashBankView_CellValueChanged;
            }
            else
            {
                // A null account clears the same seven columns of the focused row.
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCLIENTBOID", null);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCOMPANYNAME", null);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CDIVIDENDBANKCODE", null);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CDIVIDENDBANKACNO", null);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CDPACCOUNT", null);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CBRANCHCODE", null);
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CBRANCHNAME", null);
            }
        }

        private void SetBranch(string branchCode, string branchName)
        {
            this.Data.CBRANCHCODE = branchCode;
            this.Data.CBRANCHNAME = branchName;
        }

        /// <summary>
        /// For the two listed codes the contra flag is "Y" only when the code equals
        /// Data.CGROUPCODE; otherwise a message is shown, focus leaves the CCOLCONTRAENTRY column,
        /// and both Data and the focused row get "N". Any other code sets "Y".
        /// </summary>
        private void CheckCashBankColContraEntry(string code)
        {
            if (code == "36260" || code == "36241")
            {
                if (code != this.Data.CGROUPCODE)
                {
                    ShowInformation("Contra Account Should Not Be Cash And Bank A/C", () =>
                    {
                        if (dgvCashBankView.FocusedColumn != null)
                        {
                            if (dgvCashBankView.FocusedColumn.FieldName == "CCOLCONTRAENTRY")
                            {
                                dgvCashBankView.FocusedColumn = null;
                            }
                        }
                    });
                    this.Data.CCONTRAENTRY = "N";
                    dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCOLCONTRAENTRY", "N");
                }
                else
                {
                    this.Data.CCONTRAENTRY = "Y";
                    dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCOLCONTRAENTRY", "Y");
                }
            }
            else
            {
                this.Data.CCONTRAENTRY = "Y";
                dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCOLCONTRAENTRY", "Y");
            }
        }

        /// <summary>
        /// Returns false only while adding or updating and the date part lies after DENDDATE or
        /// before DSTARTDATE; both boundary days themselves are accepted, and every other form
        /// state returns true.
        /// </summary>
        private bool CheckLockedDate(DateTime date)
        {
            if (this.crudControl.CurrFormState == FormStates.AddingNew || this.crudControl.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(date)))
                {
                    if (DateTime.Compare(date.Date, Company.Current.DENDDATE.Date) > 0
                        || DateTime.Compare(date.Date, Company.Current.DSTARTDATE.Date) < 0)
                    {
                        return false;
                    }
                    else return true;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Requests the series list filtered by Data; CboDP_SelectedIndexChanged calls it after a
        /// firm change.
        /// </summary>
        private void GetSeries()
        {
            this.IsLoading = true;
            _TransactionsSrvClient.GetCBSeriesSearchFilterAsync(this.Data);
        }

    }
}
