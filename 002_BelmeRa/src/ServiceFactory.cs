/*
 * Builds WCF client proxies for each back-end service, plus Uris for reports and web handlers.
 * Every factory tests the same condition on User.Current: when IsBranchLogin is not "Y" or
 * IsCloudDatabase equals false, it builds a basic HTTP binding from BindingHelper, addresses the
 * client at DataString plus that service's path, and adds a CustomBehavior to the endpoint.
 * Otherwise it uses the generated client's parameterless constructor, so the binding and address
 * come from client configuration and no CustomBehavior is attached. The class keeps no state, and
 * User.Current is read on each call, so a change in login details affects only clients built
 * afterwards. Each call returns a new client, which the caller releases through CloseProxy.
 */
using System;
using System.ServiceModel;
using AdminRef = BelmeRa.AdminRef;
using AppControls;
using FileRef = BelmeRa.FileRef;
using HelpersRef = BelmeRa.HelpersRef;
using InspectionReportsRef = BelmeRa.InspectionReportsRef;
using MainReportRef = BelmeRa.MainReportRef;
using MastersRef = BelmeRa.MastersRef;
using MISReportRef = BelmeRa.MISReportRef;
using UploadRef = BelmeRa.UploadRef;
using UtilitiesRef = BelmeRa.UtilitiesRef;
using TransactionsRef = BelmeRa.TransactionsRef;
using AuthenticationRef = BelmeRa.AuthenticationRef;
using AddOnUtilityRef = BelmeRa.AddOnUtilityRef;
using ReportConfigurationRef = BelmeRa.ReportConfigurationRef;

namespace BelmeRa
{
    /// <summary>
    /// Apart from the empty public constructor, every member is static, so no instance is needed to
    /// use it.
    /// </summary>
    public class ServiceFactory
    {
        public ServiceFactory() { }

        /// <summary>
        /// Closes a client returned here once its call is done; a faulted client, or one whose close
        /// fails, is aborted instead.
        /// </summary>
        internal static void CloseProxy(ICommunicationObject client)
        {
            // Calling Close on a faulted WCF channel throws, so a faulted client goes straight to
            // Abort, which tears it down without the graceful close handshake.
            if (client.State == CommunicationState.Faulted) { client.Abort(); return; }
            // Only CommunicationException and TimeoutException from Close are turned into an
            // Abort, so the client is not left half-open; any other exception propagates to the
            // caller with the client unreleased.
            try { client.Close(); }
            catch (CommunicationException) { client.Abort(); }
            catch (TimeoutException) { client.Abort(); }
        }

        /// <summary>
        /// Returns null unless IsBranchLogin is not "Y" or IsCloudDatabase equals false, so callers must
        /// handle a null Uri. The setting and reportType are joined with no separator: a setting
        /// ending in "/Reports/" plus "Daily" gives ".../Reports/Daily". If the setting is missing,
        /// only reportType remains, and the Uri constructor throws UriFormatException unless
        /// reportType is itself absolute.
        /// </summary>
        internal static Uri GetReportUriBuilder(string reportType)
        {
            // This is the same test the client factories use, so a null here matches the case
            // where those factories fall back to configuration-defined endpoints.
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                return new Uri(ApplicationSettings.AppSettings["ReportUri"]?.ToString() + reportType);
            }

            return null;
        }

        /// <summary>
        /// The address of an upload/download handler (for example "FileUploadHandler.ashx") on the
        /// service host: the handler name follows the data string after a "/", as the service paths do.
        /// </summary>
        internal static Uri GetWebHandlerUri(string handler)
        {
            // If DataString ends in "/", the result contains "//" before the handler name; if
            // DataString is not an absolute Uri, this constructor throws UriFormatException.
            return new Uri($"{User.Current.DataString}/{handler}");
        }

        /// <summary>
        /// In this factory the binding is built before the login test; every other factory builds
        /// it inside the branch.
        /// </summary>
        internal static AuthenticationRef.AuthenticationSrvClient GetAuthenticationSrvClient()
        {
            var binding = BindingHelper.CreateBasicHttpBinding();
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                // DataString must be an absolute base address without a trailing slash, because
                // "/AuthenticationSrv.svc" is appended with its own separator; the other factories
                // build their addresses the same way.
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/AuthenticationSrv.svc"));

                AuthenticationRef.AuthenticationSrvClient endPoint = new AuthenticationRef.AuthenticationSrvClient(binding, ea);

                // WCF reads endpoint behaviors when the channel opens, so the behavior has to be
                // added here, before the caller makes its first call.
                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            // The parameterless generated constructor looks up the endpoint for this contract in
            // the client configuration, and it throws if none is configured or if more than one
            // could match.
            return new AuthenticationRef.AuthenticationSrvClient();
        }

        /// <summary>
        /// Follows the same branch as the authentication factory: a code-built address under
        /// DataString with CustomBehavior, or otherwise a configuration-defined client.
        /// </summary>
        internal static AdminRef.AdminSrvClient GetAdminSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/AdminSrv.svc"));

