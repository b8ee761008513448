using System.Reflection;
using Xunit;

namespace BelmeRa.Tests
{
    public class BuildTests
    {
        // The model assembly carries the name that the views and the WCF contracts name.
        [Fact]
        public void ModelAssemblyHasItsName()
        {
            var name = Assembly.Load("BelmeRa.Model").GetName().Name;
            Assert.Equal("BelmeRa.Model", name);
        }
    }
}
