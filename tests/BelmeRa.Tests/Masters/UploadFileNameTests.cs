using Xunit;

namespace BelmeRa.Tests.Masters
{
    /// <summary>
    /// The Masters screens save through an uploaded CSV named by Extensions.GenerateUploadFileName:
    /// two saves made at once must not share a file name, and the name stays a ".csv" that a
    /// file system and an upload URL take (no pipe, colon or slash from the clock's text).
    /// </summary>
    public class UploadFileNameTests
    {
        [Fact]
        public void EverySaveGetsItsOwnCsvName()
        {
            string first = BelmeRa.Extensions.GenerateUploadFileName();
            string second = BelmeRa.Extensions.GenerateUploadFileName();

            Assert.NotEqual(first, second);
            Assert.EndsWith(".csv", first);
            Assert.True(first.IndexOfAny(new[] { '|', ':', '/', '\\', ' ' }) < 0, first);
        }
    }
}
