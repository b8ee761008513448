/*
 * Checks a bulk import row's derived values and status rules. These are the failed count computed
 * from total and succeeded, and the success percentage. They also cover the message that stays at
 * None until a file is set, read both directly and through IDataErrorInfo.
 */
using System.IO;
using System.ComponentModel;
using BelmeRa.Model.Import;
using Xunit;

namespace BelmeRa.Tests.Model
{
    /// <summary>The counting and status rules of a bulk import row (Import/BulkImportSC.cs).</summary>
    public class BulkImportSCTests
    {
        [Theory]
        [InlineData(120, 115, 9, 5)]
        [InlineData(120, 0, 9, 9)]
        [InlineData(0, 5, 9, 9)]
        public void FailedIsDerivedOnlyWhenTotalAndSucceededAreBothSet(int total, int succeeded, int stored, int expected)
        {
            // With 120 and 115 the stored 9 is replaced by 120 − 115 = 5. When either total or
            // succeeded is 0, the stored 9 is read back unchanged.
            var row = new BulkImportSC { Total = total, Succeeded = succeeded, Failed = stored };
            Assert.Equal(expected, row.Failed);
        }

        [Theory]
        [InlineData(1, 3, 33.33)]
        [InlineData(5, 0, 0)]
        public void ThePercentageIsRoundedAndZeroWithoutATotal(int succeeded, int total, double expected)
        {
            var row = new BulkImportSC { Total = total, Succeeded = succeeded };
            // 1 of 3 gives 33.333…, which must come back as exactly 33.33. A total of 0 gives 0
            // instead of a division.
            Assert.Equal(expected, row.ShowPercentage);
        }

        [Fact]
        public void WithoutAFileTheRowHasNoStatusAndNoName()
        {
            var row = new BulkImportSC { Message = MessageStatus.Failed };
            Assert.Equal(MessageStatus.None, row.Message);
            Assert.Equal(string.Empty, row.FileName);
        }

        [Fact]
        public void AFileWithNoStatusSetYetShowsNoStatus()
        {
            var row = new BulkImportSC { FileStreamInfo = new FileInfo("trades.csv") };
            Assert.Equal(MessageStatus.None, row.Message);
            Assert.Equal(string.Empty, ((IDataErrorInfo)row)["Message"]);
        }

        [Fact]
        public void AnyFailedRowFlagsTheFailedColumn()
        {
            var row = new BulkImportSC { Total = 10, Succeeded = 8 };
            Assert.Equal("Some row(s) was not succeeded!", ((IDataErrorInfo)row)["Failed"]);
        }
    }
}
