using System;
using System.Reflection;
using System.ServiceModel.Description;
using BelmeRa.Model.Authentication;
using Xunit;

namespace BelmeRa.Tests.Start
{
    [Collection("Session state")]
    public class StartChainTests
    {
        // App puts the data string on the pre-login user; the login screen replaces that user when it
        // loads, and its sign-in and company selection still reach the services under that string.
        [Fact]
        public void TheLoginScreensFreshUserKeepsTheServiceAddress()
        {
            User.Current = new UserSC { DataString = "http://localhost/BelmeRa", LoginName = "ADMIN" };

            User.ReInitialize();

            object client = typeof(ServiceFactory).GetMethod("GetAuthenticationSrvClient", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var endpoint = (ServiceEndpoint)client.GetType().GetProperty("Endpoint").GetValue(client);
            Assert.Equal(new Uri("http://localhost/BelmeRa/AuthenticationSrv.svc"), endpoint.Address.Uri);
        }
    }
}
