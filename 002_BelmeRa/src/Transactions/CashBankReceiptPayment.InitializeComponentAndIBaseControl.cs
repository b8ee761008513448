/*
 * Builds the cash and bank receipt or payment screen in code and implements the IBaseControl
 * members the host uses to drive it. InitializeComponent creates every editor, grid and layout
 * group, hooks each one to its event handler, and stacks them in one vertical group inside a dock
 * layout panel that becomes UserContent. IntializeCRUD, DefaultFocusableControl and Dispose all
 * read fields set there, so InitializeComponent must run first. Dispose aborts the transactions
 * service client, detaches handlers and clears cached state, and the print-prompt handler opens
 * voucher reports after a message dialog closes.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.XtraPrinting;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Report.Type.VoucharPrinting;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
namespace BelmeRa.Transactions
{
    public partial class CashBankReceiptPayment : BaseControl, IBaseControl
    {
        /// <summary>
        /// Root host for the screen: its single caption-less panel holds layMain.
        /// </summary>
        private DevExpress.Xpf.Docking.DockLayoutManager dockManager;
        private LayoutGroup layMain;
        private LayoutGroup layList;
        private GridControl gridVoucherList;
        private MyTableView gridVoucherListView;
        private LayoutGroup layCommand;
        private Operations crudControl;
        private DpComboEdit cboDP;
        private ComboBoxEdit cboSeries;
        private TextEdit txtVoucherNo;
        private DateEdit dtpVoucherDate;
        private ComboBoxEdit cboCashBank;
        private TextEdit txtAmt;
        private CheckEdit chkAmc;
        private TextEdit txtCreditAmt;
        private TextEdit txtDebitAmt;
        private TextEdit txtPostDate;
        private TextEdit txtBalance;
        private TextEdit txtBankCode;
        /// <summary>
        /// Cheque number is the only editor wrapped in its own LayoutItem, and that wrapper is kept
        /// as a field.
        /// </summary>
        private LayoutItem layChequeNo;
        private TextEdit txtChequeNo;
        private TextEdit txtBranchCode;
        private TextEdit txtDrawnOn;
        private TextEdit txtNarration;
        private Button btnVoucherSeries;
        private LayoutGroup layDetail;
        private TextEdit txtDematAccountNo;
        private TextEdit txtRegAccountNo;
        private TextEdit txtDpId;
        private TextEdit txtShareHolderName;
        private GridControl dgvCashBank;
        private ComboBoxEditSettings cboAccountSettings;
        private GridColumn colAccount;
        private GridColumn colDebitCredit;
        private GridColumn colAmount;
        private GridColumn colNarration;
        private MyTableView dgvCashBankView;
        private MyUploadControl uploadControl;

        /// <summary>
        /// Control order follows the order of Children.Add calls in the vertical layMain, so
        /// inserting a control elsewhere changes its on-screen position; the voucher list and the
        /// CRUD bar come first.
        /// </summary>
        public void InitializeComponent()
        {
            layMain = new LayoutGroup { Orientation = Orientation.Vertical };

            layList = new LayoutGroup();
            gridVoucherList = new GridControl();
            gridVoucherListView = new MyTableView();
            gridVoucherList.View = gridVoucherListView;
            layList.Children.Add(gridVoucherList);
            layMain.Children.Add(layList);

            layCommand = new LayoutGroup();
            crudControl = new Operations();
            crudControl.CurrCRUDStyle = CRUDStyle.Default;
            layCommand.Children.Add(crudControl);
            layMain.Children.Add(layCommand);

            cboDP = new DpComboEdit();
            cboDP.SelectedIndexChanged += CboDP_SelectedIndexChanged;
            layMain.Children.Add(cboDP);

            cboSeries = new ComboBoxEdit();
            cboSeries.SelectedIndexChanged += CboSeries_SelectedIndexChanged;
            cboSeries.Validate += CboSeries_Validate;
            layMain.Children.Add(cboSeries);

            txtVoucherNo = new TextEdit();
            txtVoucherNo.Validate += TxtVoucherNo_Validate;
            layMain.Children.Add(txtVoucherNo);

            dtpVoucherDate = new DateEdit();
            dtpVoucherDate.Validate += DtpVoucherDate_Validate;
            layMain.Children.Add(dtpVoucherDate);

            cboCashBank = new ComboBoxEdit();
            cboCashBank.SelectedIndexChanged += CboCashBank_SelectedIndexChanged;
            layMain.Children.Add(cboCashBank);

            txtAmt = new TextEdit();
            txtAmt.Validate += TxtAmt_Validate;
            layMain.Children.Add(txtAmt);

            chkAmc = new CheckEdit();
            chkAmc.Validate += ChkAmc_Validate;
            layMain.Children.Add(chkAmc);

            txtCreditAmt = new TextEdit();
            layMain.Children.Add(txtCreditAmt);
            txtDebitAmt = new TextEdit();
            layMain.Children.Add(txtDebitAmt);
            txtPostDate = new TextEdit();
            layMain.Children.Add(txtPostDate);
            txtBalance = new TextEdit();
            layMain.Children.Add(txtBalance);
            txtBankCode = new TextEdit();
            layMain.Children.Add(txtBankCode);

            txtChequeNo = new TextEdit();
            txtChequeNo.Validate += TxtChequeNo_Validate;
            layChequeNo = new LayoutItem { Content = txtChequeNo };
            layMain.Children.Add(layChequeNo);

            txtBranchCode = new TextEdit();
            layMain.Children.Add(txtBranchCode);
            txtDrawnOn = new TextEdit();
            layMain.Children.Add(txtDrawnOn);
            txtNarration = new TextEdit();
            layMain.Children.Add(txtNarration);

            btnVoucherSeries = new Button();
            btnVoucherSeries.Click += BtnVoucherSeries_Click;
            layMain.Children.Add(btnVoucherSeries);

            layDetail = new LayoutGroup();
            txtDematAccountNo = new TextEdit();
            layDetail.Children.Add(txtDematAccountNo);
            txtRegAccountNo = new TextEdit();
            layDetail.Children.Add(txtRegAccountNo);
            txtDpId = new TextEdit();
            layDetail.Children.Add(txtDpId);
            txtShareHolderName = new TextEdit();
            layDetail.Children.Add(txtShareHolderName);
            layMain.Children.Add(layDetail);

            dgvCashBank = new GridControl();
            dgvCashBank.CurrentItemChanged += DgvCashBank_CurrentItemChanged;
            cboAccountSettings = new ComboBoxEditSettings();
            colAccount = new GridColumn { EditSettings = cboAccountSettings };
            colDebitCredit = new GridColumn();
            colAmount = new GridColumn();
            colNarration = new GridColumn();
            dgvCashBank.Columns.Add(colAccount);
            dgvCashBank.Columns.Add(colDebitCredit);
            dgvCashBank.Columns.Add(colAmount);
            dgvCashBank.Columns.Add(colNarration);
            dgvCashBankView = new MyTableView();
            dgvCashBankView.GridRowStateChanged += DgvCashBankView_GridRowStateChanged;
            dgvCashBankView.PreviewKeyPressed += DgvCashBankView_PreviewKeyPressed;
            dgvCashBankView.CellValueChanging += DgvCashBankView_CellValueChanging;
            dgvCashBankView.CellValueChanged += DgvCashBankView_CellValueChanged;
            dgvCashBankView.ShowingEditor += DgvCashBankView_ShowingEditor;
            dgvCashBank.View = dgvCashBankView;
            layMain.Children.Add(dgvCashBank);

            uploadControl = new MyUploadControl();
            uploadControl.FileUploadCompleted += UploadControl_FileUploadCompleted;
            layMain.Children.Add(uploadControl);

            dockManager = new DevExpress.Xpf.Docking.DockLayoutManager();
            dockManager.LayoutRoot = new DevExpress.Xpf.Docking.LayoutGroup();
            dockManager.LayoutRoot.Add(new DevExpress.Xpf.Docking.LayoutPanel { ShowCaption = false, Content = layMain });
            UserContent = dockManager;
        }

        /// <summary>
        /// Expects InitializeComponent to have run, since it dereferences the editors and grid
        /// views without null checks.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                // The client is aborted before its completion events are detached and the
                // reference dropped, so pending calls are cut off rather than awaited.
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.SaveCashBankReceiptPaymentCompleted -= new EventHandler<SaveCashBankReceiptPaymentCompletedEventArgs>(_TransactionsSrvClient_SaveCashBankReceiptPaymentCompleted);
                _TransactionsSrvClient.GetCashBankDetailsCompleted -= new EventHandler<GetCashBankDetailsCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDetailsCompleted);
                _TransactionsSrvClient.GetCBSeriesSearchFilterCompleted -= new EventHandler<GetCBSeriesSearchFilterCompletedEventArgs>(_TransactionsSrvClient_GetCBSeriesSearchFilterCompleted);
                _TransactionsSrvClient.GetCashBankDataCompleted -= new EventHandler<GetCashBankDataCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDataCompleted);
                _TransactionsSrvClient.GetLedgerBalanceCompleted -= _TransactionsSrvClient_GetLedgerBalanceCompleted;
                _TransactionsSrvClient.GetCashBankOtherDetailsCompleted -= _TransactionsSrvClient_GetCashBankOtherDetailsCompleted;
                _TransactionsSrvClient.GetCashBankBOIDCompleted -= _TransactionsSrvClient_GetCashBankBOIDCompleted;

                _TransactionsSrvClient = null;
            }

            // Unhooks UI handlers so the control and its events stop referencing each other once
            // the screen closes.
            cboDP.SelectedIndexChanged -= CboDP_SelectedIndexChanged;
            cboSeries.SelectedIndexChanged -= CboSeries_SelectedIndexChanged;
            cboSeries.Validate -= CboSeries_Validate;
            
            cboCashBank.SelectedIndexChanged -= CboCashBank_SelectedIndexChanged;
            
            txtVoucherNo.Validate -= TxtVoucherNo_Validate;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            dgvCashBankView.PreviewKeyPressed -= DgvCashBankView_PreviewKeyPressed;
            dgvCashBankView.CellValueChanged -= DgvCashBankView_CellValueChanged;
            dgvCashBankView.CellValueChanging -= DgvCashBankView_CellValueChanging;
            dgvCashBankView.GridRowStateChanged -= DgvCashBankView_GridRowStateChanged;

            txtAmt.Validate -= TxtAmt_Validate;
            dtpVoucherDate.Validate -= DtpVoucherDate_Validate;

            dgvCashBank.CurrentItemChanged -= DgvCashBank_CurrentItemChanged;

            // Clearing ItemsSource before nulling the grid lets it release the row collection it
            // was bound to.
            dgvCashBank.ItemsSource = null;
            dgvCashBankView = null;
            dgvCashBank = null;
            currentSeries = null;
            currentCashBank = null;
            CurrAccountList = null;
            IsMasterDateBlocked = null;
            _bankBranchList = null;
            _accountDetails = null;
            _rowStates = null;
        }

        public Operations GetCRUDControl()
        {
            return crudControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Binds each CRUD slot to a handler. Slot and handler names do not always match:
            // DeleteFunc runs OnUndoClick, SaveFunc runs OnRefreshClick and ValidateFunc runs
            // OnSaveClick.
            crudControl.AddFunc = new Func<bool>(OnNewClick);
            crudControl.EditFunc = new Func<bool>(OnEditClick);
            crudControl.DeleteFunc = new Func<bool>(OnUndoClick);
            crudControl.SaveFunc = new Func<bool>(OnRefreshClick);
            crudControl.CancelFunc = new Func<bool>(OnCancelClick);
            crudControl.ValidateFunc = new Func<bool>(OnSaveClick);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the user picks the DP first, otherwise focus starts on the
                // voucher series.
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                return cboSeries;
            }
        }

        /// <summary>
        /// Returns null, as GetBackStageControl does, so this screen supplies no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        private void VoucherPrintPrompt_Closed(object src, EventArgs res)
        {
            // The handler detaches itself and clears the stored delegate, so each prompt triggers
            // at most one run.
            MyMessageHelper.Closed -= _printPromptClosed;
            _printPromptClosed = null;
            // A null dialog result counts as false, so reports open only on an explicit
            // confirmation.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                if (_docnumber.Substring(0, 2) == "")
                {
                    // Opens a receipt voucher report for _docnumber in the current financial year
                    // as a new tab; the next branch does the same with the payment voucher type.
                    CBJvVoucharPrintingReport report = new CBJvVoucharPrintingReport(WindowType.CBReceiptVoucharPrinting, _docnumber, Company.Current.CFINANCIALYEAR);
                    AddTabItem(report, "");
                }
                if (_docnumber.Substring(0, 2) == "")
                {
                    CBJvVoucharPrintingReport report = new CBJvVoucharPrintingReport(WindowType.CBPaymentVoucharPrinting, _docnumber, Company.Current.CFINANCIALYEAR);
                    AddTabItem(report, "");
                }
            }
        }
    }
}
