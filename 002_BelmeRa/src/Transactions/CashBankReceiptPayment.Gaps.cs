using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Members that the other pieces of CashBankReceiptPayment use and that none of them declares.
    /// The view is built in code (InitializeComponent); the controls below are the ones the pieces
    /// use that it does not lay out.
    /// </summary>
    public partial class CashBankReceiptPayment
    {
        private enum Series { CashBankReceipt, CashBankPayment }

        // The table behind these names is not in the source: each constant is its own name as a key.
        private const string CDRType = nameof(CDRType);
        private const string CHDType = nameof(CHDType);

        private string selectedBranchName;
        private List<AccountListSC> lstGroups;
        private string isCheck;
        private bool valisben;
        private string borowGroup;
        private string mDebitIds;
        private string mCreditIds;
        private bool mIsInitialSeriesNo;
        private object _bankBranchList;
        private object _accountDetails;
        private object _rowStates;
        private System.EventHandler _printPromptClosed;
        // the row and the contra account text of the last grid change (DgvCashBankView_CellValueChanging)
        private int mChangedRowHandle;
        private string mContraAccount;
        // the value the print prompt after a save is compared with
        private string c5032b631685fb76b66c694d68b8464ad;

        private readonly ComboBoxEditSettings TypeComboSettings = new ComboBoxEditSettings();
        private readonly StackPanel NavigationBar = new StackPanel { Name = nameof(NavigationBar) };
        private readonly Button btnFirst = new Button();
        private readonly Button btnPrev = new Button();
        private readonly Button btnLast = new Button();
        private readonly Button btnLastBalance = new Button();
        private readonly TextEdit c988ad87e9481d73ffe39825d8f5bf247 = new TextEdit();
        private readonly TextEdit c00b17bfd979c6358883ac5a0a863795b = new TextEdit();
        private readonly TextBlock lblBalance = new TextBlock();
        private readonly TextBlock lblCrDr = new TextBlock();
        private readonly Border ceaef5debcdf7e9127ba5452616704599 = new Border();
        private readonly GridColumn c097737b462f5f784b5db8c14afa6ed88 = new GridColumn();

        /// <summary>The series tag of the screen: receipts or payments, from its window type.</summary>
        private int CurrSeriesTag
        {
            get { return _windowType == WindowType.CashReceiptVoucher || _windowType == WindowType.CashReceipt || _windowType == WindowType.CashBankReceipt ? (int)Series.CashBankReceipt : (int)Series.CashBankPayment; }
        }

        /// <summary>One line of the voucher file for a changed account row: its state and the row's values.</summary>
        private string Validation_AccMessage(RowState vState, CashBankReceiptPaymentAccDetailsSC vRow)
        {
            return MyMethods.GetCSV(new object[] { vState.ToString(), vRow.CACCOUNTCODE, vRow.CACCOUNTNAME, vRow.NDEBITAMOUNT, vRow.NCREDITAMOUNT, vRow.CCOLCONTRAENTRY });
        }

        private void SetNtgGroup(string vGroupCode)
        {
            borowGroup = vGroupCode;
        }

        /// <summary>The account list offered in the grid's account column.</summary>
        private void BindCashAccountList(string vAccountCode, string vKey)
        {
            cboAccountSettings.ItemsSource = CurrAccountList;
        }

        /// <summary>A cheque number is asked for only when the voucher has a bank.</summary>
        private void BindChequeNoList()
        {
            txtChequeNo.IsEnabled = !string.IsNullOrWhiteSpace(Data?.CBANKCODE);
        }

        /// <summary>Adds an account row for the given code to the voucher grid.</summary>
        private void AddNewAccDetailsRow(string vAccountCode, string vKey = null)
        {
            dgvCashBankView.AddNewEmptyRow(new CashBankReceiptPaymentAccDetailsSC { CACCOUNTCODE = vAccountCode });
        }

        /// <summary>After a save: a new voucher when asked, otherwise the entry controls are closed.</summary>
        private void AddNew(bool vStartEntry)
        {
            if (vStartEntry)
                OnNewClick();
            else
                HaveAction(false);
        }

        /// <summary>Opens or closes the entry controls (grid and detail panel).</summary>
        private void HaveAction(bool vEnable)
        {
            ((UIElement)dgvCashBank).IsEnabled = vEnable;
            layDetail.IsEnabled = vEnable;
        }

        private void FocusFirm()
        {
            SetFocus(cboDP);
        }

        /// <summary>The contra account of the focused row is the picked client.</summary>
        private void GetContraClientBasedOnClient(string vBOID, string vKey)
        {
            dgvCashBank.SetCellValue(dgvCashBankView.FocusedRowHandle, "CCONTRAACCOUNT", vBOID);
        }

        /// <summary>Runs the voucher print that the prompt after a save offers.</summary>
        private void PrintCashBankReceiptPayment()
        {
            VoucherPrintPrompt_Closed(this, System.EventArgs.Empty);
        }

        private void CashBankAccountDetails()
        {
            SetFocus(cboCashBank);
        }
    }
}