                // Passing both the binding and the address makes this client ignore any endpoint
                // for the contract in the configuration file.
                AdminRef.AdminSrvClient endPoint = new AdminRef.AdminSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new AdminRef.AdminSrvClient();
        }

        /// <summary>
        /// Builds the upload client; the address follows the pattern DataString + "/UploadSrv.svc".
        /// </summary>
        internal static UploadRef.UploadSrvClient GetUploadSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/UploadSrv.svc"));

                UploadRef.UploadSrvClient endPoint = new UploadRef.UploadSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new UploadRef.UploadSrvClient();
        }

        /// <summary>
        /// Builds the file client; only the ".svc" name differs from the upload factory.
        /// </summary>
        internal static FileRef.FileSrvClient GetFileSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/FileSrv.svc"));

                FileRef.FileSrvClient endPoint = new FileRef.FileSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new FileRef.FileSrvClient();
        }

        /// <summary>
        /// Builds the utilities client; each call creates a new binding and proxy, and nothing is
        /// cached or shared between calls.
        /// </summary>
        internal static UtilitiesRef.UtilitiesSrvClient GetUtilitiesSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/UtilitiesSrv.svc"));

                UtilitiesRef.UtilitiesSrvClient endPoint = new UtilitiesRef.UtilitiesSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new UtilitiesRef.UtilitiesSrvClient();
        }

        /// <summary>
        /// Builds the transactions client with the same login test, so on the configuration path
        /// this client also carries no CustomBehavior.
        /// </summary>
        internal static TransactionsRef.TransactionsSrvClient GetTransactionsSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/TransactionsSrv.svc"));

                TransactionsRef.TransactionsSrvClient endPoint = new TransactionsRef.TransactionsSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new TransactionsRef.TransactionsSrvClient();
        }

        /// <summary>
        /// Builds the masters client; a DataString that is not an absolute Uri makes the Uri
        /// constructor throw UriFormatException before any client exists.
        /// </summary>
        internal static MastersRef.MastersSrvClient GetMastersSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/MastersSrv.svc"));

                MastersRef.MastersSrvClient endPoint = new MastersRef.MastersSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new MastersRef.MastersSrvClient();
        }

        /// <summary>
        /// Builds the main-report client; this is a WCF service proxy, separate from the report Uri
        /// that GetReportUriBuilder returns.
        /// </summary>
        internal static MainReportRef.MainReportSrvClient GetMainReportSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/MainReportSrv.svc"));

                MainReportRef.MainReportSrvClient endPoint = new MainReportRef.MainReportSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new MainReportRef.MainReportSrvClient();
        }

        /// <summary>
        /// Builds the helpers client following the same two-path pattern.
        /// </summary>
        internal static HelpersRef.HelpersSrvClient GetHelpersSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/HelpersSrv.svc"));

                HelpersRef.HelpersSrvClient endPoint = new HelpersRef.HelpersSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new HelpersRef.HelpersSrvClient();
        }

        /// <summary>
        /// Builds the add-on utility client following the same two-path pattern.
        /// </summary>
        internal static AddOnUtilityRef.AddOnUtilitySrvClient GetAddOnUtilitySrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/AddOnUtilitySrv.svc"));

                AddOnUtilityRef.AddOnUtilitySrvClient endPoint = new AddOnUtilityRef.AddOnUtilitySrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new AddOnUtilityRef.AddOnUtilitySrvClient();
        }

        internal static ReportConfigurationRef.ReportConfigurationClient GetReportConfigurationClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                // Unlike the other factories, no "/" is inserted here: Global.ReportUri is
                // appended to DataString exactly as it is, so that value must begin with its own
                // separator to form a valid path.
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}{Global.ReportUri}"));

                ReportConfigurationRef.ReportConfigurationClient endPoint = new ReportConfigurationRef.ReportConfigurationClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            // The configuration fallback for this contract, whose generated client type has no
            // "Srv" in its name.
            return new ReportConfigurationRef.ReportConfigurationClient();
        }

        /// <summary>
        /// Builds the MIS report client following the same two-path pattern.
        /// </summary>
        internal static MISReportRef.MISReportSrvClient GetMISReportSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/MISReportSrv.svc"));

                MISReportRef.MISReportSrvClient endPoint = new MISReportRef.MISReportSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new MISReportRef.MISReportSrvClient();
        }

        /// <summary>
        /// Builds the inspection-reports client following the same two-path pattern.
        /// </summary>
        internal static InspectionReportsRef.InspectionReportsSrvClient GetInspectionReportsSrvClient()
        {
            if (User.Current.IsBranchLogin != "Y" || User.Current.IsCloudDatabase == false)
            {
                var binding = BindingHelper.CreateBasicHttpBinding();
                EndpointAddress ea = new EndpointAddress(new Uri($"{User.Current.DataString}/InspectionReportsSrv.svc"));

                InspectionReportsRef.InspectionReportsSrvClient endPoint = new InspectionReportsRef.InspectionReportsSrvClient(binding, ea);

                endPoint.Endpoint.Behaviors.Add(new CustomBehavior());
                return endPoint;
            }

            return new InspectionReportsRef.InspectionReportsSrvClient();
        }

    }
}
