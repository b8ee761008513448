using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    // The screens' names for this view's BOID column, its client rows and the panel that holds the view, and
    // the steps they take on the list when they leave UDS mode.
    public partial class UDSControl
    {
        public UIElement pnlUDSdetails => (UIElement)Content;
        public GridColumn BoId => colClientBoid;
        public System.Collections.ObjectModel.ObservableCollection<SelectedClientSC> ItemSource => UDSClientCollection;

        /// <summary>Stops the grid's edit tracking (the counterpart of BeginEditExtended).</summary>
        public void SetDgvToIdle() { dgvUDSSearchView.CancelEditExtended(); }

        /// <summary>The clients the grid holds, as a list (null when it holds none).</summary>
        public List<SelectedClientSC> GetSelectedList() { return UDSClientCollection?.ToList(); }

        /// <summary>
        /// Writes the rows the grid holds to the report's UDS fields, quoted and comma-separated:
        /// client BOIDs to UDSClients, other-detail codes to UDSOTHERS.
        /// </summary>
        public void AssignDataForUDSOption()
        {
            if (ReportBase == null) return;
            if (UDSClientCollection != null)
                ReportBase.UDSClients = "'" + string.Join("','", UDSClientCollection.Select(c => (c.cClientBoId ?? string.Empty).Replace("'", "''"))) + "'";
            if (UDSOtherDetailsCollection != null)
                ReportBase.UDSOTHERS = "'" + string.Join("','", UDSOtherDetailsCollection.Select(c => (c.CCODE ?? string.Empty).Replace("'", "''"))) + "'";
        }
    }
}
