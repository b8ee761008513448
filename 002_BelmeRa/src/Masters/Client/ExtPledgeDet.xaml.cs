/*
 * Shows pledge records in a master grid. As the focused master row changes, it filters the detail
 * and unpledge lists to that row's transaction number and shows them in two further grids.
 * FillExtPledge must run first: it stores all three lists in fields that the focus handler reads,
 * and it binds the master grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Grid.Native;
using System.ServiceModel;
using BelmeRa.Model.Masters;
using System.Windows.Threading;
namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ExtPledgeDet.xaml
    /// </summary>
    public partial class ExtPledgeDet : UserControl
    {
        
        /// <summary>
        /// The three lists are kept whole, and each row change filters them again rather than
        /// replacing them.
        /// </summary>
        List<ExtPledgeMainSC> lstExtPledgeMainSC;
        List<ExtPledgeDetSC> lstExtPledgeDetSC;
        List<ExtUnPledgeSC> lstExtUnPledgeSC;

        public ExtPledgeDet()
        {
            InitializeComponent();
        }
        public void FillExtPledge(List<ExtPledgeMainSC> plListExtPledgeMainSC, List<ExtPledgeDetSC> plListExtPledgeDetSC, List<ExtUnPledgeSC> plListExtUnPledgeSC)
        {
            // A null master list leaves earlier data and bindings in place, while the detail and
            // unpledge lists are stored even when they are null.
            if (plListExtPledgeMainSC != null)
            {
                lstExtPledgeMainSC = plListExtPledgeMainSC;
                lstExtPledgeDetSC = plListExtPledgeDetSC;
                lstExtUnPledgeSC = plListExtUnPledgeSC;
                
                dgvExtPledgeSetup.ItemsSource = lstExtPledgeMainSC;
                dgvExtPledgeSetup.Focus();
            }
        }
        private void DgvExtPledgeSetupView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
           if (lstExtPledgeMainSC != null)
           {
               if (lstExtPledgeMainSC.Count > 0)
               {
                   // A negative handle marks a row without a data record, so the detail grids keep
                   // their previous contents.
                   if ((int)e.RowData.RowHandle.Value < 0)
                   {
                       return;
                   }
                   int lnTransaction = (int)dgvExtPledgeSetup.GetCellValue((int)e.RowData.RowHandle.Value, "NTRANSACTION");

                   // For transaction 7, only detail entries whose NTRANSACTION is 7 reach the
                   // detail grid, and an empty match leaves that grid blank.
                   List<ExtPledgeDetSC> lstPledgeSetupMiniSC = lstExtPledgeDetSC.Where(x => x.NTRANSACTION == lnTransaction).ToList();
                   dgvExtPledgeSetupDet.ItemsSource = lstPledgeSetupMiniSC;
                   dgvExtPledgeSetupDet.RefreshData();
                   // The quantity boxes are emptied so that figures from the previously focused
                   // transaction do not remain.
                   txtNPledgeQty.Text = string.Empty;
                   txtNUnPledgeQty.Text = string.Empty;
                   if (lstExtUnPledgeSC != null)
                   {
                       List<ExtUnPledgeSC> lstPledgeSetupApproveSC = lstExtUnPledgeSC.Where(x => x.NTRANSACTION == lnTransaction).ToList();
                       // The unpledge grid is rebound on every row change; an empty list clears it.
                       dgvExtPledgeSetupApprove.ItemsSource = lstPledgeSetupApproveSC;
                     
                   }
                 
               }
              
               
           }
       }
    }
}
