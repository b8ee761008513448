using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using AppControls;
using BelmeRa.Model.Authentication;
using Xunit;

namespace BelmeRa.Tests.Services
{
    // ServiceFactory reads User.Current and ApplicationSettings.AppSettings (static session state).
    // Its factory methods are internal: they are called by name.
    [Collection("Session state")]
    public class ServiceFactoryTests
    {
        private const string DataString = "http://localhost/BelmeRa";

        private static void SignIn(string isBranchLogin, bool isCloudDatabase)
        {
            User.Current = new UserSC { IsBranchLogin = isBranchLogin, IsCloudDatabase = isCloudDatabase, DataString = DataString };
        }

        private static object Call(string method, params object[] args)
        {
            try
            {
                return typeof(ServiceFactory).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static ServiceEndpoint EndpointOf(string factory)
        {
            object client = Call(factory);
            return (ServiceEndpoint)client.GetType().GetProperty("Endpoint").GetValue(client);
        }

        public static IEnumerable<object[]> Factories()
        {
            yield return new object[] { "GetAuthenticationSrvClient", "/AuthenticationSrv.svc" };
            yield return new object[] { "GetAdminSrvClient", "/AdminSrv.svc" };
            yield return new object[] { "GetUploadSrvClient", "/UploadSrv.svc" };
            yield return new object[] { "GetFileSrvClient", "/FileSrv.svc" };
            yield return new object[] { "GetUtilitiesSrvClient", "/UtilitiesSrv.svc" };
            yield return new object[] { "GetTransactionsSrvClient", "/TransactionsSrv.svc" };
            yield return new object[] { "GetMastersSrvClient", "/MastersSrv.svc" };
            yield return new object[] { "GetMainReportSrvClient", "/MainReportSrv.svc" };
            yield return new object[] { "GetHelpersSrvClient", "/HelpersSrv.svc" };
            yield return new object[] { "GetAddOnUtilitySrvClient", "/AddOnUtilitySrv.svc" };
            yield return new object[] { "GetMISReportSrvClient", "/MISReportSrv.svc" };
            yield return new object[] { "GetInspectionReportsSrvClient", "/InspectionReportsSrv.svc" };
        }

        public static IEnumerable<object[]> AllFactories()
        {
            foreach (object[] row in Factories())
            {
                yield return new object[] { row[0] };
            }
            yield return new object[] { "GetReportConfigurationClient" };
        }

        // A head-office or on-premises user (a flag false) gets the service under the data string,
        // over the explicit large-message binding, with the custom behaviour attached.
        [Theory]
        [MemberData(nameof(Factories))]
        public void AFlagFalseBuildsTheAddressFromTheDataString(string factory, string service)
        {
            SignIn("N", true);

            ServiceEndpoint endpoint = EndpointOf(factory);

            Assert.Equal(new Uri(DataString + service), endpoint.Address.Uri);
            BasicHttpBinding binding = Assert.IsType<BasicHttpBinding>(endpoint.Binding);
            Assert.Equal(int.MaxValue, binding.MaxReceivedMessageSize);
            Assert.Contains(endpoint.EndpointBehaviors, b => b.GetType().FullName == "BelmeRa.CustomBehavior");
        }

        // Either flag false alone is enough for the explicit address.
        [Theory]
        [InlineData("Y", false)]
        public void EitherFlagFalseIsEnough(string isBranchLogin, bool isCloudDatabase)
        {
            SignIn(isBranchLogin, isCloudDatabase);

            Assert.Equal(new Uri(DataString + "/AdminSrv.svc"), EndpointOf("GetAdminSrvClient").Address.Uri);
        }

        // A branch user on the cloud database (both flags true) gets the configured endpoint: the
        // parameterless constructor, which reads App.config, not the data string. WCF on .NET 10
        // reads no configuration file, so taking that path shows here as PlatformNotSupportedException.
        [Theory]
        [MemberData(nameof(AllFactories))]
        public void BothFlagsTrueUseTheConfiguredEndpoint(string factory)
        {
            SignIn("Y", true);

            Assert.Throws<PlatformNotSupportedException>(() => Call(factory));
        }

        // The report address is the ReportUri setting followed by the report type, with no separator;
        // a branch user on the cloud database gets none.
        [Theory]
        [InlineData("N", true, "http://localhost/BelmeRa/Reports/Daily")]
        [InlineData("Y", false, "http://localhost/BelmeRa/Reports/Daily")]
        [InlineData("Y", true, null)]
        public void GetReportUriBuilderJoinsTheSettingAndTheReportType(string isBranchLogin, bool isCloudDatabase, string expected)
        {
            SignIn(isBranchLogin, isCloudDatabase);
            ApplicationSettings.AppSettings["ReportUri"] = "http://localhost/BelmeRa/Reports/";
            try
            {
                Uri uri = (Uri)Call("GetReportUriBuilder", "Daily");

                Assert.Equal(expected, uri?.ToString());
            }
            finally
            {
                ApplicationSettings.AppSettings.Remove("ReportUri");
            }
        }
    }
}
