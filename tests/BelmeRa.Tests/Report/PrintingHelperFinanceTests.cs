using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using Xunit;

namespace BelmeRa.Tests.Report
{
    /// <summary>Statement and combined bill runs of PrintingHelper (Report/PrintingHelper.FinanceStatement.cs, PrintingHelper.CombinedBillPreview.cs).</summary>
    [Collection("Session state")]
    public class PrintingHelperFinanceTests
    {
        // Two clients in one statement pass, each with its own transaction row and ledger balance:
        // the second client prints its own balance after the first client's rows are done.
        [Fact]
        public void TheSecondClientOfAPassKeepsItsOwnRows()
        {
            Company.Parameters = FillStrings(new CompanyParametersSC());
            var helper = new PrintingHelper { lbIsDos = false };
            var transaction = FillStrings(new TransactionSC());
            transaction.NLedgerBalance = 1;
            var clients = new List<vwRptClientAddrSC> { Client("1201000000000001"), Client("1201000000000002") };
            var rows = new List<vwRptTranAllSC> { Row("1201000000000001", 5), Row("1201000000000002", 7) };

            typeof(PrintingHelper).GetMethod("FinanceStGetReportData", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(helper, new object[] { clients, rows, new List<vwRptReportNoteSC>(), new List<vwRptBoHoldLedgerSC>(), new List<vwRptGlobBillClientListSC>(), transaction });

            string printed = typeof(PrintingHelper).GetField("lReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(helper).ToString();
            Assert.Contains("Ledger Balance : 7", printed);
        }

        // A combined bill's ledger narration of 59 characters prints its first 54 on the entry line
        // and the other five, from the 55th on, on the next line.
        [Fact]
        public void ALongNarrationKeepsEveryCharacter()
        {
            Company.Current = FillStrings(new CompanySC());
            var helper = new PrintingHelper { lbIsDos = false };
            typeof(PrintingHelper).GetField("lnPageLength", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(helper, 1000);
            var globals = FillStrings(new GlobalBillSC());
            globals.DLDSTARTDATE = new System.DateTime(2026, 4, 1);
            globals.DLDENDDATE = new System.DateTime(2026, 4, 30);
            var client = FillStrings(new ReportCombBillMainClientSC());
            var ledger = new List<ReportCombBillLedgerSC> { new ReportCombBillLedgerSC { CLEDGERNARRATION = new string('A', 54) + "BCDEF", DLEDGERDATE = new System.DateTime(2026, 4, 2) } };

            string printed = (string)typeof(PrintingHelper).GetMethod("getBillPrintingPreview", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(helper, new object[] { new List<ReportCombBillMainClientSC> { client }, new List<ReportCombBillFirstSC>(), ledger, new List<ReportCombBillHoldTranSC>(), new List<vwRptReportNoteSC>(), globals });

            Assert.Contains("BCDEF", printed);
        }

        private static vwRptClientAddrSC Client(string boId)
        {
            var client = FillStrings(new vwRptClientAddrSC());
            client.cClientBoId = boId;
            return client;
        }

        private static vwRptTranAllSC Row(string boId, int balance)
        {
            var row = FillStrings(new vwRptTranAllSC());
            row.cClientBoId = boId;
            row.NBAL = balance;
            row.nholdBalQty = 1;
            return row;
        }

        private static T FillStrings<T>(T item)
        {
            foreach (var property in typeof(T).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(item, string.Empty);
            return item;
        }
    }
}
