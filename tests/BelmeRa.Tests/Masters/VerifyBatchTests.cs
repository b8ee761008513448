using AppControls;
using Xunit;

namespace BelmeRa.Tests.Masters
{
    /// <summary>
    /// The verify/unverify and charges screens of Masters send each selected row to the server as one
    /// line made by MyMethods.GetCSV (ModifyBOVerifyUnverify: BO id and "1"; BenBuyerVerifyUnverify:
    /// client BO id, "|", buyer BO id; BSDACharges, POAMaster, DISVerifyUnverify likewise).
    /// </summary>
    public class VerifyBatchTests
    {
        [Fact]
        public void ARowIsItsValuesJoinedByCommasInOrderAndAMissingValueKeepsItsField()
        {
            Assert.Equal("1201090000000011,1", MyMethods.GetCSV("1201090000000011", "1"));
            Assert.Equal("1201090000000011,|,", MyMethods.GetCSV("1201090000000011", "|", null));
            Assert.Equal("1201090000000011", MyMethods.GetCSV("1201090000000011"));
        }
    }
}
