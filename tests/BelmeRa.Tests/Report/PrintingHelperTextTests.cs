using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using Xunit;
using static BelmeRa.Tests.Support.Rows;

namespace BelmeRa.Tests.Report
{
    /// <summary>Lines of the text-mode footer, header and notes, statements and combined bills (Report/PrintingHelper.*.cs).</summary>
    [Collection("Session state")]
    public class PrintingHelperTextTests
    {
        // The detailed footer with no remarks prints the bank line once, not again in the remark rows.
        [Fact]
        public void TheFooterPrintsTheBankLineOnce()
        {
            Company.Current = new CompanySC { CCOMPANYNAME = "ACME DP" };
            var helper = new PrintingHelper();
            Set(helper, "BankfcBankFullName", "STATE BANK");
            Set(helper, "cAccountobj", "ACC1");

            Call(helper, "PrintDos", "", "", "", true);

            Assert.Equal(1, LinesWith(Printed(helper), "STATE BANK"));
        }

        // The first-page header with the party header prints the party name on one line only.
        [Fact]
        public void TheFirstPageHeaderPrintsThePartyNameOnce()
        {
            Company.Current = new CompanySC { CCOMPANYNAME = "ACME DP" };
            var helper = new PrintingHelper();
            Set(helper, "partyHeaderMode", true);
            Set(helper, "partyName", "R SHARMA");
            Set(helper, "partyAddress", "12 MG ROAD");

            Call(helper, "createHeader", "X", "", "", true);

            Assert.Equal(1, LinesWith(Printed(helper), "R SHARMA"));
        }

        // Each note item of the list prints its own notes, not only the first item.
        [Fact]
        public void EveryNoteItemIsPrinted()
        {
            var helper = new PrintingHelper { IsPrintOldDosFormat = true };
            var notes = new List<vwRptReportNoteSC> { Note("FIRST NOTE"), Note("SECOND NOTE") };

            Call(helper, "PrintFieldNote", "", "", "", new StringBuilder(), notes, "");

            Assert.Equal(1, LinesWith(Printed(helper), "SECOND NOTE"));
        }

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

            Assert.Contains("Ledger Balance : 7", Printed(helper));
        }

        // A combined bill's ledger narration of 59 characters prints its first 54 on the entry line
        // and the other five, from the 55th on, on the next line.
        [Fact]
        public void ALongNarrationKeepsEveryCharacter()
        {
            Company.Current = FillStrings(new CompanySC());
            var helper = new PrintingHelper { lbIsDos = false };
            Set(helper, "lnPageLength", 1000);
            var globals = FillStrings(new GlobalBillSC());
            globals.DLDSTARTDATE = new System.DateTime(2026, 4, 1);
            globals.DLDENDDATE = new System.DateTime(2026, 4, 30);
            var client = FillStrings(new ReportCombBillMainClientSC());
            var ledger = new List<ReportCombBillLedgerSC> { new ReportCombBillLedgerSC { CLEDGERNARRATION = new string('A', 54) + "BCDEF", DLEDGERDATE = new System.DateTime(2026, 4, 2) } };

            string printed = (string)typeof(PrintingHelper).GetMethod("getBillPrintingPreview", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(helper, new object[] { new List<ReportCombBillMainClientSC> { client }, new List<ReportCombBillFirstSC>(), ledger, new List<ReportCombBillHoldTranSC>(), new List<vwRptReportNoteSC>(), globals });

            Assert.Contains("BCDEF", printed);
        }

        private static vwRptReportNoteSC Note(string text)
        {
            return new vwRptReportNoteSC { cNotes1 = text, cNotes2 = "", cNotes3 = "", cNotes4 = "", cNotes5 = "", cNotes6 = "" };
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
        private static void Call(PrintingHelper helper, string method, params object[] args)
        {
            typeof(PrintingHelper).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length
                    && m.GetParameters()[0].ParameterType == args[0].GetType())
                .Invoke(helper, args);
        }

        private static void Set(PrintingHelper helper, string field, object value)
        {
            typeof(PrintingHelper).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(helper, value);
        }

        private static string Printed(PrintingHelper helper)
        {
            return typeof(PrintingHelper).GetField("lReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(helper).ToString();
        }

        private static int LinesWith(string text, string part)
        {
            return text.Split('\n').Count(line => line.Contains(part));
        }
    }
}
