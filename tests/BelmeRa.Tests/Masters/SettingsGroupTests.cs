using System.Linq;
using System.Xml.Linq;
using BelmeRa.Tests.Support;
using Xunit;

namespace BelmeRa.Tests.Masters
{
    public class SettingsGroupTests
    {
        // MyControlManager.IsEnabled(this, key, …) throws "No EnableContext Found" unless the view's own
        // resources hold a settings group under key: group master enables its group in its constructor,
        // company master and journal voucher on every form-state change.
        [Theory]
        [InlineData("Masters/GroupMaster.xaml", BelmeRa.Masters.AppControlsResource.DataLayout)]
        [InlineData("Admin/CompanyMaster.xaml", BelmeRa.Admin.LabelResource.CompanyInfoContainerControl)]
        [InlineData("Transactions/JournalVoucher.xaml", "FIRM")]
        public void TheViewDeclaresTheGroupItsCodeEnables(string view, string key)
        {
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var xaml = XDocument.Load(RepoFile.Of("002_BelmeRa", "src", view));

            Assert.Contains(xaml.Root.Elements().Where(e => e.Name.LocalName.EndsWith(".Resources")).Elements(),
                e => e.Name.LocalName == "ControlSettings" && (string)e.Attribute(x + "Key") == key);
        }
    }
}
