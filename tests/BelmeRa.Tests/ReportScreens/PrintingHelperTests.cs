using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using Xunit;

namespace BelmeRa.Tests.ReportScreens
{
    public class PrintingHelperTests
    {
        // The writer is picked by the parameters class a Show* method passes, whatever report name
        // it set for the title ("Financial Statement" here, as ShowFinanceStSaveBox sets it).
        [Fact]
        public void TheParametersClassPicksTheWriter()
        {
            var helper = new PrintingHelper { lcReportName = "Financial Statement" };
            var args = new DoWorkEventArgs(new ParametersFinance
            {
                Stream = new MemoryStream(),
                ClientAddresses = new List<vwRptClientAddrSC>(),
                GlobalBillLedgers = new List<vwRptGlobBillLedgerSC>(),
                Financial = new FinancialSC()
            });

            typeof(PrintingHelper).GetMethod("WritingBackground_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(helper, new object[] { new BackgroundWorker(), args });

            Assert.NotNull(args.Result);
        }
    }
}
