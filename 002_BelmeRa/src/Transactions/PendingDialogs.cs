using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// The verify/unverify screens open these when a load returns records still pending with
    /// another stage: a modal window that lists those records, read-only, until the user closes it.
    /// </summary>
    public class PendingRecordsDialog : Window
    {
        public PendingRecordsDialog(IEnumerable vPendingRecords)
        {
            Title = GetType().Name;
            Width = 800;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.MainWindow;
            Content = new DataGrid { ItemsSource = vPendingRecords, IsReadOnly = true, AutoGenerateColumns = true };
        }
    }

    public class PendingPledgeDialog : PendingRecordsDialog
    {
        public PendingPledgeDialog(IEnumerable vPendingRecords) : base(vPendingRecords) { }
    }

    public class PendingUnPledgeDialog : PendingRecordsDialog
    {
        public PendingUnPledgeDialog(IEnumerable vPendingRecords) : base(vPendingRecords) { }
    }

    public class PendingConfiscateDialog : PendingRecordsDialog
    {
        public PendingConfiscateDialog(IEnumerable vPendingRecords) : base(vPendingRecords) { }
    }
}
