/*
 * Matches bank statement lines against cash/bank book entries for the current firm and shows both
 * sides in two grids. The constructor puts a BankRecoParamSC in DataContext and binds two empty
 * collections as the grids' item sources. PageLoad then fills the toolbar combo and starts an
 * asynchronous fetch through the service client. AutoReconcilationProcess pairs unreconciled lines
 * using rules chosen by two checkboxes and stamps both sides with cross-references.
 * CompareUploadItems copies links back onto book entries for statement lines that are already
 * reconciled, and SelectItems sets Lock on rows that carry a cheque number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions;

public partial class BankAutoReconciliation : BaseControl, IBaseControl
{
	/// <summary>
	/// Created once in the constructor; PageLoad dereferences it with the null-forgiving operator,
	/// so it must be set before PageLoad runs.
	/// </summary>
	private TransactionsSrvClient? _transactionSrvClient;

	private List<BankStatementDetailsParamSC>? _lstCompany;

	private List<CashBankDetailsParamSC>? _lstCompny;

	public BankStatementDetailsParamSC? mBankStatementSC;

	private ListContainer? search;

	private BankStatementDetailsParamSC? _bankStatementDetails;

	private CashBankDetailsParamSC? _cashBankDetails;

	private long _entryNumber;

	private double _amount;

	private long? _bankRecoNumber;

	private long? _cashBankRecoNumber;

	private bool _isPageLoaded;

	object? transactionSrvClient;

	private bool isFromUpload;

	private int bankRecoCount;

	private int cashBankRecoCount;

	private bool flag;

	internal LayoutControl? layoutControl1;

	internal Operations? bankAutoReconCtrl;

	internal DpComboEdit? txtBankAccount;

	internal ComboBoxEdit? cmbBankAccount;

	internal ComboBoxEdit? cmbPeriod;

	internal CheckEdit? rdbDateWise;

	internal CheckEdit? rdbChequeWise;

	internal ComboBoxEdit? cmbSearchName;

	internal Button? btnShow;

	internal TextBlock? lblBankCount;

	internal TextBlock? lblCashBankCount;

	internal GridControl? gdBankReco;

	internal GridColumn? gcBankEntryNo;

	internal GridColumn? gcBankDate;

	internal GridColumn? gcBankVoucherMonth;

	internal GridColumn? gcBankParticulars;

	internal GridColumn? gcBankChequeNo;

	internal GridColumn? gcBankVoucherType;

	internal GridColumn? gcBankVoucherNo;

	internal GridColumn? gcBankDebitAmount;

	internal GridColumn? gcBankCreditAmount;

	internal GridColumn? gcBankLedger;

	internal GridColumn? gcBankNarration;

	internal GridColumn? gcBankCheckStatus;

	internal GridColumn? gcBankCheckVoucherno;

	internal GridColumn? gcBankUpdateVoucher;

	internal GridColumn? gcBankEntryNo1;

	internal GridColumn? gcBankRecoDate;

	internal GridColumn? gcBankColumn17;

	internal GridColumn? gcBankColumn18;

	internal MyTableView? tableView1;

	internal GridControl? gdCashBankReco;

	internal GridColumn? gcCashBankEntryNo;

	internal GridColumn? gcCashBankDate;

	internal GridColumn? gcCashVoucherMonth;

	internal GridColumn? gcCashBankParticulars;

	internal GridColumn? gcCashChequeNo;

	internal GridColumn? gcCashVoucherType;

	internal GridColumn? gcCashVoucherNo;

	internal GridColumn? gcCashDebitAmount;

	internal GridColumn? gcCashCreditAmount;

	internal GridColumn? gcCashLedger;

	internal GridColumn? gcCashNarration;

	internal GridColumn? gcCashCheckStatus;

	internal GridColumn? gcCashBankCheckVoucherno;

	internal GridColumn? gcCashUpdateVoucher;

	internal GridColumn? gcCashUpdateVoucher1;

	internal GridColumn? gcCashRecoDate;

	internal GridColumn? gcCashColumn17;

	internal GridColumn? gcCashColumn18;

	internal GridColumn? gcCashColumn19;

	internal MyTableView? tableView2;

	internal TextBlock? textBlock1;

	internal TextBlock? textBlock2;

	internal TextBlock? bottonBarLeftContent;

	internal MyUploadControl? dataUploadCtrl;


	private string _selectedBankAccount = string.Empty;

	private string _selectedPeriod = string.Empty;

	private string _selectedSearch = string.Empty;

	/// <summary>
	/// Stored as the control's DataContext; the getter returns null whenever DataContext holds any
	/// other type.
	/// </summary>
	public BankRecoParamSC? mBankRecoParamSC
	{
		get
		{
			return base.DataContext as BankRecoParamSC;
		}
		set
		{
			base.DataContext = value;
		}
	}

	/// <summary>
	/// The bank statement grid's ItemsSource doubles as the backing store, so replacing the
	/// collection rebinds the grid directly.
	/// </summary>
	public ObservableCollection<BankStatementDetailsParamSC>? mObserBankStmt
	{
		get
		{
			return dgBankStatementReco.ItemsSource as ObservableCollection<BankStatementDetailsParamSC>;
		}
		set
		{
			dgBankStatementReco.ItemsSource = value;
		}
	}

	/// <summary>
	/// Backed by the cash/bank grid's ItemsSource in the same way as the statement collection.
	/// </summary>
	public ObservableCollection<CashBankDetailsParamSC>? mObserCollCash
	{
		get
		{
			return dgCashBankReco.ItemsSource as ObservableCollection<CashBankDetailsParamSC>;
		}
		set
		{
			dgCashBankReco.ItemsSource = value;
		}
	}

	public BankAutoReconciliation()
	{
		InitializeComponent();
		_transactionSrvClient = ServiceFactory.GetTransactionsSrvClient();
		// GRIDFILTER takes the same value as the first toolbar option, which SetToolBar selects by
		// default and SelectItems compares against.
		mBankRecoParamSC = new BankRecoParamSC
		{
			NFIRMNUMBER = Company.CurrentFirmNumber,
			GRIDFILTER = A.cfe94212e3(33294)
		};
		mObserBankStmt = new ObservableCollection<BankStatementDetailsParamSC>();
		mObserCollCash = new ObservableCollection<CashBankDetailsParamSC>();
		// Runs last so the DataContext parameter and both bound collections already exist when the
		// fetch starts.
		PageLoad();
	}

	private void PageLoad()
	{
		SetToolBar();
		base.IsLoading = true;
		// The completion handler is attached before the asynchronous call starts; every call to
		// PageLoad adds another subscription.
		_transactionSrvClient!.GetListForBankRecoCompleted += vTransactionsSrvClient_GetListForBankRecoCompleted;
		_transactionSrvClient!.GetListForBankRecoAsync(mBankRecoParamSC);
	}

	private void SetToolBar()
	{
		ComboBoxSource comboBoxSource = new ComboBoxSource();
		comboBoxSource.Add(new ComboBoxData
		{
			DisplayMember = A.cfe94212e3(33294),
			CValueMember = A.cfe94212e3(33294)
		});
		comboBoxSource.Add(new ComboBoxData
		{
			DisplayMember = A.cfe94212e3(33371),
			CValueMember = A.cfe94212e3(33371)
		});
		cboAccounts.ItemsSource = comboBoxSource;
		// Index 0 is the first option added above, the value that SelectItems tests the combo text
		// against.
		cboAccounts.SelectedIndex = 0;
	}

	/// <summary>
	/// For each statement line with NBANKRECO of 0, takes the first book entry that is also
	/// unreconciled and meets the rule set by the two checkboxes. Current month alone requires
	/// equal dates. Amount match alone requires equal cheque numbers. Both checked requires both.
	/// If neither is checked, or a box is indeterminate, nothing is matched. Every rule also needs
	/// the amounts to agree, so each statement line gets at most one book entry and each book entry
	/// is used once.
	/// </summary>
	private void AutoReconcilationProcess()
	{
		foreach (BankStatementDetailsParamSC bankStmt in mObserBankStmt)
		{
			if (bankStmt.NBANKRECO != 0)
			{
				continue;
			}
			foreach (CashBankDetailsParamSC cashBank in mObserCollCash)
			{
				// Amount test: a statement line with credit 0 must equal the entry's debit, and
				// one with debit 0 must equal the entry's credit. For example, a debit of 500 with
				// credit 0 matches an entry whose NDEBITAMOUNT is 500. A line with both amounts 0
				// passes against any entry whose debit is 0.
				if (chkView_CurrentMonth.IsChecked == true && chkView_AmountMatch.IsChecked == false)
				{
					if (bankStmt.DBANKTRANDATE == cashBank.DCASHBANKDATE && (bankStmt.NBANKCREDITAMT.Equals(0.0) && bankStmt.NBANKDEBITAMT == cashBank.NDEBITAMOUNT || (bankStmt.NBANKDEBITAMT.Equals(0.0) && bankStmt.NBANKCREDITAMT == cashBank.NCREDITAMOUNT)))
					{
						// An entry already reconciled is skipped and the search moves on to the
						// next book entry.
						if (cashBank.NCASHBANKRECO != 0L)
						{
							continue;
						}
						bankStmt.CBANKVOUCHERNO = cashBank.CVOUCHERNUMBER;
						// The reconciliation stamp is the current time formatted with the value of
						// A.cfe94212e3(33448) and parsed as a long; Convert.ToInt64 throws if that
						// text is not numeric.
						bankStmt.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(A.cfe94212e3(33448)));
						bankStmt.CBANKUPD = cashBank.CVOUCHERNUMBER;
						// Both sides get cross-references: the statement keeps the voucher number,
						// and the entry keeps the statement's entry number.
						cashBank.NENTRYNUMBER = bankStmt.NBANKENTRYNO;
						cashBank.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(A.cfe94212e3(33448)));
						cashBank.CCASHUPD = Convert.ToString(bankStmt.NBANKENTRYNO);
						bankStmt.CBANKCOL2 = cashBank.CVOUCHERNUMBER;
						cashBank.NCASHCOL1 = bankStmt.NBANKENTRYNO;
						bankStmt.CCHECK = A.cfe94212e3(4407);
						cashBank.CCASHCHECK = A.cfe94212e3(4407);
						// Ends the inner loop, so a later entry with the same values stays
						// available for the next statement line.
						break;
					}
				}
				else if (chkView_CurrentMonth.IsChecked == false && chkView_AmountMatch.IsChecked == true)
				{
					if (bankStmt.CBANKCHEQUENO == cashBank.CCHEQUENUMBER && (bankStmt.NBANKCREDITAMT.Equals(0.0) && bankStmt.NBANKDEBITAMT == cashBank.NDEBITAMOUNT || (bankStmt.NBANKDEBITAMT.Equals(0.0) && bankStmt.NBANKCREDITAMT == cashBank.NCREDITAMOUNT)))
					{
						if (cashBank.NCASHBANKRECO != 0L)
						{
							continue;
						}
						if (bankStmt.NBANKDEBITAMT == 55.15)
						{
							flag = true;
						}
						bankStmt.CBANKVOUCHERNO = cashBank.CVOUCHERNUMBER;
						bankStmt.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(A.cfe94212e3(33448)));
						bankStmt.CBANKUPD = cashBank.CVOUCHERNUMBER;
						cashBank.NENTRYNUMBER = bankStmt.NBANKENTRYNO;
						cashBank.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(A.cfe94212e3(33448)));
						cashBank.CCASHUPD = Convert.ToString(bankStmt.NBANKENTRYNO);
						bankStmt.CBANKCOL2 = cashBank.CVOUCHERNUMBER;
						cashBank.NCASHCOL1 = bankStmt.NBANKENTRYNO;
						bankStmt.CCHECK = A.cfe94212e3(4407);
						cashBank.CCASHCHECK = A.cfe94212e3(4407);
						break;
					}
				}
				else if (chkView_CurrentMonth.IsChecked == true && chkView_AmountMatch.IsChecked == true && bankStmt.DBANKTRANDATE == cashBank.DCASHBANKDATE && bankStmt.CBANKCHEQUENO == cashBank.CCHEQUENUMBER && (bankStmt.NBANKCREDITAMT.Equals(0.0) && bankStmt.NBANKDEBITAMT == cashBank.NDEBITAMOUNT || (bankStmt.NBANKDEBITAMT.Equals(0.0) && bankStmt.NBANKCREDITAMT == cashBank.NCREDITAMOUNT)))
				{
					if (cashBank.NCASHBANKRECO != 0L)
					{
						continue;
					}
					bankStmt.CBANKVOUCHERNO = cashBank.CVOUCHERNUMBER;
					bankStmt.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(A.cfe94212e3(33448)));
					bankStmt.CBANKUPD = cashBank.CVOUCHERNUMBER;
					cashBank.NENTRYNUMBER = bankStmt.NBANKENTRYNO;
					cashBank.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(A.cfe94212e3(33448)));
					cashBank.CCASHUPD = Convert.ToString(bankStmt.NBANKENTRYNO);
					bankStmt.CBANKCOL2 = cashBank.CVOUCHERNUMBER;
					cashBank.NCASHCOL1 = bankStmt.NBANKENTRYNO;
					bankStmt.CCHECK = A.cfe94212e3(4407);
					cashBank.CCASHCHECK = A.cfe94212e3(4407);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Handles only statement lines that are already reconciled (NBANKRECO not 0). For each one, it
	/// finds the first book entry whose NENTRYNUMBER equals the statement's entry number, writes
	/// the statement entry number and a time stamp onto that entry, and sets CBANKUPD.
	/// </summary>
	private void CompareUploadItems()
	{
		for (int i = 0; i < mObserBankStmt.Count; i++)
		{
			// Set on the first match, which ends the search for that bank line.
			bool matched = false;
			if (mObserBankStmt.ElementAt(i).NBANKRECO == 0L)
			{
				continue;
			}
			for (int j = 0; j < mObserCollCash.Count; j++)
			{
				if (mObserCollCash.ElementAt(j).NENTRYNUMBER == mObserBankStmt.ElementAt(i).NBANKENTRYNO)
				{
					mObserCollCash.ElementAt(j).CCASHUPD = Convert.ToString(mObserBankStmt.ElementAt(i).NBANKENTRYNO);
					mObserCollCash.ElementAt(j).CCASHFINANCIALYEAR = DateTime.Now.ToString(A.cfe94212e3(33448));
					// CBANKUPD keeps the marker value of A.cfe94212e3(33465) when the voucher
					// number already equals it; otherwise it takes the entry's voucher number.
					mObserBankStmt.ElementAt(i).CBANKUPD = ((!(mObserBankStmt.ElementAt(i).CBANKVOUCHERNO == A.cfe94212e3(33465))) ? mObserCollCash.ElementAt(j).CVOUCHERNUMBER : A.cfe94212e3(33465));
					matched = true;
					// Under the marker, the rows that directly follow the match with the same
					// entry number are stamped too. For example, entries 7, 7, 7, 9 after a match
					// at index 3 stamp indexes 4 and 5 and stop at index 6.
					if (mObserBankStmt.ElementAt(i).CBANKUPD == A.cfe94212e3(33465))
					{
						int nextRow = j + 1;
						// The scan is limited by the grid's visible row count rather than the
						// collection count.
						while (nextRow < dgCashBankReco.VisibleRowCount)
						{
							if (mObserCollCash.ElementAt(nextRow).NENTRYNUMBER == mObserBankStmt.ElementAt(i).NBANKENTRYNO)
							{
								mObserCollCash.ElementAt(nextRow).NCASHBANKRECO = Convert.ToInt32(DateTime.Now.ToString(A.cfe94212e3(33448)));
								mObserCollCash.ElementAt(nextRow).CCASHUPD = Convert.ToString(mObserBankStmt.ElementAt(i).NBANKENTRYNO);
							}
							else
							{
								// Pushes the index past the end so the loop stops at the first row
								// with a different entry number.
								nextRow = mObserCollCash.Count + 1;
							}
							nextRow++;
						}
					}
					if (matched)
					{
						// Only the first matching entry per statement line starts the propagation.
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Acts only when the toolbar combo shows its first option; any other selection leaves both
	/// collections unchanged.
	/// </summary>
	private void SelectItems()
	{
		if (cboAccounts.Text == A.cfe94212e3(33294))
		{
			// This filtered copy only serves the count check; the same filter runs again below to
			// set Lock on the live items.
			ObservableCollection<BankStatementDetailsParamSC> observableCollection = (from stmt in mObserBankStmt
				where stmt.CBANKCHEQUENO != null && stmt.CBANKCHEQUENO != string.Empty
				select stmt).ToList().ToObservableCollection();
			if (observableCollection != null && observableCollection.Count > 0)
			{
				(from stmt in mObserBankStmt
					where stmt.CBANKCHEQUENO != null && stmt.CBANKCHEQUENO != string.Empty
					select stmt).ToList().ForEach(delegate(BankStatementDetailsParamSC item)
				{
					// Only rows whose cheque number is non-null and non-empty get the Lock value.
					item.Lock = A.cfe94212e3(20097);
				});
			}
			ObservableCollection<CashBankDetailsParamSC> observableCollection2 = (from cash in mObserCollCash
				where cash.CCHEQUENUMBER != null && cash.CCHEQUENUMBER != string.Empty
				select cash).ToList().ToObservableCollection();
			if (observableCollection2 != null && observableCollection2.Count > 0)
			{
				(from cash in mObserCollCash
					where cash.CCHEQUENUMBER != null && cash.CCHEQUENUMBER != string.Empty
					select cash).ToList().ForEach(delegate(CashBankDetailsParamSC item)
				{
					// Cash/bank entries follow the same cheque-number rule as the statement lines.
					item.Lock = A.cfe94212e3(20097);
				});
			}
		}
	}
}
