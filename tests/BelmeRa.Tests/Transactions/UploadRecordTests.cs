using AppControls;
using BelmeRa.Model.Transactions;
using Xunit;

namespace BelmeRa.Tests.Transactions
{
    /// <summary>
    /// The record line that the pledge screens send as the save's file (or upload) body: a row's
    /// fields comma-joined in order, a null field an empty column (PledgeVerifyUnverify's verify
    /// lines, Pledge's ConvertToCSVString).
    /// </summary>
    public class UploadRecordTests
    {
        [Fact]
        public void ARowIsItsFieldsInOrderWithANullAsAnEmptyColumn()
        {
            var row = new PledgeVerifyUnVerifySC { NTRANSACTION = 12, NSUBTRANSACTION = 1, NSERIALNO = 7 };

            Assert.Equal("12,1,7,Y", MyMethods.GetCSV(new object[] { row.NTRANSACTION, row.NSUBTRANSACTION, row.NSERIALNO, "Y" }));
            Assert.Equal("A,,0", MyMethods.GetCSV(new object[] { "A", null, "0" }));
        }
    }
}
