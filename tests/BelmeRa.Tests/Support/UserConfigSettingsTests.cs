using System.Collections.Generic;
using Xunit;

namespace BelmeRa.Tests.Support
{
    // User, Company and UserConfigSettings keep the session in static state: these tests run one at a time.
    [CollectionDefinition("Session state", DisableParallelization = true)]
    public class SessionStateCollection
    {
    }

    [Collection("Session state")]
    public class UserConfigSettingsTests
    {
        // The user's saved settings arrive as text and are read back in the type each setting has.
        [Theory]
        [InlineData("HasBlurEffect", "True", true)]
        [InlineData("HasBlurEffect", "false", false)]
        public void GetConfigConvertsTheStoredText(string key, string stored, bool expected)
        {
            User.Configuration = new Dictionary<string, object> { { key, stored } };

            Assert.Equal(expected, UserConfigSettings.GetConfig<bool>(key));
        }
    }
}
