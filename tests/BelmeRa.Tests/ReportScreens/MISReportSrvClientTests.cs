using System;
using System.ServiceModel;
using BelmeRa.MISReportRef;
using BelmeRa.Model.MISReports;
using Xunit;

namespace BelmeRa.Tests.ReportScreens
{
    public class MISReportSrvClientTests
    {
        // The MIS screens keep one client and run a report many times: each call starts a task of
        // its own (a task kept and started again throws InvalidOperationException on the second run).
        // The started task fails on its own thread here, where the WPF dispatcher it reports to is absent.
        [Fact]
        public void ASecondCallOnOneClientStartsAgain()
        {
            var client = new MISReportSrvClient(new BasicHttpBinding(), new EndpointAddress("http://localhost/MISReportSrv.svc"));
            var param = new ReportPledgeParamSC();

            client.GetDataForPledgeAsync(param);

            Assert.Null(Record.Exception(() => client.GetDataForPledgeAsync(param)));
        }
    }
}
