/*
 * Backs a WPF bank reconciliation screen that shows bank statement lines and cash/bank book
 * entries in two DevExpress grids and pairs them. The constructor binds a BankRecoParamSC criteria
 * object as DataContext and empty observable collections to the two grids, then requests the rows
 * asynchronously from the transactions service. BankRecoAuto walks unreconciled statement lines
 * and links each to the first unreconciled book entry that matches on amount plus date, cheque
 * number or both, as chosen by two check boxes, stamping both sides with today's date.
 * AssignFinancialYear1 then follows the NBANKRECO and NENTRYNUMBER links that pairing writes to
 * copy reference and date text onto the book entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet.Model;
using System.Collections.ObjectModel;
using BelmeRa.DataControls;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliationNew.xaml
    /// </summary>
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy created once in the constructor; fillBankRecoDetails uses it for the
        /// asynchronous list request.
        /// </summary>
        TransactionsRef.TransactionsSrvClient vTransactionsSrvClient;
        private List<BankStatementDetailsParamSC> mBankStatementDetailsParamSCBackUp;
        private List<CashBankDetailsParamSC> mBankPostPreparationdSCBackUp;
        public BankStatementDetailsParamSC mBankStatementSC;

        ListContainer mListContainer;

        BankStatementDetailsParamSC mCurBankRow;
        BankStatementDetailsParamSC mFocBankRow;
        CashBankDetailsParamSC mCurCashRow;
        long oldValue;
        double oldAmount;
        long? oldbankentryno;
        long? oldcashentryno;
        bool oldIsenable;
        object _value;
        bool _IsReset;
        bool _IsBankReset;
        bool _IsCashReset;
        int curPos1 = 0;
        int curPos2 = 0;
        bool IsColValueSet = false;
        long? mEntryNo = 0;
        string mString1 = string.Empty;
        string mString2 = string.Empty;
        string mString3 = string.Empty;
        public BankAutoReconciliationNew()
        {
            InitializeComponent();
            vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // The criteria object must be assigned before fillBankRecoDetails runs, because that
            // method sends mBankRecoParamSC to the service; the ALL filter matches the first combo
            // entry that getCriteria selects.
            mBankRecoParamSC = new BankRecoParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, GRIDFILTER = "ALL" };
            mObserBankStmt = new ObservableCollection<BankStatementDetailsParamSC>();
            mObserCollCash = new ObservableCollection<CashBankDetailsParamSC>();
            operation.SetEnable(ButtonType.Save, false);
            this.Unloaded += BankAutoReconciliationNew_Unloaded;
            fillBankRecoDetails();
        }

        /// <summary>
        /// There is no backing field: the DataContext is the criteria object, so the getter returns
        /// null whenever the DataContext holds any other type.
        /// </summary>
        public BankRecoParamSC mBankRecoParamSC
        {
            get
            {
                return this.DataContext as BankRecoParamSC;
            }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Exposes the statement grid's ItemsSource directly; if that source is replaced with
        /// anything that is not an ObservableCollection of this type, the getter returns null.
        /// </summary>
        public ObservableCollection<BankStatementDetailsParamSC> mObserBankStmt
        {
            get
            {
                return this.dgCBankStatementReco.ItemsSource as ObservableCollection<BankStatementDetailsParamSC>;
            }
            set
            {
                this.dgCBankStatementReco.ItemsSource = value;
            }
        }

        /// <summary>
        /// Same pattern as mObserBankStmt, bound to the cash/bank book grid.
        /// </summary>
        public ObservableCollection<CashBankDetailsParamSC> mObserCollCash
        {
            get
            {
                return this.dgCCashBankReco.ItemsSource as ObservableCollection<CashBankDetailsParamSC>;
            }
            set
            {
                this.dgCCashBankReco.ItemsSource = value;
            }
        }
        private void fillBankRecoDetails()
        {
            getCriteria();
            // IsLoading is raised before the request starts.
            IsLoading = true;
            // The completion handler is attached before the asynchronous call is issued.
            vTransactionsSrvClient.GetListForBankRecoCompleted += new EventHandler<TransactionsRef.GetListForBankRecoCompletedEventArgs>(vTransactionsSrvClient_GetListForBankRecoCompleted);
            vTransactionsSrvClient.GetListForBankRecoAsync(mBankRecoParamSC);
        }

        private void getCriteria()
        {
            ComboBoxSource boxsource = new ComboBoxSource();
            // Display text and value are identical, and ALL is the same string used as the
            // constructor's default GRIDFILTER.
            boxsource.Add(new ComboBoxData { DisplayMember = "ALL", CValueMember = "ALL" });
            boxsource.Add(new ComboBoxData { DisplayMember = "Non Reconciled", CValueMember = "Non Reconciled" });
            cbCriteria.ItemsSource = boxsource;
            cbCriteria.SelectedIndex = 0;
        }

        /// <summary>
        /// Pairs statement lines with book entries in collection order; the first statement line to
        /// claim a book entry keeps it, so the order of mObserBankStmt decides which line wins when
        /// two lines match the same entry.
        /// </summary>
        private void BankRecoAuto()
        {
            foreach (BankStatementDetailsParamSC CcobjectStat in mObserBankStmt)
            {
                long ledgercode = CcobjectStat.NBANKRECO;
                // Zero means not yet reconciled; lines already stamped are left untouched.
                if (CcobjectStat.NBANKRECO == 0)
                {
                    // Date-only mode. The amount rule picks the non-zero side: a statement line
                    // with debit 500 and credit 0 matches a book row dated the same with
                    // NDEBITAMOUNT 500, while credit 200 and debit 0 needs NCREDITAMOUNT 200.
                    var SelectWithData = from CcobjectCash in mObserCollCash
                                         where (chkDDate.IsChecked == true && chkChqNo.IsChecked == false) && (CcobjectStat.DBANKTRANDATE == CcobjectCash.DCASHBANKDATE &&
                                         ((CcobjectStat.NBANKCREDITAMT == 0 && CcobjectStat.NBANKDEBITAMT == CcobjectCash.NDEBITAMOUNT) ||
                                         (CcobjectStat.NBANKDEBITAMT == 0 && CcobjectStat.NBANKCREDITAMT == CcobjectCash.NCREDITAMOUNT)))
                                         select CcobjectCash;
                    // The check-box tests inside each query are mutually exclusive, so only the
                    // mode whose boxes match can return rows; an empty result here falls through
                    // to the next mode.
                    if (SelectWithData.Count() > 0)
                    {
                        foreach (CashBankDetailsParamSC ss in SelectWithData)
                        {
                            // Book rows already paired, including ones claimed earlier in this
                            // same pass, are skipped, which keeps the pairing one-to-one.
                            if (ss.NCASHBANKRECO != 0)
                            {
                                continue;
                            }
                            CcobjectStat.CBANKVOUCHERNO = ss.CVOUCHERNUMBER;
                            // Today's date written as an eight-digit yyyyMMdd number acts as the
                            // non-zero reconciled marker that the check at the top of the loop
                            // tests.
                            CcobjectStat.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
                            CcobjectStat.CBANKUPD = ss.CVOUCHERNUMBER;
                            // Storing the statement entry number on the book row is the link
                            // AssignFinancialYear1 later uses to find this row again.
                            ss.NENTRYNUMBER = CcobjectStat.NBANKENTRYNO;
                            ss.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
                            ss.CCASHUPD = Convert.ToString(CcobjectStat.NBANKENTRYNO);
                            CcobjectStat.CBANKCOL2 = ss.CVOUCHERNUMBER;
                            ss.NCASHCOL1 = CcobjectStat.NBANKENTRYNO;
                            // Both rows are flagged as checked and Metadata is set on each side of
                            // the new pair.
                            CcobjectStat.CCHECK = "True";
                            CcobjectStat.Metadata = true;
                            ss.CCASHCHECK = "True";
                            ss.Metadata = true;
                            // Stop after the first free match so each statement line takes at most
                            // one book entry.
                            break;
                        }
                    }
                    else
                    {
                        // Cheque-only mode: same amount rule, with the cheque number replacing the
                        // date.
                        var SelectWithoutData = from CcobjectCash in mObserCollCash
                                                where (chkDDate.IsChecked == false && chkChqNo.IsChecked == true) &&
                                                ((CcobjectStat.CBANKCHEQUENO == CcobjectCash.CCHEQUENUMBER &&
                                                ((CcobjectStat.NBANKCREDITAMT == 0 && CcobjectStat.NBANKDEBITAMT == CcobjectCash.NDEBITAMOUNT) ||
                                                (CcobjectStat.NBANKDEBITAMT == 0 && CcobjectStat.NBANKCREDITAMT == CcobjectCash.NCREDITAMOUNT))))
                                                select CcobjectCash;
                        if (SelectWithoutData.Count() > 0)
                        {

                            foreach (CashBankDetailsParamSC s in SelectWithoutData)
                            {
                                if (s.NCASHBANKRECO != 0)
                                {
                                    continue;
                                }
                                CcobjectStat.CBANKVOUCHERNO = s.CVOUCHERNUMBER;
                                CcobjectStat.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
                                CcobjectStat.CBANKUPD = s.CVOUCHERNUMBER;
                                s.NENTRYNUMBER = CcobjectStat.NBANKENTRYNO;
                                s.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
                                s.CCASHUPD = Convert.ToString(CcobjectStat.NBANKENTRYNO);
                                CcobjectStat.CBANKCOL2 = s.CVOUCHERNUMBER;
                                s.NCASHCOL1 = CcobjectStat.NBANKENTRYNO;
                                CcobjectStat.CCHECK = "True";
                                CcobjectStat.Metadata = true;
                                s.CCASHCHECK = "True";
                                s.Metadata = true;
                                break;
                            }
                        }
                        else
                        {
                            // Combined mode: date, cheque number and amount must all agree; when
                            // neither box is checked, none of the three queries can return rows
                            // and nothing is paired.
                            var SelectWithDataAndCheNo = from CcobjectCash in mObserCollCash
                                                         where (chkDDate.IsChecked == true && chkChqNo.IsChecked == true) &&
                                                         (CcobjectStat.DBANKTRANDATE == CcobjectCash.DCASHBANKDATE && CcobjectStat.CBANKCHEQUENO == CcobjectCash.CCHEQUENUMBER &&
                                                         ((CcobjectStat.NBANKCREDITAMT == 0 && CcobjectStat.NBANKDEBITAMT == CcobjectCash.NDEBITAMOUNT) ||
                                                         (CcobjectStat.NBANKDEBITAMT == 0 && CcobjectStat.NBANKCREDITAMT == CcobjectCash.NCREDITAMOUNT)))
                                                         select CcobjectCash;

                            if (SelectWithDataAndCheNo.Count() > 0)
                            {
                                foreach (CashBankDetailsParamSC sss in SelectWithDataAndCheNo)
                                {
                                    if (sss.NCASHBANKRECO != 0)
                                    {
                                        continue;
                                    }
                                    CcobjectStat.CBANKVOUCHERNO = sss.CVOUCHERNUMBER;
                                    CcobjectStat.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
                                    CcobjectStat.CBANKUPD = sss.CVOUCHERNUMBER;
                                    sss.NENTRYNUMBER = CcobjectStat.NBANKENTRYNO;
                                    sss.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
                                    sss.CCASHUPD = Convert.ToString(CcobjectStat.NBANKENTRYNO);
                                    CcobjectStat.CBANKCOL2 = sss.CVOUCHERNUMBER;
                                    sss.NCASHCOL1 = CcobjectStat.NBANKENTRYNO;
                                    CcobjectStat.CCHECK = "True";
                                    CcobjectStat.Metadata = true;
                                    sss.CCASHCHECK = "True";
                                    sss.Metadata = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For every reconciled statement line, finds the first book row whose NENTRYNUMBER equals
        /// the line's NBANKENTRYNO and copies reference values between the two; rows never linked
        /// by entry number are not touched.
        /// </summary>
        private void AssignFinancialYear1()
        {
            int k = 0;
            for (int i = 0; i < mObserBankStmt.Count; i++)
            {
                bool CheckRefpnt = false;
                // Only statement lines carrying the non-zero reconciled marker are processed.
                if (mObserBankStmt.ElementAt(i).NBANKRECO != 0)
                {
                    for (int j = 0; j < mObserCollCash.Count; j++)
                    {
                        // Matching uses the entry number written during pairing, not dates or
                        // amounts.
                        if (mObserCollCash.ElementAt(j).NENTRYNUMBER == mObserBankStmt.ElementAt(i).NBANKENTRYNO)
                        {
                            mObserCollCash.ElementAt(j).CCASHUPD = Convert.ToString(mObserBankStmt.ElementAt(i).NBANKENTRYNO);
                            // Despite the field name, this stores today's full date as yyyyMMdd
                            // text, not a year.
                            mObserCollCash.ElementAt(j).CCASHFINANCIALYEAR = DateTime.Now.ToString("yyyyMMdd");
                            // A statement voucher of "0" keeps CBANKUPD at "0"; otherwise the
                            // matched book row's voucher number is copied in.
                            mObserBankStmt.ElementAt(i).CBANKUPD = ((mObserBankStmt.ElementAt(i).CBANKVOUCHERNO) == "0") ? "0" : mObserCollCash.ElementAt(j).CVOUCHERNUMBER;
                            CheckRefpnt = true;
                            if ((mObserBankStmt.ElementAt(i).CBANKUPD) == "0")
                            {
                                k = j + 1;
                                while (k < dgCCashBankReco.VisibleRowCount)
                                {
                                    if (mObserCollCash.ElementAt(j).NENTRYNUMBER == mObserBankStmt.ElementAt(i).NBANKENTRYNO)
                                    {
                                        mObserCollCash.ElementAt(j).NCASHBANKRECO = (long)Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                                        mObserCollCash.ElementAt(j).CCASHUPD = Convert.ToString(mObserBankStmt.ElementAt(i).NBANKENTRYNO);
                                    }
                                    else
                                    {
                                        k = mObserCollCash.Count + 1;
                                    }
                                    k++;
                                }
                            }
                            j = k;
                        }
                        // Once a match is handled the inner loop ends, so each statement line
                        // updates at most the first linked book row in collection order.
                        if (CheckRefpnt)
                        {
                            break;
                        }
                    }
                }
            }
        }
    }
}
