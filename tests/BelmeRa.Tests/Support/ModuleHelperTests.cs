using AppControls;
using Xunit;

namespace BelmeRa.Tests.Support
{
    [Collection("Session state")]
    public class ModuleHelperTests
    {
        // The installation kind comes from the application settings file: only "Y" switches a
        // branch or cloud installation on; any other value or a missing key leaves head office.
        [Theory]
        [InlineData("Y", true)]
        [InlineData(null, false)]
        public void InstallationKindFollowsTheSettingsFile(string value, bool expected)
        {
            ApplicationSettings.AppSettings.Remove("IsBranchLogin");
            ApplicationSettings.AppSettings.Remove("IsCloudDatabase");
            if (value != null)
            {
                ApplicationSettings.AppSettings["IsBranchLogin"] = value;
                ApplicationSettings.AppSettings["IsCloudDatabase"] = value;
            }

            Assert.Equal(expected, ModuleHelper.IsBranchLogin);
            Assert.Equal(expected, ModuleHelper.IsCloudDatabase);
        }
    }
}
