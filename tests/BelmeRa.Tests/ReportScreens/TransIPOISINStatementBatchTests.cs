using System;
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Helper;
using Xunit;

namespace BelmeRa.Tests.ReportScreens
{
    public class TransIPOISINStatementBatchTests
    {
        // The statement screen batches the reply's rows through the first-commit configuration:
        // batches are cut by INDEX, every row of an INDEX goes with it, and each batch is a
        // transaction-hold report in a new tab named after the screen's file name.
        [Fact]
        public void EveryRowGoesIntoTheBatchOfItsIndex()
        {
            Type config = typeof(ReportConfigurationHelper).Assembly.GetType("BelmeRa.Report.ReportConfiguration.TransIPOISINStatementReportConfig");
            var rows = new List<TransIPOISINStatementReportSC>
            {
                new TransIPOISINStatementReportSC { INDEX = 1, CCLIENTBOID = "A" },
                new TransIPOISINStatementReportSC { INDEX = 1, CCLIENTBOID = "B" },
                new TransIPOISINStatementReportSC { INDEX = 2, CCLIENTBOID = "A" }
            };
            var param = new TransIPOISINStatementReportSCParam { REPORTOUTPUTTYPE = ReportOutputType.Pdf, CFILENAME = "ISINSTMT" };

            var batches = (List<ReportServiceResponse>)config.GetMethod("TransIPOISINStatementReportConfiguration")
                .Invoke(Activator.CreateInstance(config), new object[] { rows, param });

            ReportServiceResponse batch = Assert.Single(batches);
            Assert.Equal(rows, (List<TransIPOISINStatementReportSC>)batch.DataList);
            Assert.Equal(ReportIdentity.TrnaactionHoldExc, batch.Identity);
            Assert.True(batch.IsInNewTab);
            Assert.StartsWith("Attachments\\ISINSTMT_", batch.FileName);
        }
    }
}
