using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using Xunit;

namespace BelmeRa.Tests.ReportScreens
{
    [Collection("Session state")]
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

        private static object Call(PrintingHelper helper, string method, params object[] args)
        {
            MethodInfo info = typeof(PrintingHelper).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info.Invoke(helper, args);
        }

        private static void Set(PrintingHelper helper, string field, object value)
        {
            typeof(PrintingHelper).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(helper, value);
        }

        private static string Printed(PrintingHelper helper)
        {
            return typeof(PrintingHelper).GetField("lReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(helper).ToString();
        }

        private static string[] Lines(string text)
        {
            return text.Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
        }

        private static int LinesWith(string text, string part)
        {
            return Lines(text).Count(line => line.Contains(part));
        }

        // The text of a sub-ledger print of the rows, with empty ledgers printed.
        private static string PrintedSubLedger(List<vwRptGlobBillLedgerSC> rows)
        {
            var helper = new PrintingHelper();
            Set(helper, "IsPrintEmptyLedger", true);
            Call(helper, "PrintSubLedgerNew", "01", "G1", "", "CASH", rows, false, "", "");
            return Printed(helper);
        }

        // Statement and bill notes are printed numbered: the number passed in starts the first line.
        [Fact]
        public void ANumberedNoteStartsWithItsNumber()
        {
            var sb = new StringBuilder();

            new PrintingHelper().FormateReportNote(1, "first note", 130, 2, sb);

            Assert.Equal("  1 first note " + System.Environment.NewLine, sb.ToString());
        }

        // A ledger entry without a narration is printed with a blank narration; the ledger print goes on.
        [Fact]
        public void ALedgerEntryWithoutNarrationIsPrinted()
        {
            var rows = new List<vwRptGlobBillLedgerSC>
            {
                new vwRptGlobBillLedgerSC
                {
                    cDebitCredit = "C", cLedgerVoucherNumber = "JV0001", cLedgerNarration = null,
                    cDLedgerDate = "01/04/2026", cBankChequeNo = "", nLedgerCreditAmt = 100
                }
            };

            Assert.Equal(1, LinesWith(PrintedSubLedger(rows), "JV0001"));
        }

        // A "D" row shows only its own debit: the credit of the row before it is not carried into its line.
        [Fact]
        public void ADebitRowDoesNotCarryThePreviousCredit()
        {
            var rows = new List<vwRptGlobBillLedgerSC>
            {
                new vwRptGlobBillLedgerSC
                {
                    cDebitCredit = "C", cLedgerVoucherNumber = "JV0001", cLedgerNarration = "",
                    cDLedgerDate = "01/04/2026", cBankChequeNo = "", nLedgerCreditAmt = 100
                },
                new vwRptGlobBillLedgerSC { cDebitCredit = "D", cLedgerNarration = "", nLedgerDebitAmt = 500 }
            };

            Assert.DoesNotContain("100.00", Lines(PrintedSubLedger(rows)).Single(line => line.Contains("500.00")));
        }

        // In the transaction statement each row is printed once, under its own group, also when two
        // groups (two transaction types) share an ISIN.
        [Fact]
        public void GroupsSharingAnIsinPrintEachRowOnce()
        {
            var helper = new PrintingHelper();
            Set(helper, "lbReportFinished", true);
            // A later client of the run (the flag Print_Details sets after its first call): no new page first.
            Set(helper, "IsClientPrinted", true);
            Set(helper, "lnPageLength", 1000);
            var rows = new List<vwRptTranAllSC>
            {
                new vwRptTranAllSC { cIsincode = "INE001A01036", cClientBoId = "1201000000000001", cIsinShortname = "ABC", cTransactiontype = "DEMAT", CCOUNTERSETTLEMENTID = "", cCdslDescription = "ROW-DEMAT", cDrCr = "C", nQuantity = 10, nCdslTransactionNo = "" },
                new vwRptTranAllSC { cIsincode = "INE001A01036", cClientBoId = "1201000000000001", cIsinShortname = "ABC", cTransactiontype = "REMAT", CCOUNTERSETTLEMENTID = "", cCdslDescription = "ROW-REMAT", cDrCr = "C", nQuantity = 5, nCdslTransactionNo = "" },
            };

            Call(helper, "Print_Details", "", "", "", new List<vwRptTranAllSC>(), rows, false, "1201000000000001");

            string printed = Printed(helper);
            Assert.Equal(1, LinesWith(printed, "ROW-DEMAT"));
            Assert.Equal(1, LinesWith(printed, "ROW-REMAT"));
        }

        // The old-layout voucher (入帳憑証列印, printed for each bill balance) shows after the 製單 label the maker
        // field without its first 8 characters; a shorter one shows empty and the voucher print goes on.
        [Fact]
        public void AShortMakerDoesNotStopTheVoucherPrint()
        {
            Company.Current = new CompanySC { CCOMPANYNAME = "BELMERA" };
            var helper = new PrintingHelper { IsPrintOldDosFormat = true };
            Set(helper, "CMAKERGREAT", "LEE");

            Call(helper, "入帳憑証列印", "", "", "", 1, " ", true);

            Assert.Contains("製單 ".PadRight(84), Lines(Printed(helper)));
        }
    }
}
