/*
 * Shows two grids of log records, beneficiary buyers and DPU9 entries, supplied by the caller
 * through FillBenificiaryBuyerLogSC. That method keeps both lists in fields, binds each to its
 * grid, and then focuses the beneficiary buyer grid. No other code here reads the fields.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for OffBuyerMaster.xaml
    /// </summary>
    public partial class OffBuyerMaster : UserControl
    {
        #region [Decleration]
            List<BenificiaryBuyerLogSC> listBenificiaryBuyerLogSC;
            List<DPU9LogSC> listDPU9LogSC;

        #endregion

        #region [Constructor]
            public OffBuyerMaster()
            {
                InitializeComponent();
            }
        #endregion

        #region [Methods]
        public void FillBenificiaryBuyerLogSC(List<BenificiaryBuyerLogSC> plListBenificiaryBuyerLogSC, List<DPU9LogSC> plistDPU9LogSC)
        {
            // These are reference assignments, so the fields and the grids share the caller's list
            // instances and no copy is made.
            this.listBenificiaryBuyerLogSC = plListBenificiaryBuyerLogSC;
            this.listDPU9LogSC = plistDPU9LogSC;
            this.dgBenificiaryBuyer.ItemsSource = this.listBenificiaryBuyerLogSC;
            this.dgDPU9.ItemsSource = this.listDPU9LogSC;
            // Focus goes to the beneficiary buyer grid after both grids are bound, so that grid
            // takes keyboard input first.
            this.dgBenificiaryBuyer.Focus();
        }

        #endregion
    }
}
