/*
 * Shows a supplied DataTemplate in a content presenter and, on construction, copies the
 * transaction model's ScreenClientID into both its from and to client IDs.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Reports;
namespace BelmeRa.Report.Controls
{
    public partial class TransactionZoom : UserControl
    {
        TransactionSC mTrans = new TransactionSC();

        public TransactionZoom(DataTemplate dt)
        {
            InitializeComponent();
            mCP.ContentTemplate = dt;
            SetClientCode();
        }

        private void SetClientCode()
        {
            mTrans.CFROMCLIENTID = mTrans.ScreenClientID;
            mTrans.CTOCLIENTID = mTrans.ScreenClientID;
        }
    }
}
