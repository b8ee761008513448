/*
 * Every public alias here returns one of the same three controls: the grid dgUDSSearchView, its
 * table view dgvUDSSearchView or the check box chkUDS, so a caller can use any name and gets the
 * same instance. Each client-list entry point calls ShowClients, and each RTA entry point calls
 * ShowRTAs. These filter the incoming sequence by element type and pass the result to
 * SetUDSClientCollection or SetRTACollection. The clearing methods act only on the grid's
 * ItemsSource and the check box.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    // The report screens' names for this control's grid, table view and check box, the forms in
    // which they hand it their client or RTA lists (each opens the picker with the grid's current
    // choices ticked, the second argument as the picker's identity), and its clearing.
    public partial class UDSControl
    {
        /// <summary>
        /// All five grid names return the same dgUDSSearchView, so a source set through one name is
        /// seen through all the others.
        /// </summary>
        public GridControl DgvSelectedClients => dgUDSSearchView;
        public GridControl dgvUDSSearch => dgUDSSearchView;
        public GridControl gridCloseUDS => dgUDSSearchView;
        public GridControl gridControllCode => dgUDSSearchView;
        public GridControl grdUDSSearch => dgUDSSearchView;
        /// <summary>
        /// These eight names all return the single table view dgvUDSSearchView.
        /// </summary>
        public MyTableView DgvUDSSearchView => dgvUDSSearchView;
        public MyTableView ODGVView => dgvUDSSearchView;
        public MyTableView CurrentView => dgvUDSSearchView;
        public MyTableView Details => dgvUDSSearchView;
        public MyTableView EntryTable => dgvUDSSearchView;
        public MyTableView UDSOtherDetails => dgvUDSSearchView;
        public MyTableView UDSTableView => dgvUDSSearchView;
        public MyTableView _gridOtherDetails => dgvUDSSearchView;
        /// <summary>
        /// Checking the box through any of these three names changes chkUDS itself.
        /// </summary>
        public CheckEdit CheckBoxChooseClient => chkUDS;
        public CheckEdit chkUDSList => chkUDS;
        public CheckEdit _chkName => chkUDS;
        /// <summary>
        /// Each UDSControl gets its own new Control here, and nothing in this file places it in the
        /// control's layout; grpUDS can be replaced by a caller through its setter.
        /// </summary>
        public Control borUDSFields { get; } = new Control();
        public LayoutGroup grpUDS { get; set; } = new LayoutGroup();

        /// <summary>
        /// ShowClients raises ClientNotFound when no SelectedClientSC is left after filtering.
        /// </summary>
        public event EventHandler ClientNotFound;
        public event EventHandler SearchClient;

        /// <summary>
        /// OfType drops nulls and elements of other types, so a list of a SelectedClientSC, a null
        /// and a string yields one client. A null vClients makes OfType throw
        /// ArgumentNullException.
        /// </summary>
        private void ShowClients(IEnumerable vClients, object vOption)
        {
            // The empty case still falls through, so SetUDSClientCollection receives the empty
            // list after the event has fired.
            var clients = vClients.OfType<SelectedClientSC>().ToList();
            if (clients.Count == 0)
                ClientNotFound?.Invoke(this, EventArgs.Empty);
            // An option that is not a string reaches the setter as null.
            SetUDSClientCollection(clients, vOption as string);
        }

        /// <summary>
        /// Filters like ShowClients but raises no event when the list is empty.
        /// </summary>
        private void ShowRTAs(IEnumerable vRTAs, object vOption)
        {
            SetRTACollection(vRTAs.OfType<SelectedRTASC>().ToList(), vOption as string);
        }

        /// <summary>
        /// Every one of these client entry points is the same call, so the name a screen uses makes
        /// no difference to the result.
        /// </summary>
        public void AddClients(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void AddUDSClientList(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void CreateCblClientDetails(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void GetSingleClient(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void LegalOwnerDetailsDgvDataSourceSusp(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void LoadData(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void LoadUDSClients(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void SetActualCollection(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void SetItemSource(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void ShowClientSearch(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void UpdateClientCollection(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        /// <summary>
        /// The two RTA entry points only take SelectedRTASC items.
        /// </summary>
        public void FillSelectedRTA(IEnumerable vRTAs, object vOption) { ShowRTAs(vRTAs, vOption); }
        public void SetRTAtList(IEnumerable vRTAs, object vOption) { ShowRTAs(vRTAs, vOption); }


        /// <summary>The number of rows the grid shows.</summary>
        public int GetCounts() { return dgUDSSearchView.VisibleRowCount; }

        /// <summary>
        /// These clears only detach the grid from its source; the collection that was bound is left
        /// as it was.
        /// </summary>
        public void ClearProperties() { dgUDSSearchView.ItemsSource = null; }
        public void ClearSelection() { dgUDSSearchView.ItemsSource = null; }
        public void ClearUDSDetails() { dgUDSSearchView.ItemsSource = null; }
        public void ClearUDSGM() { dgUDSSearchView.ItemsSource = null; }
        public void DespoiseData() { dgUDSSearchView.ItemsSource = null; }
        /// <summary>
        /// Reset clears the rows and unticks the box, while SetDefaultSelection only unticks it and
        /// keeps the rows.
        /// </summary>
        public void Reset() { dgUDSSearchView.ItemsSource = null; chkUDS.IsChecked = false; }
        public void SetDefaultSelection() { chkUDS.IsChecked = false; }
        /// <summary>
        /// A new row is added through the table view rather than the grid.
        /// </summary>
        public void AddNewRecord() { dgvUDSSearchView.AddNewRow(); }
        public GridControl DgvUDSSearch => dgUDSSearchView;
        public GridControl DGridClientDetails => dgUDSSearchView;
        public MyTableView DGridClientSelection => dgvUDSSearchView;
        public CheckEdit UDSInputTextBox => chkUDS;
        public GridColumn DgvColBOID => colClientBoid;
        /// <summary>
        /// A new column that this code never adds to the grid.
        /// </summary>
        public GridColumn ClmnCompany { get; } = new GridColumn();
        public Control ifUDS { get; } = new Control();
        public void ProceedToClient(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void SetClientList(IEnumerable vClients, object vOption) { ShowClients(vClients, vOption); }
        public void ClearGrid() { dgUDSSearchView.ItemsSource = null; }
        public void ClearAllDatainTagCollections() { dgUDSSearchView.ItemsSource = null; }
    }
}
