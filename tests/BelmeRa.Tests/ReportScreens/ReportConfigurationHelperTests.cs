using System.Collections.Generic;
using System.Linq;
using BelmeRa.Report.Helper;
using Xunit;

namespace BelmeRa.Tests.ReportScreens
{
    /// <summary>How a report's rows are split into packets (Report/Helper/ReportConfigurationHelper.cs).</summary>
    public class ReportConfigurationHelperTests
    {
        // More packets asked for than rows counted: each packet takes one row, and every row is kept.
        [Fact]
        public void MorePacketsThanRowsGiveOneRowPerPacket()
        {
            var rows = new List<string> { "A", "B", "C" };

            var packets = new ReportConfigurationHelper().PacketsImplementation(2, rows, 5);

            Assert.Equal(3, packets.Length);
            Assert.Equal(rows, packets.Cast<List<string>>().SelectMany(p => p));
        }
    }
}
