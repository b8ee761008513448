using System.Linq;
using System.Xml.Linq;
using BelmeRa.Tests.Support;
using Xunit;

namespace BelmeRa.Tests.Start
{
    public class AppConfigSettingsTests
    {
        // App copies App.config's appSettings into ApplicationSettings.AppSettings, whose indexer throws
        // for a key it lacks: every upload box (IsBranchLogin), the upload control (UploadPath, IsSFTP)
        // and the main window's logo after sign-in (ServerPath) read these with it.
        [Fact]
        public void TheSettingsTheUploadBoxAndMainWindowReadAreInAppConfig()
        {
            var keys = XDocument.Load(RepoFile.Of("002_BelmeRa", "App.config"))
                .Descendants("appSettings").Elements("add").Select(e => (string)e.Attribute("key")).ToList();

            Assert.Subset(keys.ToHashSet(), new[] { "IsBranchLogin", "UploadPath", "IsSFTP", "ServerPath" }.ToHashSet());
        }
    }
}
