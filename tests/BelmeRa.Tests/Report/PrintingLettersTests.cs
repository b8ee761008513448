using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;
using Xunit;

namespace BelmeRa.Tests.Report
{
    /// <summary>Which clients get a letter in a letter run (Report/PrintFile/PrintingLetters.*.cs).</summary>
    [Collection("Session state")]
    public class PrintingLettersTests
    {
        // Two client ids share one BO id, and a third client follows: the first letter prints the
        // shared BO id's rows, and the second client, whose rows are gone, gets no closing block.
        [Fact]
        public void AccountOpeningClientWithoutRowsGetsNoLetter()
        {
            Company.Parameters = FillStrings(new CompanyParametersSC());
            Company.Current = FillStrings(new CompanySC());
            Company.Current.CCOMPANYNAME = "ACME DP";
            var rows = new List<RptAccountOpeningAndWelComeLetterSC> { Row("C1", "1204720000012345"), Row("C2", "1204720000012345"), Row("C3", "1204720000067890") };
            var param = FillStrings(new RptAccountOpeningAndWelComeLetterParamSC());
            param.NAnnuturestatus = 2;
            var letters = new PrintingLetters();
            letters.backgroundworker.WorkerReportsProgress = true;
            typeof(PrintingLetters).GetField("boStreamWrite", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(letters, true);
            var output = new MemoryStream();

            letters.StartACOpenLetWriting(output, rows, param);

            var text = Encoding.UTF8.GetString(output.ToArray());
            // The two letters with rows name the company twice each (letterhead and closing
            // block); the client without rows adds no closing block.
            Assert.Equal(4, text.Split("ACME DP").Length - 1);
        }

        private static RptAccountOpeningAndWelComeLetterSC Row(string clientId, string boId)
        {
            var row = FillStrings(new RptAccountOpeningAndWelComeLetterSC());
            row.CCLIENTID = clientId;
            row.CCLIENTBOID = boId;
            row.CCLIENTNAME = "R SHARMA";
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
