using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;
using Xunit;
using static BelmeRa.Tests.Support.Rows;

namespace BelmeRa.Tests.ReportScreens
{
    /// <summary>What each letter of a letter run lists (Report/PrintFile/PrintingLetters.*.cs).</summary>
    [Collection("Session state")]
    public class PrintingLettersTests
    {
        // Two modify letters (NAUTONO 1 and 2) for one client: each letter lists only its own row, so the
        // first letter's closing lines (with the company name) come between the two rows.
        [Fact]
        public void EachModifyLetterListsOnlyItsOwnRows()
        {
            Company.Parameters = FillStrings(new CompanyParametersSC());
            Company.Current = FillStrings(new CompanySC());
            Company.Current.CCOMPANYNAME = "ACME DP";
            var rows = new List<RptInternalRejectionAndClientModifyLetterSC>
            {
                Row(1, "NEW ADDRESS ONE"),
                Row(2, "NEW ADDRESS TWO")
            };
            var letters = new PrintingLetters();
            letters.backgroundworker.WorkerReportsProgress = true;
            // Written to the stream, as ShowBoModifyLettersSaveBox sets it for an RTF file.
            typeof(PrintingLetters).GetField("lbReportFinished", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(letters, true);
            var output = new MemoryStream();

            letters.StartBoModifyLetWriting(output, rows, FillStrings(new RptInternalRejectionAndClientModifyLetterParamSC()));

            var text = Encoding.UTF8.GetString(output.ToArray());
            int first = text.IndexOf("NEW ADDRESS ONE"), second = text.IndexOf("NEW ADDRESS TWO");
            Assert.True(first >= 0 && second > first);
            Assert.Contains("ACME DP", text.Substring(first, second - first));
        }

        private static RptInternalRejectionAndClientModifyLetterSC Row(int letterNo, string newValue)
        {
            var row = FillStrings(new RptInternalRejectionAndClientModifyLetterSC());
            row.CCLIENTBOID = "1204720000012345";
            row.CCLIENTNAME = "R SHARMA";
            row.NAUTONO = letterNo;
            row.CNEWVALUE = newValue;
            return row;
        }
    }
}
