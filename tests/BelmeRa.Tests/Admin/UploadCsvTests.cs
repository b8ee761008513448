using AppControls;
using Xunit;

namespace BelmeRa.Tests.Admin
{
    public class UploadCsvTests
    {
        // The company parameters and user-menu rights screens send each changed row to the server
        // as one line of its values joined by commas, in order; a missing value keeps its place.
        [Fact]
        public void ARowBecomesItsValuesJoinedByCommas()
        {
            Assert.Equal("NSE,C1,,Added", MyMethods.GetCSV(new object[] { "NSE", "C1", null, "Added" }));
            Assert.Equal("7", MyMethods.GetCSV(new object[] { 7 }));
        }
    }
}
