using System.Collections.Generic;
using Xunit;

namespace BelmeRa.Tests.Support
{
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

        [Fact]
        public void GetConfigOfAMissingSettingThrows()
        {
            User.Configuration = new Dictionary<string, object>();

            Assert.Throws<KeyNotFoundException>(() => UserConfigSettings.GetConfig<bool>("HasBlurEffect"));
        }
    }
}
