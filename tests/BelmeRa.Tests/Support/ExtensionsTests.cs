using System.Collections.ObjectModel;
using System.Linq;
using Xunit;

namespace BelmeRa.Tests.Support
{
    public class ExtensionsTests
    {
        // Screens clear the rows a user picked out of their bound collections: every matching item
        // goes, the others stay in their order.
        [Theory]
        [InlineData(new[] { 1, 2, 3, 2 }, 2, new[] { 1, 3 })]
        [InlineData(new[] { 1, 3 }, 2, new[] { 1, 3 })]
        [InlineData(new[] { 2, 2 }, 2, new int[0])]
        public void RemoveAllTakesOutEveryMatchingItem(int[] items, int removed, int[] expected)
        {
            var list = new ObservableCollection<int>(items);
            BelmeRa.Extensions.RemoveAll(list, x => x == removed);
            Assert.Equal(expected, list.ToArray());
        }

        // SetCurrent moves the caller's own date to now.
        [Fact]
        public void SetCurrentChangesTheCallersDate()
        {
            var date = new System.DateTime(2000, 1, 1);
            date.SetCurrent();
            Assert.True(date > new System.DateTime(2000, 1, 1));
        }
    }
}
