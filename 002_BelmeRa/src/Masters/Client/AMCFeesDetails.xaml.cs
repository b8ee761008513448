/*
 * Shows a client's AMC fee periods in an editable DevExpress grid and keeps them contiguous. When
 * an edited row commits without errors, its from date is set to the day after the latest other
 * period ends and its to date to the system date. The editor for the to-date column is only
 * offered on rows whose to date is the system date. Rows whose to date precedes their from date
 * fail validation. ClearControl detaches the view handlers and nulls the grid references, so it
 * must be the last call on the control.
 */
using BelmeRa.Model.Masters.Client;
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using static AppControls.RowState;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AMCFeesDetails.xaml
    /// </summary>
    public partial class AMCFeesDetails : UserControl
    {
        ClientBase cb;
        public AMCFeesDetails()
        {
            InitializeComponent();
            DgvAMCFeesView.GridRowStateChanged += DgvAMCFeesView_GridRowStateChanged;
            DgvAMCFeesView.ShowingEditor += DgvAMCFeesView_ShowingEditor;
        }

        /// <summary>
        /// Stores and returns cb unchanged; nothing else in this control reads it.
        /// </summary>
        public ClientBase CurrParent {
            get
            {
                return cb;
            }
            set
            {
                cb = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<CLIENTAMCFEESSC> ClientAMCFees
        {
            // Explicit cast of the grid's ItemsSource: null when nothing is bound,
            // InvalidCastException if another collection type is bound.
            get { return (System.Collections.ObjectModel.ObservableCollection<CLIENTAMCFEESSC>)ClientAMCFeesGrid.ItemsSource; }
            set { ClientAMCFeesGrid.ItemsSource = value; }
        }

        public ComboBoxSource ClientAMCFeesHelp
        {
            set
            {
                // Write-only; binds the combo list to the COL_CCOUNTRYID column, and ClearControl
                // passes null here.
                AppHelpers.SetComboSource(ClientAMCFeesGrid, "COL_CCOUNTRYID", value);
            }
        }

        private void DgvAMCFeesView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Column.FieldName == "TODATE")
            {
                // Unboxes the cell value, so a null to date throws here.
                DateTime dt = (DateTime)e.Value;
                // Only the date part counts: a row ending on the system date is editable, while a
                // row ending any other day is locked.
                if (dt.Date != Convert.ToDateTime(MyBase.SystemDate).Date)
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

      
        private void DgvAMCFeesView_GridRowStateChanged(object sender, AppControls.GridRowStateChangedArgs e)
        {
            if (e.HasErrors == false)
            {
                // Only error-free rows in state U are adjusted.
                if (e.RowState == U)
                {
                    // The period with the latest To Date in the underlying collection supplies the
                    // start date, whatever the grid's sort or filter.
                    CLIENTAMCFEESSC cf = GetLatestPeriod(e.NewItem);
                    if (cf == null) return;
                    // If the latest period already ends on the system date, the new period would
                    // start the next day yet end today, so the change is cancelled.
                    if (cf.DTODATE == Convert.ToDateTime(MyBase.SystemDate))
                    {
                        e.Cancel = true;
                        return;
                    }

                    CLIENTAMCFEESSC nItem = (CLIENTAMCFEESSC)e.NewItem;
                    // Example: if the previous period ends on day D, the new row covers D+1
                    // through the system date, leaving no gap or overlap.
                    nItem.DFROMDATE = cf.DTODATE.AddDays(1);
                    nItem.DTODATE = Convert.ToDateTime(MyBase.SystemDate);
                }
            }
        }

        private CLIENTAMCFEESSC GetLatestPeriod(object newItem)
        {
            CLIENTAMCFEESSC latest = null;
            if (ClientAMCFees == null) return null;
            foreach (CLIENTAMCFEESSC item in ClientAMCFees)
            {
                // The new row is skipped by reference so it cannot be its own predecessor; on
                // equal to dates the first one found wins; null comes back for an empty list or
                // one holding only the new row.
                if (item != null && !ReferenceEquals(item, newItem) && (latest == null || item.DTODATE > latest.DTODATE))
                    latest = item;
            }
            return latest;
        }

        private void DgvAMCFeesView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            CLIENTAMCFEESSC cf = e.Row as CLIENTAMCFEESSC;
            if (cf != null)
            {
                // Equal dates pass, so a one-day period is valid.
                if (cf.DTODATE < cf.DFROMDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = "To Date Less Than From Date";
                    return;
                }
            }
            // Resets the result so an earlier error on this row clears.
            e.IsValid = true;
            e.ErrorContent = null;
        }

        private void DgvAMCFeesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "TODATE")
            {
                if (e.RowHandle == GridControl.InvalidRowHandle) return;
                int i = this.ClientAMCFeesGrid.GetListIndexByRowHandle(e.RowHandle);
            }
        }

        public void SetGridColumns(DefaultBoolean vValue, string ClientStatus = "")
        {
           
            foreach (GridColumn col in ClientAMCFeesGrid.Columns)
            {
                if (vValue == DefaultBoolean.True)
                {
                    // Columns with an empty FieldName stay read-only whenever editing is switched
                    // on.
                    if (col.FieldName == "") { col.AllowEditing = DefaultBoolean.False; continue; }
                }
                col.AllowEditing = vValue;
            }
        }

        internal void ClearControl()
        {
            if (ClientAMCFees != null)
            {
                ClientAMCFees.Clear();
                // Goes through the setter, so the grid's ItemsSource becomes null.
                ClientAMCFees = null;
            }
            ClientAMCFeesHelp = null;
            DgvAMCFeesView.GridRowStateChanged -= DgvAMCFeesView_GridRowStateChanged;
            DgvAMCFeesView.ValidateRow -= DgvAMCFeesView_ValidateRow;
            DgvAMCFeesView.CellValueChanged -= DgvAMCFeesView_CellValueChanged;
            DgvAMCFeesView.ShowingEditor -= DgvAMCFeesView_ShowingEditor;
            ColFromDate = null;
            ColToDate = null;
            COL_CCOUNTRYID = null;
            // After these assignments, the properties that touch the grid throw
            // NullReferenceException.
            ClientAMCFeesGrid = null;
            DgvAMCFeesView = null;
        }
    }
}
