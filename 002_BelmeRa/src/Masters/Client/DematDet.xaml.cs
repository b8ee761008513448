/*
 * Shows demat setup records with their matching detail and reject rows. FillDemat stores three
 * lists and binds the first to the setup grid. When the focused setup row changes, the handler
 * reads that row's CDRFNUMBER and filters the other two lists by it into two detail grids. Until
 * FillDemat has been called with a non-null first list, the handler does nothing.
 */
using DevExpress.Xpf.Charts.Native;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports.Design;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for DematDet.xaml
    /// </summary>
    public partial class DematDet : UserControl
    {
        /// <summary>
        /// These three fields keep the lists passed to FillDemat and are read on every focus
        /// change.
        /// </summary>
        List<DematSetupSC> listDematSetupSC;
        List<DematSetupDetSC> listDematSetupDetSC;
        List<DematRejectDetSC> listDematRejectDetSC;
        public DematDet()
        {
            InitializeComponent();
        }
        public void FillDemat(List<DematSetupSC> plListDematSetupSC, List<DematSetupDetSC> plListDematSetupDetSC, List<DematRejectDetSC> plListDematRejectDetSC)
        {
            // A null first list leaves earlier lists and bindings in place; the detail lists may
            // be null, and then their grids are not refilled.
            if (plListDematSetupSC != null)
            {
                listDematSetupSC = plListDematSetupSC;
                listDematSetupDetSC = plListDematSetupDetSC;
                listDematRejectDetSC = plListDematRejectDetSC;
                ((DataControlBase)grVw_DematSetup).ItemsSource = listDematSetupSC;
                grVw_DematSetup.Focus();
            }

        }

        private void grVw_DematSetup_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            if (listDematSetupSC != null)
            {
                if (listDematSetupSC.Count > 0)
                {
                    int vlRowHandle = e.RowData.RowHandle.Value;
                    // Negative handles mark non-data rows, such as group rows, and have no
                    // CDRFNUMBER cell to read.
                    if (vlRowHandle < 0)
                        return;

                    var vlCol_CDRFNUMBER = ((DataControlBase)grVw_DematSetup).GetCellValue(vlRowHandle, "CDRFNUMBER").ToString();

                    if (listDematSetupDetSC != null)
                    {
                        // Matching uses exact string equality, so focusing a row whose CDRFNUMBER
                        // is "A1" shows only detail entries whose CDRFNUMBER is exactly "A1".
                        var lstDematSetupDetSC = listDematSetupDetSC.Where(c => c.CDRFNUMBER == vlCol_CDRFNUMBER).ToList();
                        ((DataControlBase)grVw_MainRules_Corp).ItemsSource = lstDematSetupDetSC;
                    }
                    if (listDematRejectDetSC != null)
                    {
                        // The reject details go through the same filter into grVw_MainRules, kept
                        // apart from the setup details.
                        var lstDematRejectDetSC = listDematRejectDetSC.Where(c => c.CDRFNUMBER == vlCol_CDRFNUMBER).ToList();
                        ((DataControlBase)grVw_MainRules).ItemsSource = lstDematRejectDetSC;
                    }
                }
            }
        }
    }
}
