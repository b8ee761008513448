using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using Xunit;

namespace BelmeRa.Tests.Report
{
    /// <summary>Lines of the text-mode footer, header and notes (Report/PrintingHelper.*.cs).</summary>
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

        private static vwRptReportNoteSC Note(string text)
        {
            return new vwRptReportNoteSC { cNotes1 = text, cNotes2 = "", cNotes3 = "", cNotes4 = "", cNotes5 = "", cNotes6 = "" };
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
