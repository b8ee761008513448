using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Members that CreateDocument and the individual-data piece (.3) call and no file declares, written from
    /// their callers.
    /// </summary>
    public partial class RptClientDestatRejection
    {
        /// <summary>Direct print builds the letters' pages for the printer.</summary>
        private void PrintReport()
        {
            base.CreateDocument(false);
        }

        // The connection, filter, report type, server type and sub-report type that the individual-data
        // preparation hands on; nothing in the source sets them.
        private string _ConnectionString;
        private string _WhereCondition;
        private int _ReportType;
        private string _serverType;
        private string _TypeOfSubReport;

        // The helpers and sub-reports that the individual-data preparation fills.
        private ReportBo clsReportBo { get { return new ReportBo(this); } }
        private readonly SubReportHelper clsReportHelper = new SubReportHelper();
        private readonly XRSubreport MainReportDetail = new XRSubreport();
        private readonly Page3BSubLetterHeader Page3BSubLetterHeaderReport = new Page3BSubLetterHeader();
        private readonly Page3BSubLetterList Page3BSubLetterListReport = new Page3BSubLetterList();

        /// <summary>Serves the rejection rows: those this report was given as its data source.</summary>
        internal sealed class ReportBo
        {
            private readonly RptClientDestatRejection _report;

            internal ReportBo(RptClientDestatRejection vReport)
            {
                _report = vReport;
            }

            /// <summary>A copy of the report's own rows; the connection, filter and type select nothing further on the client.</summary>
            internal List<RptClientDestatLettersSC> GetClientDestatRejectionList(string vConnection, string vWhereCondition, int vReportType)
            {
                List<RptClientDestatLettersSC> rows = _report.DataSource as List<RptClientDestatLettersSC>;
                return rows == null ? new List<RptClientDestatLettersSC>() : rows.ToList();
            }
        }

        internal sealed class SubReportHelper
        {
            // Nothing in the source says which parameters the sub-report takes.
            internal void AddSubReportParameters(XtraReport vSubReport, string vWhereCondition, string vServerType) { }
        }

        /// <summary>The page-3B header sub-report: one row per client.</summary>
        internal sealed class Page3BSubLetterHeader : XtraReport
        {
            // Nothing in the source says how the header labels change with the sub-report type.
            internal void PrepareHeaderLabels(string vTypeOfSubReport) { }
        }

        /// <summary>The page-3B list sub-report: its rows are the rejection rows, numbered per client.</summary>
        internal sealed class Page3BSubLetterList : XtraReport
        {
            internal void PrepareDPSummaryGroupedData(List<RptClientDestatLettersSC> vGrouped, List<RptClientDestatLettersSC> vRows, string vTypeOfSubReport)
            {
                DataSource = vRows;
            }
        }
    }

    /// <summary>The rejection letters sub-report that the individual-data preparation binds to the letter rows.</summary>
    public class RptClientDestatRejectionLetters : XtraReport
    {
        // The instruction count the footer shows; nothing in the source sets it.
        public decimal _DecInrCount;
    }
}
