using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using Xunit;

namespace BelmeRa.Tests.Support
{
    // User, Company and UserConfigSettings keep the session in static state: these tests run one at a time.
    [CollectionDefinition("Session state", DisableParallelization = true)]
    public class SessionStateCollection
    {
    }

    [Collection("Session state")]
    public class UserTests
    {
        // The login screen, shown again after a sign-out, starts from a clean user but keeps the name.
        [Fact]
        public void ReInitializeKeepsOnlyTheLoginName()
        {
            User.Current = new UserSC { LoginName = "ADMIN", Password = "x" };
            User.Configuration = new Dictionary<string, object> { { "FontFamily", "Calibri" } };
            User.IsDBAUser = true;

            User.ReInitialize();

            Assert.Equal("ADMIN", User.Current.LoginName);
            Assert.Null(User.Current.Password);
            Assert.Empty(User.Configuration);
            Assert.False(User.IsDBAUser);
        }
    }

    [Collection("Session state")]
    public class CompanyTests
    {
        // Multi-DP companies send firm number 0 to the services.
        [Theory]
        [InlineData("Y", true)]
        [InlineData("N", false)]
        [InlineData(null, false)]
        public void IsMultiDPFollowsTheCompanyFlag(string flag, bool expected)
        {
            Company.Current = new CompanySC { CMULTIPLEDP = flag };

            Assert.Equal(expected, Company.IsMultiDP);
        }

        [Fact]
        public void NoCompanyChosenIsNotMultiDP()
        {
            Company.Current = null;

            Assert.False(Company.IsMultiDP);
        }

        [Fact]
        public void CurrentFirmNumberIsTheChosenCompanys()
        {
            Company.Current = new CompanySC { NFIRMNUMBER = 7 };

            Assert.Equal(7, Company.CurrentFirmNumber);
        }
    }
}
