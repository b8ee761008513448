/*
 * Shows client freeze records in one grid and, in a second grid, the unfreeze records tied to the
 * focused freeze row. FillClFreeze must run first to store both lists; each focus change then
 * filters the stored unfreeze list by reference number.
 */
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Windows;


namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientFreezeUnFreeze.xaml
    /// </summary>
    public partial class ClientFreezeUnFreeze
    {
        List<ClFreezeSC> _FreezeSC;
        List<ClUnFreezeSC> _UnFreezeSC;
     
        public ClientFreezeUnFreeze()
        {
            InitializeComponent();

        }


        public void FillClFreeze(List<ClFreezeSC> plListClFreezeSC, List<ClUnFreezeSC> plListClUnFreezeSC)
        {
            // A null freeze list leaves both grids and stored lists unchanged.
            if (plListClFreezeSC != null)
            {
                _FreezeSC = plListClFreezeSC;
                _UnFreezeSC = plListClUnFreezeSC;
                dgvFreeze.ItemsSource = _FreezeSC;
                dgvFreeze.Focus();

            }
        }

        private void DgvFreezeView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            if (_FreezeSC != null)
            {
                if (_FreezeSC.Count > 0)
                {
                    int index = e.RowData.RowHandle.Value;
                    // Negative handles, which the grid uses for non-data rows, are skipped.
                    if (index < 0)
                    {
                        return;
                    }
                    string value = dgvFreeze.GetCellValue(index, "ci_intRefNo").ToString();
                    // Compares as strings: a focused row with reference "105" shows every unfreeze
                    // entry whose CFREEZEINTREFNO is "105", and no match leaves the detail grid
                    // empty.
                    var UnFreeze = _UnFreezeSC.Where(i => i.CFREEZEINTREFNO == value).ToList();
                    dgvUnFreeze.ItemsSource = UnFreeze;
                }
            }
        }
    }
}
