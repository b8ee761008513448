using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Splits the statement rows that the server returns into one report per client, in the
    /// order the clients first appear; each is named after the client's BOID.
    /// </summary>
    internal class DirectoryBrowserDialog
    {
        public List<ReportServiceResponse> OrganiseForStatement(List<TransIPOISINStatementReportSC> vRows, TransIPOISINStatementReportSCParam vReportData)
        {
            if (vRows == null) return new List<ReportServiceResponse>();
            return vRows.GroupBy(r => r.CCLIENTBOID)
                        .Select(g => new ReportServiceResponse { DataList = g.ToList(), FileName = g.Key })
                        .ToList();
        }
    }
}
