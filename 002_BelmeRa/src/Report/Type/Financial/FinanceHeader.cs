/*
 * Holds the financial ledger header values as settable properties, each raising PropertyChanged
 * under its own name through the shared Set helper, so bound editors refresh when a value changes.
 * Figures are nullable doubles or strings, so an unset figure stays null rather than zero.
 */
using System.ComponentModel;

namespace BelmeRa.Report.Type.Financial
{
    /// <summary>
    /// Header of the client's financial ledger (ScreenFinancial sets it as groupFHeader.Header and its
    /// editors bind to it): client, branch, family, opening balance and totals. No file declared it;
    /// written from ScreenFinancial's uses. Values change while it is shown, so it raises PropertyChanged.
    /// </summary>
    public class FinanceHeader : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies on every assignment, even when the new value equals the old one, so setting the
        /// same value again still raises the event. The name passed must match the property name
        /// for a binding to pick up the change.
        /// </summary>
        private void Set<T>(ref T field, T value, string name)
        {
            field = value;
            // The null-conditional call skips raising when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private string _ScreenClientID;
        public string ScreenClientID { get { return _ScreenClientID; } set { Set(ref _ScreenClientID, value, nameof(ScreenClientID)); } }

        private string _ScreenClientName;
        public string ScreenClientName { get { return _ScreenClientName; } set { Set(ref _ScreenClientName, value, nameof(ScreenClientName)); } }

        private string _Branch;
        public string Branch { get { return _Branch; } set { Set(ref _Branch, value, nameof(Branch)); } }

        private string _Family;
        public string Family { get { return _Family; } set { Set(ref _Family, value, nameof(Family)); } }

        private double? _FinalTotal;
        public double? FinalTotal { get { return _FinalTotal; } set { Set(ref _FinalTotal, value, nameof(FinalTotal)); } }

        private string _CrDr;
        public string CrDr { get { return _CrDr; } set { Set(ref _CrDr, value, nameof(CrDr)); } }

        private string _DebitTotal;
        public string DebitTotal { get { return _DebitTotal; } set { Set(ref _DebitTotal, value, nameof(DebitTotal)); } }

        private string _CreditTotal;
        public string CreditTotal { get { return _CreditTotal; } set { Set(ref _CreditTotal, value, nameof(CreditTotal)); } }

        private string _cOpBal;
        public string cOpBal { get { return _cOpBal; } set { Set(ref _cOpBal, value, nameof(cOpBal)); } }

        /// <summary>
        /// The opening balance is kept both as text in cOpBal and as separate debit and credit
        /// figures, and nothing here keeps them in step.
        /// </summary>
        private double? _nOpBalDebit;
        public double? nOpBalDebit { get { return _nOpBalDebit; } set { Set(ref _nOpBalDebit, value, nameof(nOpBalDebit)); } }

        private double? _nOpBalCredit;
        public double? nOpBalCredit { get { return _nOpBalCredit; } set { Set(ref _nOpBalCredit, value, nameof(nOpBalCredit)); } }
    }
}
