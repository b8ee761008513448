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

namespace BelmeRa.Tests.Report
{
    /// <summary>Which clients get a letter in a letter run, and what the letter writers put on the page (Report/PrintFile/PrintingLetters.*.cs).</summary>
    [Collection("Session state")]
    public class PrintingLettersTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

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
            typeof(PrintingLetters).GetField("boStreamWrite", Private).SetValue(letters, true);
            var output = new MemoryStream();

            letters.StartACOpenLetWriting(output, rows, param);

            var text = Encoding.UTF8.GetString(output.ToArray());
            // The two letters with rows name the company twice each (letterhead and closing
            // block); the client without rows adds no closing block.
            Assert.Equal(4, text.Split("ACME DP").Length - 1);
        }

        // An opening debit of 100 paid off by a receipt of 100 leaves a zero closing balance: the
        // receipt row is printed once, not a second time in place of the balance line.
        [Fact]
        public void DormantCloseNoteZeroBalancePrintsNoRowTwice()
        {
            Company.Parameters = FillStrings(new CompanyParametersSC());
            Company.Current = FillStrings(new CompanySC());
            var opening = Ledger("OP", "OPENING", 100, 0);
            var receipt = Ledger("RV0001", "RECEIPT", 0, 100);
            var param = FillStrings(new RptDormantCommonDebitDISCloseNoteLetterParamSC());
            var letters = new PrintingLetters();
            typeof(PrintingLetters).GetField("lbReportFinished", Private).SetValue(letters, true);

            typeof(PrintingLetters).GetMethod("PrintDormantCloseNoteLetter", Private)
                .Invoke(letters, new object[] { opening, new List<RptDormantCommonDebitDISCloseNoteLetterSC> { opening, receipt }, param, string.Empty, string.Empty });

            var text = Text(letters);
            Assert.Equal(1, text.Split("RV0001").Length - 1);
        }

        // However many request rows the first letter has, its footer block ends within the page:
        // a block that does not fit starts a new page, on the first page as on later ones.
        [Fact]
        public void RTADematRejectionFooterNeverRunsPastThePage()
        {
            Company.Parameters = FillStrings(new CompanyParametersSC());
            Company.Current = FillStrings(new CompanySC());
            for (int count = 1; count <= 30; count++)
            {
                var rows = new List<RptRTADematRejLetSC>();
                for (int i = 0; i < count; i++)
                {
                    var row = FillStrings(new RptRTADematRejLetSC());
                    row.CCLIENTBOID = "1204720000012345";
                    rows.Add(row);
                }
                var letters = new PrintingLetters();
                typeof(PrintingLetters).GetField("_pageState", Private).SetValue(letters, -1L);
                typeof(PrintingLetters).GetField("m_intLinesOnPage", Private).SetValue(letters, 70);

                typeof(PrintingLetters).GetMethod("Print_RTADematRejLetSC", Private).Invoke(letters, new object[] { rows });

                Assert.True((int)typeof(PrintingLetters).GetField("m_intLinesOnPage", Private).GetValue(letters) <= 66, count + " rows");
            }
        }

        private static RptDormantCommonDebitDISCloseNoteLetterSC Ledger(string voucher, string narration, int debit, int credit)
        {
            var row = FillStrings(new RptDormantCommonDebitDISCloseNoteLetterSC());
            row.CDEBITCREDIT = voucher == "OP" ? "OP" : "DR";
            row.CLEDGERVOUCHERNUMBER = voucher;
            row.CLEDGERNARRATION = narration;
            row.CDLEDGERDATE = "2026/01/05";
            row.NLEDGERDEBITAMT = debit;
            row.NLEDGERCREDITAMT = credit;
            return row;
        }

        private static string Text(PrintingLetters letters)
        {
            return ((StringBuilder)typeof(PrintingLetters).GetField("m_objStringBuilder", Private).GetValue(letters)).ToString();
        }

        private static RptAccountOpeningAndWelComeLetterSC Row(string clientId, string boId)
        {
            var row = FillStrings(new RptAccountOpeningAndWelComeLetterSC());
            row.CCLIENTID = clientId;
            row.CCLIENTBOID = boId;
            row.CCLIENTNAME = "R SHARMA";
            return row;
        }
    }
}
