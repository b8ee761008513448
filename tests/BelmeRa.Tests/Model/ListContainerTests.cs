/*
 * Checks how a ListContainer resolves stored items. It reads by position when that slot holds the
 * asked type, else the first item of that type, else the type's default. A keyed item is returned
 * only when it also has the asked type.
 */
using System.Collections.Generic;
using BelmeRa.Model;
using Xunit;

namespace BelmeRa.Tests.Model
{
    /// <summary>How screens read the slots of a ListContainer: by place, by type and by name.</summary>
    public class ListContainerTests
    {
        [Fact]
        public void ASlotIsReadByPlaceWhenItHoldsTheType()
        {
            var first = new List<string> { "a" };
            var second = new List<string> { "b" };
            var container = new ListContainer();
            container.AddCollection(first, second);
            Assert.Same(second, container.GetSourceOfType<List<string>>(1));
        }

        [Fact]
        public void OtherwiseTheFirstItemOfTheTypeIsRead()
        {
            var numbers = new List<int> { 1 };
            var container = new ListContainer();
            container.AddCollection("text", null, numbers);
            // Slot 0 holds the string, not a List<int>, so the lookup falls through to the first
            // List<int>, at slot 2, past the null in slot 1.
            Assert.Same(numbers, container.GetSourceOfType<List<int>>(0));
            Assert.Same(numbers, container.GetSourceOfType<List<int>>());
        }

        [Fact]
        public void AMissingTypeOrPlaceGivesTheDefault()
        {
            var container = new ListContainer();
            container.AddCollection("text");
            // Index 5 is past the one stored item and no int is stored, so both calls give the
            // default: null and 0.
            Assert.Null(container.GetSourceOfType<List<int>>(5));
            Assert.Equal(0, container.GetSourceOfType<int>());
        }

        [Fact]
        public void ANamedItemIsReadByItsKeyAndType()
        {
            var container = new ListContainer();
            container.KeyedItems["States"] = new ComboBoxSource();
            Assert.NotNull(container.GetSourceOfKey<ComboBoxSource>("States"));
            Assert.Null(container.GetSourceOfKey<ComboBoxSource>("Other"));
            Assert.Null(container.GetSourceOfKey<List<int>>("States"));
        }
    }
}
