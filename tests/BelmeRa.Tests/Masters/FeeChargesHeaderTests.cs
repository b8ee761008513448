using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BelmeRa.Model.Masters;
using BelmeRa.Tests.Support;
using Xunit;

namespace BelmeRa.Tests.Masters
{
    public class FeeChargesHeaderTests
    {
        // FeeCharges builds its grid by reading one [Display] (Single()) from each FeeChargesDetSC member
        // that a column header names (FeeCharges.xaml.cs SetVisiCompMapping); a missing one throws while
        // the screen, and SpecificCharges and SpecificAMCCharges opened from it, are built.
        [Fact]
        public void EveryMemberAColumnHeaderNamesHasOneDisplayName()
        {
            string view = System.IO.File.ReadAllText(RepoFile.Of("002_BelmeRa", "src", "Masters", "FeeCharges.xaml"));

            var headers = Regex.Matches(view, "<dxg:GridColumn [^>]*Header=\"(\\w+)\"").Select(m => m.Groups[1].Value).ToList();
            var named = headers.Select(h => typeof(FeeChargesDetSC).GetProperty(h)).Where(p => p != null).ToList();

            Assert.NotEmpty(named);
            Assert.All(named, p => Assert.Equal(p.Name, p.GetCustomAttributes(typeof(DisplayAttribute), false).Cast<DisplayAttribute>().Single().Name));
        }
    }
}
