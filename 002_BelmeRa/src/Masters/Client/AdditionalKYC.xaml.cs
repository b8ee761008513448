/*
 * Hosts a grid of AdditionalKYCSC rows and keeps their NASNUMBER values numbered from 1 upward: a
 * new row takes the next number, and deleting a row renumbers the rest by position. The row
 * collection is the grid's ItemsSource itself, so ResetTables clears the grid by nulling it, and
 * SetGridColumns switches editing for all columns together.
 */
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AdditionalKYC.xaml
    /// </summary>
    public partial class AdditionalKYC : UserControl
    {
        #region Properties

        public AdditionalKYCSC TempPermanentAddrsData;
        HelpersSrvClient vHelpers;

        private bool isSaveClicked = false;
        private bool isDlySyncHappend = false;
        private bool isEditClicked = false;
        private ClientBase vCurrParent;
        public ClientBase CurrParent
        {
            get { return vCurrParent; }
            set { vCurrParent = value; }
        }
        /// <summary>
        /// There is no backing field: reading casts the grid's ItemsSource, so it is null until a
        /// collection is assigned, and assigning replaces what the grid shows.
        /// </summary>
        public ObservableCollection<AdditionalKYCSC> ocAdditionalKYCSC
        {
            get { return (ObservableCollection<AdditionalKYCSC>)dgvAddnlKYC.ItemsSource; }
            set { dgvAddnlKYC.ItemsSource = value; }
        }

        #endregion Properties
        #region Constructors

        public AdditionalKYC()
        {
            InitializeComponent();

            dgvAddnlKYCView.GridRowDeleted += new EventHandler<GridRowDeletedArgs>(DgvAddnlKYCView_GridRowDeleted);
            Loaded += new RoutedEventHandler(AdditionalKYC_Loaded);
        }

        /// <summary>
        /// Gives every column the same AllowEditing value, so passing False makes the whole grid
        /// read-only.
        /// </summary>
        public void SetGridColumns(DevExpress.Utils.DefaultBoolean vValue)
        {
            foreach (var vItem in dgvAddnlKYC.Columns)
            {
                vItem.AllowEditing = vValue;
            }
        }
        #endregion Constructors
        internal void ResetTables()
        {
            ocAdditionalKYCSC = null;
        }

        /// <summary>
        ///  This event is used to bind data to grid.
        /// </summary>
        private void viewSign_GridAddClicked(object sender, GridRowStateChangedArgs e)
        {
            AdditionalKYCSC vRowData = (AdditionalKYCSC)e.NewItem;
            // The number comes from the current row count: with three rows the new one gets 4, and
            // with no collection yet it gets 1.
            vRowData.NASNUMBER = ocAdditionalKYCSC == null ? 1 : ocAdditionalKYCSC.Count + 1;
        }

        private void DgvAddnlKYCView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
        }

        private void DgvAddnlKYCView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            AdditionalKYCSC vRowData = (AdditionalKYCSC)e.NewItem;
            // The null check skips state changes that carry no new item; otherwise the numbering
            // matches the add handler.
            if (vRowData != null)
                vRowData.NASNUMBER = ocAdditionalKYCSC == null ? 1 : ocAdditionalKYCSC.Count + 1;
        }
        private void DgvAddnlKYCView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            if (ocAdditionalKYCSC != null)
            {
                if (ocAdditionalKYCSC.Count > 0)
                {
                    // Renumbers every row from its index, which closes the gap a delete leaves:
                    // after row 2 of 1, 2, 3 is deleted, the remaining rows become 1, 2.
                    for (int i = 0; i < ocAdditionalKYCSC.Count; i++)
                    {
                        ocAdditionalKYCSC[i].NASNUMBER = i + 1;
                    }
                }
            }
        }

        private void AdditionalKYC_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
