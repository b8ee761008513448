/*
 * Shows pledge header rows in a master grid and, whenever the focused row changes, fills two
 * detail grids with the pledge and unpledge items that share its serial number. FillPledge must
 * run first: it stores all three lists, which the focus handler then filters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;
using BelmeRa.Model;
using Newtonsoft.Json;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for PledgeDet.xaml
    /// </summary>
    public partial class PledgeDet : UserControl
    {
        private List<PledgeMainSC> oPledgeMainSC;
        private List<PledgeDetSC> oPledgeDetSC;
        private List<UnPledgeDetSC> oUnPledgeDetSC;
        public PledgeDet()
        {
            this.InitializeComponent();
        }
        public void FillPledge(List<PledgeMainSC> plListPledgeMainSC, List<PledgeDetSC> plListPledgeDetSC, List<UnPledgeDetSC> plListUnPledgeDetSC)
        {
            // A null header list leaves the earlier lists and bindings in place; the two detail
            // lists are stored even when null.
            if (plListPledgeMainSC != null)
            {
                oPledgeMainSC = plListPledgeMainSC;
                oPledgeDetSC = plListPledgeDetSC;
                oUnPledgeDetSC = plListUnPledgeDetSC;
                dgvPledgeSetup.ItemsSource = oPledgeMainSC;
                dgvPledgeSetup.Focus();
            }
        }
        private void DgvPledgeSetupView_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
        {
            if (oPledgeMainSC != null && oPledgeMainSC.Count > 0)
            {
                int rowHandleInt = (int)e.RowData.RowHandle.Value;
                // Negative row handles are not data rows, so the detail grids are left unchanged.
                if (rowHandleInt < 0)
                {
                    return;
                }
                // For example, focusing a header whose NSERIALNO is 5 shows only the detail and
                // unpledge items with serial 5.
                long serialNo = (long)dgvPledgeSetup.GetCellValue(rowHandleInt, "NSERIALNO");
                var filteredListPledgeDetSC = oPledgeDetSC.Where(filterPledgeDetSC => filterPledgeDetSC.NSERIALNO == serialNo).ToList();
                dgvPledgeDet.ItemsSource = filteredListPledgeDetSC;
                dgvPledgeDet.RefreshData();
                int plPledgeDetSCCount = filteredListPledgeDetSC.Count;
                // When no unpledge list was given, the unpledge grid keeps whatever it showed
                // before.
                if (oUnPledgeDetSC != null)
                {
                    var filteredListUnPledgeDetSC = oUnPledgeDetSC.Where(filterUnPledgeDetSC => filterUnPledgeDetSC.NSERIALNO == serialNo).ToList();
                    dgvUnPledgeDet.ItemsSource = filteredListUnPledgeDetSC;
                }
            }
        }

    }
}
