/*
 * Builds the demat confirmation letter report with one row per client BO id, each carrying how
 * many input rows that client had; an empty input gets a single blank row with count zero.
 */
using DevExpress.Utils;
using System.Linq;
using System.Collections.Generic;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematConfirmation :
        DevExpress.XtraReports.UI.XtraReport
    {
        string Title = "(GNR-20-REV-0)";
        public RptClientDematConfirmation(List<BelmeRa.Model.Reports.RptClientDematLettersSC> lstAcDemat)
        {
            BelmeRa.Model.Reports.RptClientDematLettersSC emptyRow = new Model.Reports.RptClientDematLettersSC();

            if (lstAcDemat.Count > 0)
            {
                // Sorting by INDEX before grouping makes First() keep each client's lowest-INDEX
                // row.
                var querygr = lstAcDemat.OrderBy(u => u.INDEX)
                                .GroupBy(u => u.CCLIENTBOID)
                                .Select(grp => grp.First())
                                .ToList();

                var allRows = lstAcDemat;
                lstAcDemat = querygr.ToList();
                foreach (var item in lstAcDemat)
                {
                    // The count comes from the full original list kept in allRows, so three rows
                    // for one client give N_SCCOUNT = 3.
                    item.N_SCCOUNT = allRows.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList().Count;
                }
            }
            else
            {
                emptyRow.N_SCCOUNT = 0;
                // The blank row is added to the caller's own list.
                lstAcDemat.Add(emptyRow);
            }
            this.DataSource = lstAcDemat;

            if (lstAcDemat.Any(x=>x.N_SCCOUNT > 1))
                InitializeComponent();
            else
                InitializeComponent();
        }
    }
}
